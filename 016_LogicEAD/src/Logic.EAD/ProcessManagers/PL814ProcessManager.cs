/*
 * Handles PL814 submitted-draft-of-delivery messages. A new document gets a fresh header and seven
 * empty sections: attributes, consignee and consignor traders, the draft, the e-AD header,
 * transport mode and movement guarantee.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat PL814.
	/// </summary>
	public class PL814ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL814.PL814Type>
	{
		public PL814ProcessManager(byte[] dictContent)
			: base(DocumentType.PL814, dictContent)
		{
		}

		/// <summary>
		/// The traders and the e-AD header use the shared PlTypes classes, while the other sections
		/// use PL814-specific ones. This method is called only when GetInitialData receives null
		/// content.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL814.PL814Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL814.PL814Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL814.BodyType { SubmittedDraftOfDelivery = new Gallatro.Emcs.Common.MessagesModel.Business.PL814.SubmittedDraftOfDeliveryType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.PL814.AttributesType(), ConsigneeTrader = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ConsigneeTraderType(), ConsignorTrader = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ConsignorTraderType(), EadDraft = new Gallatro.Emcs.Common.MessagesModel.Business.PL814.EadDraftType(), HeaderEad = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.HeaderEadEsadType(), TransportMode = new Gallatro.Emcs.Common.MessagesModel.Business.PL814.TransportModeType(), MovementGuarantee = new Gallatro.Emcs.Common.MessagesModel.Business.PL814.MovementGuaranteeType() } },
			};
		}
	}
}
