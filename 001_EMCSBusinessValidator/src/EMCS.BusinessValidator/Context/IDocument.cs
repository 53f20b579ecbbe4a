/*
 * Lists the fields that Movement and DeliveryDocument both implement, so
 * ValidationContext.Document can hold either one and rules can read dispatch, delivery and trader
 * data without knowing which.
 */
using System;

namespace EMCS.BusinessValidator.Context
{
	public interface IDocument
	{
		string ConsignorMsgRecipient { get; set; }

		string ConsigneeMsgRecipient { get; set; }

		string ConsigneeTraderId { get; set; }

		string ConsignorExciseNumber { get; set; }

		string DeliveryPlaceTraderId { get; set; }

		bool? IsPlaceOfDeliveryDomestic { get; set; }

		bool IsPlaceOfDispatchDomestic { get; set; }

		DateTime DateAndTimeOfDispatch { get; set; }

		string ImportCustOfficeRefnum { get; set; }

		TimeSpan JourneyTimeSpan { get; set; }
    }
}
