/*
 * Holds the fields of a delivery document as a plain settable object. It fills the IDocument shape
 * so that ValidationContext.Document can carry it, and it adds trader types and a closing flag
 * that IDocument lacks.
 */
using System;

namespace EMCS.BusinessValidator.Context
{
	public class DeliveryDocument : IDocument
	{
		public string ConsignorMsgRecipient { get; set; }

		public string ConsigneeMsgRecipient { get; set; }

		public string  ConsigneeTraderId { get; set; }

		public string ConsigneeTraderType { get; set; }

		public string ConsignorExciseNumber { get; set; }

		public string DeliveryPlaceTraderId { get; set; }

		public string DeliveryPlaceTraderType { get; set; }

		public bool? IsPlaceOfDeliveryDomestic { get; set; }

		public bool IsPlaceOfDispatchDomestic { get; set; }

		public DateTime DateAndTimeOfDispatch { get; set; }

		public string ImportCustOfficeRefnum { get; set; }

		public string DeliveryClosingFlag { get; set; }

		public TimeSpan JourneyTimeSpan { get; set; }
	}
}
