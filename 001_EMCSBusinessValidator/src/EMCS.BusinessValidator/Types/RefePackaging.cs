namespace EMCS.BusinessValidator.Types
{
    /// <summary>
    /// Kind of package from the packaging code list.
    /// </summary>
    public class RefePackaging
    {
        /// <summary>
        /// Set once at construction. An instance holds no other packaging data.
        /// </summary>
        private readonly bool _countableFlag;

        public RefePackaging(bool countableFlag)
        {
            _countableFlag = countableFlag;
        }

        /// <summary>
        /// True when packages of this kind are counted (number of packages is required).
        /// </summary>
        public bool CountableFlag()
        {
            return _countableFlag;
        }
    }
}
