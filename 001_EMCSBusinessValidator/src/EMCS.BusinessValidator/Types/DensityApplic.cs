/*
 * Keeps an applicability flag in a private field and converts it to 1 or 0 on request.
 */
namespace EMCS.BusinessValidator.Types
{
    internal class DensityApplic
    {
        private bool _applicable;

        internal bool Applicable
        {
            get => _applicable;
            set => _applicable = value;
        }

        /// <summary>
        /// A new instance reports 0 until Applicable is set, since the field defaults to false.
        /// </summary>
        internal int IntValue()
        {
            if (!_applicable) return 0;
            return 1;
        }
    }

}
