using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for DD839
    /// </summary>
    internal static class DD839Paths
    {

        #region RefusalByCustoms
        /// <summary>
        /// path of RefusalByCustoms
        /// </summary>
        internal static string RefusalByCustoms = "/DD839/Body/RefusalByCustoms";

        /// <summary>
        /// path of RefusalByCustoms/CEddVal
        /// </summary>
        internal static string CEddVal = $"{RefusalByCustoms}/CEddVal";

        /// <summary>
        /// path of RefusalByCustoms/ExportCrossCheckingDiagnoses
        /// </summary>
        internal static string ExportCrossCheckingDiagnoses = $"{RefusalByCustoms}/ExportCrossCheckingDiagnoses";

        /// <summary>
        /// path of RefusalByCustoms/ExportCrossCheckingDiagnoses/DocumentReferenceNumber
        /// </summary>
        internal static string DocumentReferenceNumber = $"{ExportCrossCheckingDiagnoses}/DocumentReferenceNumber";

        /// <summary>
        /// path of RefusalByCustoms/ExportCrossCheckingDiagnoses/LocalReferenceNumber
        /// </summary>
        internal static string LocalReferenceNumber = $"{ExportCrossCheckingDiagnoses}/LocalReferenceNumber";

        /// <summary>
        /// path of RefusalByCustoms/ExportCrossCheckingDiagnoses/Diagnosis
        /// </summary>
        internal static string Diagnosis = $"{ExportCrossCheckingDiagnoses}/Diagnosis";

        /// <summary>
        /// path of RefusalByCustoms/NEddSub
        /// </summary>
        internal static string NEddSub = $"{RefusalByCustoms}/NEddSub";

        /// <summary>
        /// path of RefusalByCustoms/Rejection
        /// </summary>
        internal static string Rejection = $"{RefusalByCustoms}/Rejection";

        /// <summary>
        /// path of RefusalByCustoms/Rejection/RejectionReasonCode
        /// </summary>
        internal static string RejectionReasonCode = $"{Rejection}/RejectionReasonCode";


        #endregion

    }
}
