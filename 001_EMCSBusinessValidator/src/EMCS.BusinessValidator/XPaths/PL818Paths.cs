using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for PL818
    /// </summary>
    internal static class PL818Paths
    {
        /// <summary>
        /// path of "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee"
        /// </summary>
        internal static string AcceptedOrRejectedReportOfReceiptExportWithGuarantee = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/Attributes"
        /// </summary>
        internal static string Attributes = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/Attributes";

        /// <summary>
        /// path of "{Attributes}/DateAndTimeOfValidationOfReportOfReceiptExport"
        /// </summary>
        internal static string DateAndTimeOfValidationOfReportOfReceiptExport = $"{Attributes}/DateAndTimeOfValidationOfReportOfReceiptExport";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/BodyReportOfReceiptExport"
        /// </summary>
        internal static string BodyReportOfReceiptExport = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/BodyReportOfReceiptExport";

        /// <summary>
        /// path of "UnsatisfactoryReason"
        /// </summary>
        internal static string UnsatisfactoryReason = "UnsatisfactoryReason";

        /// <summary>
        /// path of "UnsatisfactoryReasonCode"
        /// </summary>
        internal static string UnsatisfactoryReasonCode = "UnsatisfactoryReasonCode";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ConsigneeTrader"
        /// </summary>
        internal static string ConsigneeTrader = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ConsigneeTrader";

        /// <summary>
        /// path of "{ConsigneeTrader}/{EoriNumber}"
        /// </summary>
        internal static string ConsigneeTraderEoriNumber = $"{ConsigneeTrader}/{EoriNumber}";

        /// <summary>
        /// path of "{ConsigneeTrader}/{Traderid}"
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/DeliveryPlaceTrader"
        /// </summary>
        internal static string DeliveryPlaceTrader = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/DeliveryPlaceTrader";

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
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/DestinationOffice"
        /// </summary>
        internal static string DestinationOffice = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/DestinationOffice";

        /// <summary>
        /// path of "{DestinationOffice}/ReferenceNumber"
        /// </summary>
        internal static string DestinationOfficeReferenceNumber = $"{DestinationOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ExciseMovement"
        /// </summary>
        internal static string ExciseMovement = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ExciseMovement";

        /// <summary>
        /// path of "{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}"
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ReportOfReceiptExport"
        /// </summary>
        internal static string ReportOfReceiptExport = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ReportOfReceiptExport";

        /// <summary>
        /// path of "{ReportOfReceiptExport}/DateOfArrivalOfExciseProducts"
        /// </summary>
        internal static string DateOfArrivalOfExciseProducts = $"{ReportOfReceiptExport}/DateOfArrivalOfExciseProducts";

        /// <summary>
        /// path of "{ReportOfReceiptExport}/GlobalConclusionOfReceipt"
        /// </summary>
        internal static string GlobalConclusionOfReceipt = $"{ReportOfReceiptExport}/GlobalConclusionOfReceipt";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ReportOfReceiptSupplement"
        /// </summary>
        internal static string ReportOfReceiptSupplement = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/ReportOfReceiptSupplement";

        /// <summary>
        /// path of "{ReportOfReceiptSupplement}/BodyReportOfReceiptSupplement"
        /// </summary>
        internal static string BodyReportOfReceiptSupplement = $"{ReportOfReceiptSupplement}/BodyReportOfReceiptSupplement";

        /// <summary>
        /// path of "{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/IntraCommunityAcquisitionOfGoods"
        /// </summary>
        internal static string IntraCommunityAcquisitionOfGoods = $"{AcceptedOrRejectedReportOfReceiptExportWithGuarantee}/IntraCommunityAcquisitionOfGoods";

        /// <summary>
        /// path of "{IntraCommunityAcquisitionOfGoods}/DomesticTrader"
        /// </summary>
        internal static string DomesticTrader = $"{IntraCommunityAcquisitionOfGoods}/DomesticTrader";

        /// <summary>
        /// path of "{IntraCommunityAcquisitionOfGoods}/ForeignTrader"
        /// </summary>
        internal static string ForeignTrader = $"{IntraCommunityAcquisitionOfGoods}/ForeignTrader";

        /// <summary>
        /// path of "Product"
        /// </summary>
        internal static string Product = "Product";
    }
}
