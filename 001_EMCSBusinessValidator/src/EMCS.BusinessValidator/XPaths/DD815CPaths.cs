/*
 * Builds absolute XPath strings into a DD815C draft delivery document under
 * /DD815C/Body/SubmittedDraftOfEDD. Compared with DD815BPaths, it has a single ConsigneeTrader
 * directly under the draft, with no ConsigneeTraders wrapper or index format. It also has no
 * guarantee or TransportDetails paths. Each entry is built from one declared above it, so the
 * textual order of the initialisers must be kept.
 */
namespace EMCS.BusinessValidator.XPaths
{
    internal static class DD815CPaths
    {
        internal static string SubmittedDraftOfEDD = "/DD815C/Body/SubmittedDraftOfEDD";
        internal static string BodyEDD = SubmittedDraftOfEDD + "/BodyEDD";
        internal static string ConsigneeTrader = SubmittedDraftOfEDD + "/ConsigneeTrader";
        internal static string ConsignorTrader = SubmittedDraftOfEDD + "/ConsignorTrader";
        internal static string ConsignorTraderTraderid = ConsignorTrader + "/" + CommonPaths.Traderid;
        internal static string DDDraft = SubmittedDraftOfEDD + "/DDDraft";
        /// <summary>
        /// DDDraft plus CommonPaths.DateOfDispatch gives
        /// "/DD815C/Body/SubmittedDraftOfEDD/DDDraft/DateOfDispatch"; the draft-level values below
        /// follow the same pattern.
        /// </summary>
        internal static string DateOfDispatch = DDDraft + "/" + CommonPaths.DateOfDispatch;
        internal static string DeferredSubmissionFlag = DDDraft + "/" + CommonPaths.DeferredSubmissionFlag;
        internal static string DeliveryClosingFlag = DDDraft + "/" + CommonPaths.DeliveryClosingFlag;
        internal static string DeliveryDocumentMode = DDDraft + "/" + CommonPaths.DeliveryDocumentMode;
        internal static string ExciseDutyRate = DDDraft + "/" + CommonPaths.ExciseDutyRate;
        internal static string JourneyTime = DDDraft + "/" + CommonPaths.JourneyTime;
        internal static string LocalReferenceNumber = DDDraft + "/" + CommonPaths.LocalReferenceNumber;
        /// <summary>
        /// Here DeliveryPlaceCustomsOffice and DeliveryPlaceTrader hang directly off
        /// SubmittedDraftOfEDD.
        /// </summary>
        internal static string DeliveryPlaceCustomsOffice = SubmittedDraftOfEDD + "/DeliveryPlaceCustomsOffice";
        internal static string DeliveryPlaceTrader = SubmittedDraftOfEDD + "/DeliveryPlaceTrader";
        internal static string PlaceOfDispatchTrader = SubmittedDraftOfEDD + "/PlaceOfDispatchTrader";
        internal static string PlaceOfDispatchTraderTraderid = PlaceOfDispatchTrader + "/" + CommonPaths.Traderid;
        internal static string TransportMode = SubmittedDraftOfEDD + "/TransportMode";
        internal static string TransportModeComplementaryInformation = TransportMode + "/" + CommonPaths.ComplementaryInformation;
        internal static string TransportModeTransportModeCode = TransportMode + "/" + CommonPaths.TransportModeCode;
    }
}
