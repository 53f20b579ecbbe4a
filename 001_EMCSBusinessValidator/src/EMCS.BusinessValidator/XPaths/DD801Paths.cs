/*
 * Builds absolute XPath strings into a DD801 message under /DD801/Body/EDDContainer, one set per
 * trader role. For each of the consignee, consignor, delivery place and place of dispatch traders,
 * it gives three paths built from the role path declared just above them: the element itself, its
 * deliveryTraderType attribute and its Traderid child. C# runs static initialisers in textual
 * order, so a role path must stay above the entries derived from it, or they would be built from
 * null.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD801Paths
    {
        internal static string EDDContainer = "/DD801/Body/EDDContainer";
        internal static string BodyEDD = EDDContainer + "/BodyEDD";
        internal static string ConsigneeTrader = EDDContainer + "/ConsigneeTrader";
        internal static string ConsigneeTraderDeliveryTraderType = ConsigneeTrader + "/@" + CommonPaths.DeliveryTraderType;
        internal static string ConsigneeTraderTraderid = ConsigneeTrader + "/" + CommonPaths.Traderid;
        internal static string ConsignorTrader = EDDContainer + "/ConsignorTrader";        
        internal static string ConsignorTraderDeliveryTraderType = ConsignorTrader + "/@" + CommonPaths.DeliveryTraderType;
        internal static string ConsignorTraderTraderid = ConsignorTrader + "/" + CommonPaths.Traderid;
        internal static string DeliveryPlaceTrader = EDDContainer + "/DeliveryPlaceTrader";
        internal static string DeliveryPlaceTraderDeliveryTraderType = DeliveryPlaceTrader + "/@" + CommonPaths.DeliveryTraderType;
        internal static string DeliveryPlaceTraderTraderid = DeliveryPlaceTrader + "/" + CommonPaths.Traderid;
        internal static string EDD = EDDContainer + "/EDD";
        internal static string DateOfDispatch = EDD + "/" + CommonPaths.DateOfDispatch;
        internal static string DeliveryClosingFlag = EDD + "/" + CommonPaths.DeliveryClosingFlag;
        internal static string DeliveryDocumentMode = EDD + "/" + CommonPaths.DeliveryDocumentMode;
        internal static string ExciseDutyRate = EDD + "/" + CommonPaths.ExciseDutyRate;
        internal static string PlaceOfDispatchTrader = EDDContainer + "/PlaceOfDispatchTrader";
        internal static string PlaceOfDispatchTraderDeliveryTraderType = PlaceOfDispatchTrader + "/@" + CommonPaths.DeliveryTraderType;
        internal static string PlaceOfDispatchTraderTraderid = PlaceOfDispatchTrader + "/" + CommonPaths.Traderid;
    }
}
