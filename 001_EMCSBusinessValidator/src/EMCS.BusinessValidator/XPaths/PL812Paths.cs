using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL812
    /// </summary>
    internal static class PL812Paths
    {
        /// <summary>
        /// path of "/PL812/Body/TranshipmentOfProducts"
        /// </summary>
        internal static string TranshipmentOfProducts = "/PL812/Body/TranshipmentOfProducts";

        /// <summary>
        /// path of "{TranshipmentOfProducts}/ExciseMovementEad"
        /// </summary>
        internal static string ExciseMovementEad = $"{TranshipmentOfProducts}/ExciseMovementEad";

        /// <summary>
        /// path of "{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{TranshipmentOfProducts}/NewTransportArrangerTrader"
        /// </summary>
        internal static string NewTransportArrangerTrader = $"{TranshipmentOfProducts}/NewTransportArrangerTrader";

        /// <summary>
        /// path of "{TranshipmentOfProducts}/TransportDetails"
        /// </summary>
        internal static string TransportDetails = $"{TranshipmentOfProducts}/TransportDetails";

        /// <summary>
        /// path of "{TranshipmentOfProducts}/TranshipmentDetails"
        /// </summary>
        internal static string TranshipmentDetails = $"{TranshipmentOfProducts}/TranshipmentDetails";

        /// <summary>
        /// path of "{TranshipmentDetails}/ChangedTransportArrangement"
        /// </summary>
        internal static string ChangedTransportArrangement = $"{TranshipmentDetails}/ChangedTransportArrangement";

        /// <summary>
        /// path of "{TranshipmentDetails}/DateAndTimeOfTranshipment"
        /// </summary>
        internal static string DateAndTimeOfTranshipment = $"{TranshipmentDetails}/DateAndTimeOfTranshipment";

        /// <summary>
        /// path of "{TranshipmentDetails}/TransportModeCode"
        /// </summary>
        internal static string TransportModeCode = $"{TranshipmentDetails}/TransportModeCode";
    }
}
