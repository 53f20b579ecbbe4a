/*
 * Builds absolute XPath strings into a DD813 change-of-destination message. Unlike DD813BPaths,
 * the traders under DestinationChanged are full paths with no index, so each matches that trader
 * under every DestinationChanged element. The incoming consignee is named NewConsigneeTrader, and
 * UpdateEDD also carries DeliveryClosingFlag.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD813Paths
    {
        internal static string ChangeOfDestination = "/DD813/Body/ChangeOfDestination";
        internal static string DateAndTimeOfValidationOfChangeOfDestination = ChangeOfDestination + "/DateAndTimeOfValidationOfChangeOfDestination";

        // DestinationChanged
        internal static string DestinationChanged = ChangeOfDestination + "/DestinationChanged";
        internal static string DeliveryPlaceTrader = DestinationChanged + "/DeliveryPlaceTrader";
        /// <summary>
        /// Resolves to "/DD813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader"; it
        /// relies on DestinationChanged being initialised above.
        /// </summary>
        internal static string NewConsigneeTrader = DestinationChanged + "/NewConsigneeTrader";

        internal static string TransportDetails = ChangeOfDestination + "/TransportDetails";

        // UpdateEDD
        internal static string UpdateEDD = ChangeOfDestination + "/UpdateEDD";
        internal static string DeliveryClosingFlag = UpdateEDD + "/" + CommonPaths.DeliveryClosingFlag;
        internal static string JourneyTime = UpdateEDD + "/" + CommonPaths.JourneyTime;
        internal static string DocumentReference = UpdateEDD + "/DocumentReference";
        internal static string DeliveryDocumentAdministrativeReferenceCode = DocumentReference + "/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode;
        internal static string TransportMode = UpdateEDD + "/TransportMode";
        internal static string TransportModeComplementaryInformation = TransportMode + "/" + CommonPaths.ComplementaryInformation;
        /// <summary>
        /// Combines TransportMode with CommonPaths.TransportModeCode into
        /// "/DD813/Body/ChangeOfDestination/UpdateEDD/TransportMode/TransportModeCode".
        /// </summary>
        internal static string TransportModeTransportModeCode = TransportMode + "/" + CommonPaths.TransportModeCode;
    }
}
