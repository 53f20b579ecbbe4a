/*
 * Builds absolute XPath strings into a DD813B change-of-destination message. DestinationChanged
 * can repeat, so the consignee and delivery place traders are given both as bare names and as
 * format strings that take the 1-based position of the DestinationChanged entry. The UpdateEDD
 * branch holds the journey time, administrative reference code and transport mode paths.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD813BPaths
    {
        internal static string ChangeOfDestination = "/DD813B/Body/ChangeOfDestination";
        internal static string DateAndTimeOfValidationOfChangeOfDestination = ChangeOfDestination + "/DateAndTimeOfValidationOfChangeOfDestination";

        // DestinationChanged
        internal static string DestinationChanged = ChangeOfDestination + "/DestinationChanged";
        internal static string ConsigneeTrader = "ConsigneeTrader";
        /// <summary>
        /// Fill with string.Format: an index of 2 gives
        /// "/DD813B/Body/ChangeOfDestination/DestinationChanged[2]/ConsigneeTrader". XPath
        /// positions start at 1, so an index of 0 matches nothing.
        /// </summary>
        internal static string ConsigneeTraderFormat = DestinationChanged + "[{0}]/ConsigneeTrader";
        internal static string DeliveryPlaceTrader = "DeliveryPlaceTrader";
        internal static string DeliveryPlaceTraderFormat = DestinationChanged + "[{0}]/DeliveryPlaceTrader";

        internal static string TransportDetails = ChangeOfDestination + "/TransportDetails";

        // UpdateEDD
        internal static string UpdateEDD = ChangeOfDestination + "/UpdateEDD";
        internal static string JourneyTime = UpdateEDD + "/" + CommonPaths.JourneyTime;
        internal static string DocumentReference = UpdateEDD + "/DocumentReference";
        internal static string DeliveryDocumentAdministrativeReferenceCode = DocumentReference + "/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode;
        internal static string TransportMode = UpdateEDD + "/TransportMode";
        internal static string TransportModeComplementaryInformation = TransportMode + "/" + CommonPaths.ComplementaryInformation;
        internal static string TransportModeTransportModeCode = TransportMode + "/" + CommonPaths.TransportModeCode;
    }
}
