/*
 * Builds absolute XPath strings into a DD815B draft delivery document under
 * /DD815B/Body/SubmittedDraftOfEDD. Draft values such as DateOfDispatch, JourneyTime and
 * LocalReferenceNumber sit under DDDraft, guarantee data under DDMovementGuarantee and
 * DDStorageGuarantee, and transport mode data under TransportMode. ConsigneeTraders can repeat, so
 * its consignee and delivery place traders are given both as bare names and as indexed format
 * strings.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD815BPaths
    {
        internal static string SubmittedDraftOfEDD = "/DD815B/Body/SubmittedDraftOfEDD";
        internal static string BodyEDD = SubmittedDraftOfEDD + "/BodyEDD";
        /// <summary>
        /// Matches the CnCode of every BodyEDD row at once; selecting a single row would need a
        /// positional predicate such as BodyEDD[1].
        /// </summary>
        internal static string BodyEDDCnCode = BodyEDD + "/" + CommonPaths.CnCode;
        internal static string BodyEDDExciseProductCode = BodyEDD + "/" + CommonPaths.ExciseProductCode;
        internal static string ConsigneeTraders = SubmittedDraftOfEDD + "/ConsigneeTraders";
        internal static string ConsigneeTrader = "ConsigneeTrader";
        /// <summary>
        /// Fill with string.Format and a 1-based position: 1 gives
        /// "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders[1]/ConsigneeTrader".
        /// </summary>
        internal static string ConsigneeTraderFormat = ConsigneeTraders + "[{0}]/ConsigneeTrader";
        /// <summary>
        /// Has no index, so it matches DeliveryPlaceCustomsOffice under every ConsigneeTraders
        /// element. Unlike in DD815CPaths, it lives inside ConsigneeTraders rather than directly
        /// under SubmittedDraftOfEDD.
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = ConsigneeTraders + "/DeliveryPlaceCustomsOffice";
        internal static string DeliveryPlaceTrader = "DeliveryPlaceTrader";
        internal static string DeliveryPlaceTraderFormat = ConsigneeTraders + "[{0}]/DeliveryPlaceTrader";
        internal static string ConsignorTrader = SubmittedDraftOfEDD + "/ConsignorTrader";
        internal static string ConsignorTraderTraderid = ConsignorTrader + "/" + CommonPaths.Traderid;
        internal static string DDDraft = SubmittedDraftOfEDD + "/DDDraft";
        internal static string DateOfDispatch = DDDraft + "/" + CommonPaths.DateOfDispatch;
        internal static string DeferredSubmissionFlag = DDDraft + "/" + CommonPaths.DeferredSubmissionFlag;
        internal static string DeliveryClosingFlag = DDDraft + "/" + CommonPaths.DeliveryClosingFlag;
        internal static string DeliveryDocumentMode = DDDraft + "/" + CommonPaths.DeliveryDocumentMode;
        internal static string ExciseDutyRate = DDDraft + "/" + CommonPaths.ExciseDutyRate;
        internal static string JourneyTime = DDDraft + "/" + CommonPaths.JourneyTime;
        internal static string LocalReferenceNumber = DDDraft + "/" + CommonPaths.LocalReferenceNumber;
        internal static string DDMovementGuarantee = SubmittedDraftOfEDD + "/DDMovementGuarantee";
        internal static string GuarantorTrader = DDMovementGuarantee + "/" + CommonPaths.GuarantorTrader;
        internal static string GuarantorTypeCode = DDMovementGuarantee + "/" + CommonPaths.GuarantorTypeCode;
        internal static string DDStorageGuarantee = SubmittedDraftOfEDD + "/DDStorageGuarantee";
        /// <summary>
        /// DDStorageGuaranteeAmount is a sibling of DDStorageGuarantee directly under
        /// SubmittedDraftOfEDD, not a child of it.
        /// </summary>
        internal static string DDStorageGuaranteeAmount = SubmittedDraftOfEDD + "/DDStorageGuaranteeAmount";
        internal static string PlaceOfDispatchTrader = SubmittedDraftOfEDD + "/PlaceOfDispatchTrader";
        internal static string PlaceOfDispatchTraderTraderid = PlaceOfDispatchTrader + "/" + CommonPaths.Traderid;
        internal static string TransportDetails = SubmittedDraftOfEDD + "/TransportDetails";
        internal static string TransportMode = SubmittedDraftOfEDD + "/TransportMode";
        internal static string TransportModeComplementaryInformation = TransportMode + "/" + CommonPaths.ComplementaryInformation;
        internal static string TransportModeTransportModeCode = TransportMode + "/" + CommonPaths.TransportModeCode;
    }
}
