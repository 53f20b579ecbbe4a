using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE917
    /// </summary>
    internal static class IE917Paths
    {
        #region XmlNegativeAcknowledgement 

        /// <summary>
        /// Header root path
        /// </summary>
        internal static string Header  = "IE917/Header";

        /// <summary>
        /// XmlNegativeAcknowledgement root path
        /// </summary>
        internal static string XmlNegativeAcknowledgement = "/IE917/Body/XmlNegativeAcknowledgement";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{XmlNegativeAcknowledgement}/Attributes";


        /// <summary>
        /// path of "{root}/Attributes/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{Attributes}/{CommonPaths.AdministrativeReferenceCode}";

        #endregion
    }
}
