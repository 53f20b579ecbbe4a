using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE906
    /// </summary>
    internal static class IE906Paths
    {


        #region FunctionalNegativeAcknowledgement 

        /// <summary>
        /// Header root path
        /// </summary>
        internal static string Header = "IE906/Header";

        /// <summary>
        /// FunctionalNegativeAcknowledgement root path
        /// </summary>
        internal static string FunctionalNegativeAcknowledgement = "/IE906/Body/FunctionalNegativeAcknowledgement";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{FunctionalNegativeAcknowledgement}/Attributes";


        /// <summary>
        /// path of "{root}/Attributes/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{Attributes}/{CommonPaths.AdministrativeReferenceCode}";

        #endregion
    }
}
