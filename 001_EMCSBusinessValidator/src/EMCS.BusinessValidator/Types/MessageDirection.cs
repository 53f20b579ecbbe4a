/*
 * The three message directions used as source and destination in ValidationContext.
 */
namespace EMCS.BusinessValidator.Types
{
    public enum MessageDirection
    {
        CD, ED, EMCS
    }
}
