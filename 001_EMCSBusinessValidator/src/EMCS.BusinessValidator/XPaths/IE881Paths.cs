using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE881
    /// </summary>
    internal static class IE881Paths
    {

        #region ManualClosureResponse

        /// <summary>
        /// path of "ManualClosureResponse"
        /// </summary>
        internal static string ManualClosureResponse = "/IE881/Body/ManualClosureResponse";


        /// <summary>
        /// path of "ManualClosureResponse/Attributes"
        /// </summary>
        internal static string Attributes = $"{ManualClosureResponse}/Attributes";


        /// <summary>
        /// path of "ManualClosureResponse/Attributes/ManualClosureRejectionComplement"
        /// </summary>
        internal static string ManualClosureRejectionComplement = $"{Attributes}/ManualClosureRejectionComplement";


        /// <summary>
        /// path of "ManualClosureResponse/Attributes/ManualClosureRejectionReasonCode"
        /// </summary>
        internal static string ManualClosureRejectionReasonCode = $"{Attributes}/ManualClosureRejectionReasonCode";


        /// <summary>
        /// path of "ManualClosureResponse/Attributes/ManualClosureRequestAccepted"
        /// </summary>
        internal static string ManualClosureRequestAccepted = $"{Attributes}/ManualClosureRequestAccepted";


        /// <summary>
        /// path of "ManualClosureResponse/Attributes/ManualClosureRequestReasonCode"
        /// </summary>
        internal static string ManualClosureRequestReasonCode = $"{Attributes}/ManualClosureRequestReasonCode";


        /// <summary>
        /// path of "ManualClosureResponse/Attributes/ManualClosureRequestReasonCodeComplement"
        /// </summary>
        internal static string ManualClosureRequestReasonCodeComplement = $"{Attributes}/ManualClosureRequestReasonCodeComplement";


        /// <summary>
        /// path of "ManualClosureResponse/BodyManualClosure"
        /// </summary>
        internal static string BodyManualClosure = $"{ManualClosureResponse}/BodyManualClosure";

        /// <summary>
        /// path of "BodyRecordUniqueReference"
        /// </summary>
        internal static string BodyRecordUniqueReference = $"BodyRecordUniqueReference";


        #endregion

    }
}
