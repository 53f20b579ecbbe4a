/*
 * Builds absolute XPath strings into a DD801B message under /DD801B/Body/EDDContainer, reusing
 * CommonPaths names for leaves such as CnCode and DateOfDispatch. ConsigneeTrader and
 * DeliveryPlaceTrader stay bare names, so they resolve only when appended to ConsigneeTraders or
 * evaluated from a ConsigneeTraders node.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD801BPaths
    {
        internal static string EDDContainer = "/DD801B/Body/EDDContainer";
        internal static string BodyEDD = EDDContainer + "/BodyEDD";
        /// <summary>
        /// Yields "/DD801B/Body/EDDContainer/BodyEDD/CnCode", which matches the CnCode of every
        /// BodyEDD element, not a single row.
        /// </summary>
        internal static string BodyEDDCnCode = BodyEDD + "/" + CommonPaths.CnCode;
        internal static string BodyEDDExciseProductCode = BodyEDD + "/" + CommonPaths.ExciseProductCode;
        internal static string ConsigneeTraders = EDDContainer + "/ConsigneeTraders";
        internal static string ConsigneeTrader = "ConsigneeTrader";
        internal static string DeliveryPlaceTrader = "DeliveryPlaceTrader";
        internal static string ConsignorTrader = EDDContainer + "/ConsignorTrader";
        internal static string EDD = EDDContainer + "/EDD";
        internal static string DateOfDispatch = EDD + "/" + CommonPaths.DateOfDispatch;
        internal static string DeliveryDocumentMode = EDD + "/" + CommonPaths.DeliveryDocumentMode;
        internal static string ExciseDutyRate = EDD + "/" + CommonPaths.ExciseDutyRate;
        internal static string PlaceOfDispatchTrader = EDDContainer + "/PlaceOfDispatchTrader";
    }
}
