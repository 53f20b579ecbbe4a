using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for DD905
    /// </summary>
    internal static class DD905Paths
    {

        #region StatusResponse 

        /// <summary>
        /// StatusResponse root path
        /// </summary>
        internal static string StatusResponse = "/DD905/Body/StatusResponse";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{StatusResponse}/Attributes";


        /// <summary>
        /// path of "{root}/Attributes/Status" element
        /// </summary>
        internal static string Status = $"{Attributes}/Status";

        /// <summary>
        /// path of "{root}/Attributes/DocumentReference" element
        /// </summary>
        internal static string DocumentReference = $"{Attributes}/DocumentReference";

        /// <summary>
        /// path of the delivery document administrative reference code under "{root}/Attributes/DocumentReference"
        /// </summary>
        internal static string DeliveryDocumentAdministrativeReferenceCode = $"{DocumentReference}/{CommonPaths.DeliveryDocumentAdministrativeReferenceCode}";




        #endregion
    }
}
