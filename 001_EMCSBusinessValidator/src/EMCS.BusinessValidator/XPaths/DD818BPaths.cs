/*
 * Builds XPath strings for a DD818B report of receipt under
 * /DD818B/Body/AcceptedOrRejectedReportOfReceipt. Attributes, BodyEDDInfo,
 * ConsignorReportOfReceipt and DocumentReference get absolute paths. The per-consignee values are
 * bare or relative names that resolve only against a ConsigneeTraders node or when appended to
 * ConsigneeTraders.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD818BPaths
    {
        internal static string AcceptedOrRejectedReportOfReceipt = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt";
        internal static string Attributes = AcceptedOrRejectedReportOfReceipt + "/Attributes";
        internal static string DateAndTimeOfValidationOfReportOfReceipt = Attributes + "/DateAndTimeOfValidationOfReportOfReceipt";
        internal static string RemainingQuantity = Attributes + "/RemainingQuantity";
        internal static string BodyEDDInfo = AcceptedOrRejectedReportOfReceipt + "/BodyEDDInfo";
        /// <summary>
        /// Matches CnCode under every BodyEDDInfo element:
        /// "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/BodyEDDInfo/CnCode".
        /// </summary>
        internal static string BodyEDDInfoCnCode = BodyEDDInfo + "/" + CommonPaths.CnCode;
        internal static string BodyEDDInfoExciseProductCode = BodyEDDInfo + "/" + CommonPaths.ExciseProductCode;
        internal static string ConsigneeTraders = AcceptedOrRejectedReportOfReceipt + "/ConsigneeTraders";
        internal static string ConsigneeTrader = "ConsigneeTrader";
        internal static string DeliveryPlaceTrader = "DeliveryPlaceTrader";
        internal static string DateOfArrivalOfExciseProducts = "DateOfArrivalOfExciseProducts";
        internal static string PaidExcise = "PaidExcise";
        internal static string ConsigneeTradersExciseExemption = "ExciseExemption";
        /// <summary>
        /// Despite the ConsigneeTraders prefix in its name, this is only the relative path
        /// "ExciseExemption/ProductPurpose", so it needs a ConsigneeTraders context node or prefix
        /// to select anything.
        /// </summary>
        internal static string ConsigneeTradersExciseExemptionProductPurpose = ConsigneeTradersExciseExemption + "/ProductPurpose";
        internal static string ConsignorReportOfReceipt = AcceptedOrRejectedReportOfReceipt + "/ConsignorReportOfReceipt";
        internal static string ConsignorReportOfReceiptStorageGuarantee = ConsignorReportOfReceipt + "/StorageGuarantee";
        internal static string DocumentReference = AcceptedOrRejectedReportOfReceipt + "/DocumentReference";
        internal static string DeliveryDocumentAdministrativeReferenceCode = DocumentReference + "/" + CommonPaths.DeliveryDocumentAdministrativeReferenceCode;
    }
}
