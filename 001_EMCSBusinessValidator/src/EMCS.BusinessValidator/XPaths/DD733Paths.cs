/*
 * Gives the absolute path to a DD733 ExternalListOfCodes element plus bare element names for the
 * code lists under it. Only ExternalListOfCodes starts with a slash, so the other names select
 * nothing until joined to that root or evaluated from a selected node.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD733Paths
    {
        internal static string ExternalListOfCodes = "/DD733/Body/ExternalListOfCodes";

        // CancellationReason
        internal static string CancellationReason = "CancellationReason";
        internal static string CancellationReasonCode = "CancellationReasonCode";

        // ExciseProduct
        internal static string ExciseProduct = "ExciseProduct";
        internal static string ExciseProductsCategory = "ExciseProductsCategory";
        internal static string ExciseProductsCategoryCode = "ExciseProductsCategoryCode";

        // Packaging
        internal static string PackagingCode = "PackagingCode";
        /// <summary>
        /// Same text as CommonPaths.KindOfPackages, but it is a separate field, so changing one
        /// leaves the other as it was.
        /// </summary>
        internal static string KindOfPackages = "KindOfPackages";

        // TransportUnit
        internal static string TransportMode = "TransportMode";
        internal static string TransportUnit = "TransportUnit";

        // UnitsMeasure
        internal static string UnitOfMeasure = "UnitOfMeasure";
        internal static string UnitOfMeasureCode = "UnitOfMeasureCode";
    }
}
