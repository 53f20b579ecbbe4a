/*
 * Builds absolute XPath strings into a DD817 delivery notification under
 * /DD817/Body/DeliveryNotificationForDeliveryDocument. The consignee and the place-of-delivery
 * trader each get three paths: the element, its Traderid child and its deliveryTraderType
 * attribute. The delivery time sits under DeliveryNotification and the administrative reference
 * code under DocumentReference.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD817Paths
    {
        internal static string DeliveryNotificationForDeliveryDocument = "/DD817/Body/DeliveryNotificationForDeliveryDocument";
        internal static string ConsigneeTrader = DeliveryNotificationForDeliveryDocument + "/ConsigneeTrader";
        internal static string ConsigneeTraderTraderid = ConsigneeTrader + "/" + CommonPaths.Traderid;
        internal static string ConsigneeTraderDeliveryTraderType = ConsigneeTrader + "/@" + CommonPaths.DeliveryTraderType;
        internal static string DocumentReference = DeliveryNotificationForDeliveryDocument + "/DocumentReference";
        internal static string DeliveryDocumentAdministrativeReferenceCode = DocumentReference + "/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode;
        internal static string DeliveryNotification = DeliveryNotificationForDeliveryDocument + "/DeliveryNotification";
        internal static string DateAndTimeOfDelivery = DeliveryNotification + "/DateAndTimeOfDelivery";
        internal static string PlaceOfDeliveryTrader = DeliveryNotificationForDeliveryDocument + "/PlaceOfDeliveryTrader";
        internal static string PlaceOfDeliveryTraderTraderid = PlaceOfDeliveryTrader + "/" + CommonPaths.Traderid;
        internal static string PlaceOfDeliveryTraderDeliveryTraderType = PlaceOfDeliveryTrader + "/@" + CommonPaths.DeliveryTraderType;
    }
}
