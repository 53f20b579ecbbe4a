using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE905
    /// </summary>
    internal static class IE905Paths
    {


        #region StatusResponse 

        /// <summary>
        /// StatusResponse root path
        /// </summary>
        internal static string StatusResponse = "/IE905/Body/StatusResponse";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{StatusResponse}/Attributes";


        /// <summary>
        /// path of "{root}/Attributes/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{Attributes}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{root}/Attributes/Status" element
        /// </summary>
        internal static string Status = $"{Attributes}/Status";





        #endregion
    }
}
