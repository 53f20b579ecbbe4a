using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE717
    /// </summary>
    internal static class IE717Paths
    {

        #region ControlReportEnvelope
        /// <summary>
        /// ControlReportEnvelope root path
        /// </summary>
        internal static string ControlReportEnvelope = "/IE717/Body/ControlReportEnvelope";

        /// <summary>
        /// path of "ControlReportEnvelope/ControlReport"
        /// </summary>
        internal static string ControlReport = $"{ControlReportEnvelope}/ControlReport";


        /// <summary>
        /// path of "ControlReportEnvelope/ControlReport/ReasonForControl"
        /// </summary>
        internal static string ReasonForControl = $"{ControlReport}/ReasonForControl";

        /// <summary>
        /// path of "ControlReportEnvelope/ControlReport/SupportingEvidence"
        /// </summary>
        internal static string SupportingEvidence = $"{ControlReport}/SupportingEvidence";
        #endregion
    }
}
