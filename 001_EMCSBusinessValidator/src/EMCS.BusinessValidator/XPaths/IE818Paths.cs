using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator.XPaths
{
    /// <summary>
    /// All XPath for IE818
    /// </summary>
    internal static class IE818Paths
    {

        #region AcceptedOrRejectedReportOfReceiptExport 

        /// <summary>
        /// AcceptedOrRejectedReportOfReceiptExport root path
        /// </summary>
        internal static string AcceptedOrRejectedReportOfReceiptExport = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport";

        /// <summary>
        /// path of "{root}/Attributes" element
        /// </summary>
        internal static string Attributes = $"{AcceptedOrRejectedReportOfReceiptExport}/Attributes";

        /// <summary>
        /// path of "{root}/Attributes/DateAndTimeOfValidationOfReportOfReceiptExport" element
        /// </summary>
        internal static string DateAndTimeOfValidationOfReportOfReceiptExport = $"{Attributes}/DateAndTimeOfValidationOfReportOfReceiptExport";

        /// <summary>
        /// path of "{root}/BodyReportOfReceiptExport" element
        /// </summary>
        internal static string BodyReportOfReceiptExport = $"{AcceptedOrRejectedReportOfReceiptExport}/BodyReportOfReceiptExport";

        /// <summary>
        /// path of "{root}/UnsatisfactoryReason" element
        /// </summary>
        internal static string UnsatisfactoryReason = "UnsatisfactoryReason";

        /// <summary>
        /// path of "UnsatisfactoryReasonCode"
        /// </summary>
        internal static string UnsatisfactoryReasonCode = "UnsatisfactoryReasonCode";

        /// <summary>
        /// path of "{root}/ConsigneeTrader" element
        /// </summary>
        internal static string ConsigneeTrader = $"{AcceptedOrRejectedReportOfReceiptExport}/ConsigneeTrader";

        /// <summary>
        /// path of "{root}/ConsigneeTrader/EoriNumber" element
        /// </summary>
        internal static string ConsigneeTraderEoriNumber = $"{ConsigneeTrader}/{EoriNumber}";

        /// <summary>
        /// path of "{root}/ConsigneeTrader/Traderid" element
        /// </summary>
        internal static string ConsigneeTraderTraderid = $"{ConsigneeTrader}/{Traderid}";

        /// <summary>
        /// path of "{root}/DeliveryPlaceTrader" element
        /// </summary>
        internal static string DeliveryPlaceTrader = $"{AcceptedOrRejectedReportOfReceiptExport}/DeliveryPlaceTrader";

        /// <summary>
        /// path of "{root}/DeliveryPlaceTrader/City" element
        /// </summary>
        internal static string DeliveryPlaceTraderCity = $"{DeliveryPlaceTrader}/{City}";

        /// <summary>
        /// path of "{root}/DeliveryPlaceTrader/Postcode" element
        /// </summary>
        internal static string DeliveryPlaceTraderPostcode = $"{DeliveryPlaceTrader}/{Postcode}";

        /// <summary>
        /// path of "{root}/DeliveryPlaceTrader/StreetName" element
        /// </summary>
        internal static string DeliveryPlaceTraderStreetName = $"{DeliveryPlaceTrader}/{StreetName}";

        /// <summary>
        /// path of "{root}/DeliveryPlaceTrader/Traderid" element
        /// </summary>
        internal static string DeliveryPlaceTraderTraderid = $"{DeliveryPlaceTrader}/{Traderid}";

        /// <summary>
        /// path of "{root}/DeliveryPlaceTrader/TraderName" element
        /// </summary>
        internal static string DeliveryPlaceTraderTraderName = $"{DeliveryPlaceTrader}/{TraderName}";

        /// <summary>
        /// path of "{root}/DestinationOffice" element
        /// </summary>
        internal static string DestinationOffice = $"{AcceptedOrRejectedReportOfReceiptExport}/DestinationOffice";

        /// <summary>
        /// path of "{root}/DestinationOffice/ReferenceNumber" element
        /// </summary>
        internal static string DestinationOfficeReferenceNumber = $"{DestinationOffice}/ReferenceNumber";

        /// <summary>
        /// path of "{root}/ExciseMovement" element
        /// </summary>
        internal static string ExciseMovement = $"{AcceptedOrRejectedReportOfReceiptExport}/ExciseMovement";

        /// <summary>
        /// path of "{root}/ExciseMovement/AdministrativeReferenceCode" element
        /// </summary>
        internal static string AdministrativeReferenceCode = $"{ExciseMovement}/{CommonPaths.AdministrativeReferenceCode}";

        /// <summary>
        /// path of "{root}/ReportOfReceiptExport" element
        /// </summary>
        internal static string ReportOfReceiptExport = $"{AcceptedOrRejectedReportOfReceiptExport}/ReportOfReceiptExport";

        /// <summary>
        /// path of "{root}/ReportOfReceiptExport/DateOfArrivalOfExciseProducts" element
        /// </summary>
        internal static string DateOfArrivalOfExciseProducts = $"{ReportOfReceiptExport}/DateOfArrivalOfExciseProducts";

        /// <summary>
        /// path of "{root}/ReportOfReceiptExport/GlobalConclusionOfReceipt" element
        /// </summary>
        internal static string GlobalConclusionOfReceipt = $"{ReportOfReceiptExport}/GlobalConclusionOfReceipt";


        #endregion
    }
}
