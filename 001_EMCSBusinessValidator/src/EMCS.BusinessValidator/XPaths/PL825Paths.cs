using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL825
    /// </summary>
    internal static class PL825Paths
    {
        /// <summary>
        /// path of "/PL825/Body/SubmittedDraftOfSplittingOperation"
        /// </summary>
        internal static string SubmittedDraftOfSplittingOperation = "/PL825/Body/SubmittedDraftOfSplittingOperation";

        /// <summary>
        /// path of "{SubmittedDraftOfSplittingOperation}/SplittingEad"
        /// </summary>
        internal static string SplittingEad = $"{SubmittedDraftOfSplittingOperation}/SplittingEad";

        /// <summary>
        /// path of "{SplittingEad}/UpstreamArc"
        /// </summary>
        internal static string UpstreamArc = $"{SplittingEad}/UpstreamArc";

        /// <summary>
        /// path of "{SubmittedDraftOfSplittingOperation}/MsaOfSplitting"
        /// </summary>
        internal static string MsaOfSplitting = $"{SubmittedDraftOfSplittingOperation}/MsaOfSplitting";

        /// <summary>
        /// path of "{MsaOfSplitting}/MemberStateCode"
        /// </summary>
        internal static string MsaOfSplittingMemberStateCode = $"{MsaOfSplitting}/MemberStateCode";

        /// <summary>
        /// path of "{SubmittedDraftOfSplittingOperation}/TranshipmentDetails"
        /// </summary>
        internal static string TranshipmentDetails = $"{SubmittedDraftOfSplittingOperation}/TranshipmentDetails";

        /// <summary>
        /// path of "{TranshipmentDetails}/DateAndTimeOfTranshipment"
        /// </summary>
        internal static string DateAndTimeOfTranshipment = $"{TranshipmentDetails}/DateAndTimeOfTranshipment";

        /// <summary>
        /// path of "{SubmittedDraftOfSplittingOperation}/SplitDetailsEad"
        /// </summary>
        internal static string SplitDetailsEad = $"{SubmittedDraftOfSplittingOperation}/SplitDetailsEad";

        /// <summary>
        /// path of "BodyEad"
        /// </summary>
        internal static string BodyEad = "BodyEad";

        /// <summary>
        /// path of "ChangedTransportArrangement"
        /// </summary>
        internal static string ChangedTransportArrangement = "ChangedTransportArrangement";

        /// <summary>
        /// path of "DestinationChanged"
        /// </summary>
        internal static string DestinationChanged = "DestinationChanged";

        /// <summary>
        /// path of "{DestinationChanged}/DestinationTypeCode"
        /// </summary>
        internal static string DestinationChangedDestinationTypeCode = $"{DestinationChanged}/DestinationTypeCode";

        /// <summary>
        /// path of "NewConsigneeTrader"
        /// </summary>
        internal static string NewConsigneeTrader = "NewConsigneeTrader";

        /// <summary>
        /// path of "{NewConsigneeTrader}/{EoriNumber}"
        /// </summary>
        internal static string NewConsigneeTraderEoriNumber = $"{NewConsigneeTrader}/{EoriNumber}";

        /// <summary>
        /// path of "{NewConsigneeTrader}/{Traderid}"
        /// </summary>
        internal static string NewConsigneeTraderTraderid = $"{NewConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "DeliveryPlaceTrader"
        /// </summary>
        internal static string DeliveryPlaceTrader = "DeliveryPlaceTrader";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{City}"
        /// </summary>
        internal static string DeliveryPlaceTraderCity = $"{DeliveryPlaceTrader}/{City}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{Postcode}"
        /// </summary>
        internal static string DeliveryPlaceTraderPostcode = $"{DeliveryPlaceTrader}/{Postcode}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{StreetName}"
        /// </summary>
        internal static string DeliveryPlaceTraderStreetName = $"{DeliveryPlaceTrader}/{StreetName}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{Traderid}"
        /// </summary>
        internal static string DeliveryPlaceTraderTraderid = $"{DeliveryPlaceTrader}/{Traderid}";

        /// <summary>
        /// path of "{DeliveryPlaceTrader}/{TraderName}"
        /// </summary>
        internal static string DeliveryPlaceTraderTraderName = $"{DeliveryPlaceTrader}/{TraderName}";

        /// <summary>
        /// path of "DeliveryPlaceCustomsOffice"
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = "DeliveryPlaceCustomsOffice";

        /// <summary>
        /// path of "{DeliveryPlaceCustomsOffice}/ReferenceNumber"
        /// </summary>
        internal static string DeliveryPlaceCustomsOfficeReferenceNumber = $"{DeliveryPlaceCustomsOffice}/ReferenceNumber";

        /// <summary>
        /// path of "NewTransportArrangerTrader"
        /// </summary>
        internal static string NewTransportArrangerTrader = "NewTransportArrangerTrader";

        /// <summary>
        /// path of "NewTransporterTrader"
        /// </summary>
        internal static string NewTransporterTrader = "NewTransporterTrader";

        /// <summary>
        /// path of "{NewTransporterTrader}/{VatNumber}"
        /// </summary>
        internal static string NewTransporterTraderVatNumber = $"{NewTransporterTrader}/{VatNumber}";

        /// <summary>
        /// path of "TransportDetails"
        /// </summary>
        internal static string TransportDetails = "TransportDetails";
    }
}
