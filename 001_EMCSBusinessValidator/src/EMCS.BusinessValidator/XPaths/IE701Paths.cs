using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE701
    /// </summary>
    internal static class IE701Paths
    {

        #region CommonRequest

        /// <summary>
        /// CommonRequest root path
        /// </summary>
        internal static string CommonRequest = "/IE701/Body/CommonRequest";

        /// <summary>
        /// path of "CommonRequest/Attributes"
        /// </summary>
        internal static string Attributes = $"{CommonRequest}/Attributes";

        /// <summary>
        /// path of "CommonRequest/Attributes/RequestingOffice"
        /// </summary>
        internal static string RequestingOffice = $"{Attributes}/RequestingOffice";

        /// <summary>
        /// path of "CommonRequest/Attributes/RequestMessageName"
        /// </summary>
        internal static string RequestMessageName = $"{Attributes}/RequestMessageName";


        /// <summary>
        /// path of "CommonRequest/Attributes/RequestType"
        /// </summary>
        internal static string RequestType = $"{Attributes}/RequestType";


        /// <summary>
        /// path of "CommonRequest/EadEsadListRequest"
        /// </summary>
        internal static string EadEsadListRequest = $"{CommonRequest}/EadEsadListRequest";

        /// <summary>
        /// path of "CommonRequest/EadEsadListRequest/MemberStateCode"
        /// </summary>
        internal static string EadEsadListRequestMemberStateCode = $"{EadEsadListRequest}/MemberStateCode";


        /// <summary>
        /// path of "CommonRequest/ReferenceRequest"
        /// </summary>
        internal static string ReferenceRequest = $"{CommonRequest}/ReferenceRequest";


        /// <summary>
        /// path of "CommonRequest/ReferenceSynchronisation"
        /// </summary>
        internal static string ReferenceSynchronisation = $"{CommonRequest}/ReferenceSynchronisation";

        /// <summary>
        /// path of "CommonRequest/ReferenceSynchronisation/Extraction"
        /// </summary>
        internal static string Extraction = $"{ReferenceSynchronisation}/Extraction";

        /// <summary>
        /// path of "CommonRequest/ReferenceSynchronisation/PeriodFromDate"
        /// </summary>
        internal static string PeriodFromDate = $"{ReferenceSynchronisation}/PeriodFromDate";

        /// <summary>
        /// path of "CommonRequest/ReferenceSynchronisation/PeriodToDate"
        /// </summary>
        internal static string PeriodToDate = $"{ReferenceSynchronisation}/PeriodToDate";

        #endregion
    }
}
