/*
 * Builds absolute XPath strings into a DD815 draft delivery document under
 * /DD815/Body/SubmittedDraftOfEDD. It covers the traders with their Traderid children, the DDDraft
 * values, the movement and storage guarantees, the place of dispatch customs office and the
 * transport data. Unlike the other path classes, this class and its fields are public, so code
 * outside the assembly can read them and also reassign them. Derived entries copy their parent's
 * text once during type initialisation, so assigning a new SubmittedDraftOfEDD later does not
 * change BodyEDD or any other path built from it.
 */
namespace EMCS.BusinessValidator.XPaths
{
    public static class DD815Paths
    {
        public static string SubmittedDraftOfEDD = "/DD815/Body/SubmittedDraftOfEDD";
        public static string BodyEDD = SubmittedDraftOfEDD + "/BodyEDD";
        public static string ConsigneeTrader = SubmittedDraftOfEDD + "/ConsigneeTrader";
        /// <summary>
        /// Gives "/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader/Traderid". DD815 keeps a single
        /// ConsigneeTrader, not the indexed ConsigneeTraders list used by DD815BPaths.
        /// </summary>
        public static string ConsigneeTraderTraderid = ConsigneeTrader + "/" + CommonPaths.Traderid;
        public static string ConsignorTrader = SubmittedDraftOfEDD + "/ConsignorTrader";
        public static string ConsignorTraderTraderid = ConsignorTrader + "/" + CommonPaths.Traderid;
        public static string DDDraft = SubmittedDraftOfEDD + "/DDDraft";
        public static string DateOfDispatch = DDDraft + "/" + CommonPaths.DateOfDispatch;
        public static string DeferredSubmissionFlag = DDDraft + "/" + CommonPaths.DeferredSubmissionFlag;
        public static string DeliveryClosingFlag = DDDraft + "/" + CommonPaths.DeliveryClosingFlag;
        public static string DeliveryDocumentMode = DDDraft + "/" + CommonPaths.DeliveryDocumentMode;
        public static string ExciseDutyRate = DDDraft + "/" + CommonPaths.ExciseDutyRate;
        public static string JourneyTime = DDDraft + "/" + CommonPaths.JourneyTime;
        public static string LocalReferenceNumber = DDDraft + "/" + CommonPaths.LocalReferenceNumber;
        public static string DDMovementGuarantee = SubmittedDraftOfEDD + "/DDMovementGuarantee";
        public static string GuarantorTrader = DDMovementGuarantee + "/" + CommonPaths.GuarantorTrader;
        /// <summary>
        /// GuarantorTrader and GuarantorTypeCode sit under DDMovementGuarantee; the storage
        /// guarantee below has no child paths here.
        /// </summary>
        public static string GuarantorTypeCode = DDMovementGuarantee + "/" + CommonPaths.GuarantorTypeCode;
        public static string DDStorageGuarantee = SubmittedDraftOfEDD + "/DDStorageGuarantee";
        public static string DDStorageGuaranteeAmount = SubmittedDraftOfEDD + "/DDStorageGuaranteeAmount";
        public static string DeliveryPlaceTrader = SubmittedDraftOfEDD + "/DeliveryPlaceTrader";
        public static string DeliveryPlaceTraderTraderid = DeliveryPlaceTrader + "/" + CommonPaths.Traderid;
        public static string PlaceOfDispatchCustomsOffice = SubmittedDraftOfEDD + "/PlaceOfDispatchCustomsOffice";
        /// <summary>
        /// Nested two levels:
        /// "/DD815/Body/SubmittedDraftOfEDD/PlaceOfDispatchCustomsOffice/DispatchImportOfficeReferenceNumber".
        /// It relies on PlaceOfDispatchCustomsOffice being initialised on the line above.
        /// </summary>
        public static string DispatchImportOfficeReferenceNumber = PlaceOfDispatchCustomsOffice + "/DispatchImportOfficeReferenceNumber";
        public static string PlaceOfDispatchTrader = SubmittedDraftOfEDD + "/PlaceOfDispatchTrader";
        public static string PlaceOfDispatchTraderTraderid = PlaceOfDispatchTrader + "/" + CommonPaths.Traderid;
        public static string TransportDetails = SubmittedDraftOfEDD + "/TransportDetails";
        public static string TransportMode = SubmittedDraftOfEDD + "/TransportMode";
        public static string TransportModeComplementaryInformation = TransportMode + "/" + CommonPaths.ComplementaryInformation;
        public static string TransportModeTransportModeCode = TransportMode + "/" + CommonPaths.TransportModeCode;
    }
}
