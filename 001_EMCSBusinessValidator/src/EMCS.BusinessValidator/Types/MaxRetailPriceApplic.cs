/*
 * Records an applicability flag and gives it as an integer: 1 for true, 0 for false.
 */
namespace EMCS.BusinessValidator.Types
{
    internal class MaxRetailPriceApplic
    {
        internal bool Applicable { get; set; }
        internal int IntValue()
        {
            if (!Applicable) return 0;
            return 1;
        }
    }
}
