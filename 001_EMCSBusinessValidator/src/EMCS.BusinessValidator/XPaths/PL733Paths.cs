using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL733
    /// </summary>
    internal static class PL733Paths
    {
        /// <summary>
        /// path of "/PL733/Body/ExternalListOfCodes"
        /// </summary>
        internal static string ExternalListOfCodes = "/PL733/Body/ExternalListOfCodes";

        /// <summary>
        /// path of "CancellationReason"
        /// </summary>
        internal static string CancellationReason = "CancellationReason";

        /// <summary>
        /// path of "CancellationReasonCode"
        /// </summary>
        internal static string CancellationReasonCode = "CancellationReasonCode";

        /// <summary>
        /// path of "DelayExplanation"
        /// </summary>
        internal static string DelayExplanation = "DelayExplanation";

        /// <summary>
        /// path of "DelayExplanationCode"
        /// </summary>
        internal static string DelayExplanationCode = "DelayExplanationCode";

        /// <summary>
        /// path of "ExciseProduct"
        /// </summary>
        internal static string ExciseProduct = "ExciseProduct";

        /// <summary>
        /// path of "ExciseProductsCategory"
        /// </summary>
        internal static string ExciseProductsCategory = "ExciseProductsCategory";

        /// <summary>
        /// path of "TransportMode"
        /// </summary>
        internal static string TransportMode = "TransportMode";

        /// <summary>
        /// path of "UnitOfMeasure"
        /// </summary>
        internal static string UnitOfMeasure = "UnitOfMeasure";

        /// <summary>
        /// path of "UnitOfMeasureCode"
        /// </summary>
        internal static string UnitOfMeasureCode = "UnitOfMeasureCode";

        /// <summary>
        /// path of "WineGrowingZone"
        /// </summary>
        internal static string WineGrowingZone = "WineGrowingZone";

        /// <summary>
        /// path of "WineGrowingZoneCode"
        /// </summary>
        internal static string WineGrowingZoneCode = "WineGrowingZoneCode";

        /// <summary>
        /// path of "WineOperation"
        /// </summary>
        internal static string WineOperation = "WineOperation";

        /// <summary>
        /// path of "WineOperationCode"
        /// </summary>
        internal static string WineOperationCode = "WineOperationCode";
    }
}
