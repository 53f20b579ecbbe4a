/*
 * Keeps an applicability flag, which starts false, and exposes it as 1 or 0 through IntValue.
 */
namespace EMCS.BusinessValidator.Types
{
    internal class BiofuelContentMeetsQualityRequirementsApplic
    {
        internal bool Applicable { get; set; }
        internal int IntValue()
        {
            if (!Applicable) return 0;
            return 1;
        }
    }
}
