/*
 * Extends Product with a nullable S or E marker, which is null when neither is set.
 */
namespace EMCS.BusinessValidator.Context
{
    public class MovementProduct : Product
    {
        public enum ShortageOrExcess { S, E }
        
        public ShortageOrExcess? IsShortageOrExcess { get; set; }
    }
}
