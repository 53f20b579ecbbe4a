using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE880
    /// </summary>
    internal static class IE880Paths
    {

        #region ManualClosureRequest

        /// <summary>
        /// path of "ManualClosureRequest"
        /// </summary>
        internal static string ManualClosureRequest = "/IE880/Body/ManualClosureRequest";


        /// <summary>
        /// path of "ManualClosureRequest/Attributes"
        /// </summary>
        internal static string Attributes = $"{ManualClosureRequest}/Attributes";

        /// <summary>
        /// path of "ManualClosureRequest/Attributes/ManualClosureRequestReasonCode"
        /// </summary>
        internal static string ManualClosureRequestReasonCode = $"{Attributes}/ManualClosureRequestReasonCode";

        /// <summary>
        /// path of "ManualClosureRequest/Attributes/ManualClosureRequestReasonCodeComplement"
        /// </summary>
        internal static string ManualClosureRequestReasonCodeComplement = $"{Attributes}/ManualClosureRequestReasonCodeComplement";





        #endregion
    }
}
