/*
 * Builds XPath strings for a DD818 report of receipt under
 * /DD818/Body/AcceptedOrRejectedReportOfReceipt. Here a single ConsigneeTrader and a single
 * DeliveryPlaceTrader are full paths, each with Traderid and deliveryTraderType entries. The
 * arrival date and global conclusion sit under ReportOfReceipt. The exemption and
 * unsatisfactory-reason names are relative, so they select nothing from the document root and must
 * be evaluated from a context node or appended to a parent path.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD818Paths
    {
        internal static string AcceptedOrRejectedReportOfReceipt = "/DD818/Body/AcceptedOrRejectedReportOfReceipt";
        internal static string Attributes = AcceptedOrRejectedReportOfReceipt + "/Attributes";
        internal static string DateAndTimeOfValidationOfReportOfReceipt = Attributes + "/DateAndTimeOfValidationOfReportOfReceipt";
        internal static string BodyExciseExemptionInfo = AcceptedOrRejectedReportOfReceipt + "/BodyExciseExemptionInfo";
        internal static string ExciseExemption = "ExciseExemption";
        /// <summary>
        /// Evaluates to "ExciseExemption/ProductPurpose", a two-step relative path with no absolute
        /// prefix.
        /// </summary>
        internal static string ExciseExemptionProductPurpose = ExciseExemption + "/ProductPurpose";
        internal static string BodyReportOfReceipt = AcceptedOrRejectedReportOfReceipt + "/BodyReportOfReceipt";
        internal static string UnsatisfactoryReason = "UnsatisfactoryReason";
        internal static string UnsatisfactoryReasonCode = "UnsatisfactoryReasonCode";
        internal static string ConsigneeTrader = AcceptedOrRejectedReportOfReceipt + "/ConsigneeTrader";
        internal static string ConsigneeTraderTraderid = ConsigneeTrader + "/" + CommonPaths.Traderid;
        internal static string ConsigneeTraderDeliveryTraderType = ConsigneeTrader + "/@" + CommonPaths.DeliveryTraderType;
        internal static string DocumentReference = AcceptedOrRejectedReportOfReceipt + "/DocumentReference";
        internal static string DeliveryDocumentAdministrativeReferenceCode = DocumentReference + "/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode;
        internal static string DeliveryPlaceTrader = AcceptedOrRejectedReportOfReceipt + "/DeliveryPlaceTrader";
        internal static string DeliveryPlaceTraderDeliveryTraderType = DeliveryPlaceTrader + "/@" + CommonPaths.DeliveryTraderType;
        internal static string DeliveryPlaceTraderTraderid = DeliveryPlaceTrader + "/" + CommonPaths.Traderid;
        internal static string ReportOfReceipt = AcceptedOrRejectedReportOfReceipt + "/ReportOfReceipt";
        internal static string DateOfArrivalOfExciseProducts = ReportOfReceipt + "/DateOfArrivalOfExciseProducts";
        internal static string GlobalConclusionOfReceipt = ReportOfReceipt + "/GlobalConclusionOfReceipt";
        /// <summary>
        /// StorageGuarantee sits directly under AcceptedOrRejectedReportOfReceipt, whereas
        /// DD818BPaths places it under ConsignorReportOfReceipt.
        /// </summary>
        internal static string StorageGuarantee = AcceptedOrRejectedReportOfReceipt + "/StorageGuarantee";
    }
}
