using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL817
    /// </summary>
    internal static class PL817Paths
    {
        /// <summary>
        /// path of "/PL817/Body/DeliveryNotificationForExciseMovement"
        /// </summary>
        internal static string DeliveryNotificationForExciseMovement = "/PL817/Body/DeliveryNotificationForExciseMovement";

        /// <summary>
        /// path of "{DeliveryNotificationForExciseMovement}/ExciseMovementEad"
        /// </summary>
        internal static string ExciseMovementEad = $"{DeliveryNotificationForExciseMovement}/ExciseMovementEad";

        /// <summary>
        /// path of "{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovementEad}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{DeliveryNotificationForExciseMovement}/ConsigneeTrader"
        /// </summary>
        internal static string ConsigneeTrader = $"{DeliveryNotificationForExciseMovement}/ConsigneeTrader";

        /// <summary>
        /// path of "{ConsigneeTrader}/{Traderid}"
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "{DeliveryNotificationForExciseMovement}/DeliveryPlaceTrader"
        /// </summary>
        internal static string DeliveryPlaceTrader = $"{DeliveryNotificationForExciseMovement}/DeliveryPlaceTrader";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{Traderid}"
        /// </summary>
        internal static string DeliveryPlaceTraderTraderid = $"{DeliveryPlaceTrader}/{Traderid}";

        /// <summary>
        /// path of "{DeliveryNotificationForExciseMovement}/DeliveryNotification"
        /// </summary>
        internal static string DeliveryNotification = $"{DeliveryNotificationForExciseMovement}/DeliveryNotification";

        /// <summary>
        /// path of "{DeliveryNotification}/DateAndTimeOfDelivery"
        /// </summary>
        internal static string DateAndTimeOfDelivery = $"{DeliveryNotification}/DateAndTimeOfDelivery";
    }
}
