using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE904
    /// </summary>
    internal static class IE904Paths
    {

        #region StatusRequest 

        /// <summary>
        /// StatusRequest root path
        /// </summary>
        internal static string StatusRequest = "/IE904/Body/StatusRequest";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{StatusRequest}/Attributes";


        /// <summary>
        /// path of "{root}/Attributes/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{Attributes}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{root}/Attributes/StatusRequestMessageType" element
        /// </summary>
        internal static string StatusRequestMessageType = $"{Attributes}/StatusRequestMessageType";
        #endregion
    }
}
