/*
 * Carries the header data of one movement message as settable properties. It implements IDocument,
 * so ValidationContext.Movement and Document can hold it. It is also the base that the
 * message-specific movement classes extend with their products or transport fields.
 */
using System;

namespace EMCS.BusinessValidator.Context
{
    public class Movement : IDocument
    {
        public string SubmissionMessageType { get; set; }

        public string MovementCode { get; set; }

        public string DestinationTypeCode { get; set; }

		public string ConsignorMsgRecipient { get; set; }

		public string ConsigneeMsgRecipient { get; set; }

		public string ConsigneeTraderId { get; set; }

        public string ConsignorExciseNumber { get; set; }

        public string DeliveryPlaceTraderId { get; set; }

        /// <summary>
        /// Nullable, so delivery locality can stay unset, whereas dispatch locality is a plain bool
        /// that defaults to false.
        /// </summary>
        public bool? IsPlaceOfDeliveryDomestic { get; set; }

        public bool IsPlaceOfDispatchDomestic { get; set; }

        public DateTime DateAndTimeOfDispatch { get; set; }

        public string GuarantorTypeCode { get; set; }

        public string GuaranteeReferenceNumber { get; set; }

        public string ConsignorTin { get; set; }

        public string GuarantorTin { get; set; }

        public string FirstTransporterVatNumber { get; set; }

		public string ImportCustOfficeRefnum { get; set; }

		public TimeSpan JourneyTimeSpan { get; set; }

        public string PlaceOfDeliveryOfficeRefnum { get; set; }

        public string PlaceOfDispatchOfficeRefnum { get; set; }

    }
}
