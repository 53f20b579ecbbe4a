/*
 * Wraps one applicability flag; IntValue turns it into 1 when set and 0 otherwise.
 */
namespace EMCS.BusinessValidator.Types
{
    internal class AdditionalQuantityApplic
    {
        internal bool Applicable { get; set; }
        internal int IntValue()
        {
            if (!Applicable) return 0;
            return 1;
        }
    }
}
