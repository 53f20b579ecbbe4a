/*
 * Handles PL815 submitted-draft-of-e-AD messages. A new document gets a fresh header and seven
 * empty sections: attributes, consignee and consignor traders, the draft, the e-AD header,
 * transport mode and movement guarantee.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat PL815.
	/// </summary>
	public class PL815ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL815.PL815Type>
	{
		public PL815ProcessManager(byte[] dictContent)
			: base(DocumentType.PL815, dictContent)
		{
		}

		/// <summary>
		/// The traders and the header use the shared PlTypes classes, while the remaining sections
		/// use PL815-specific ones. This method is called only when GetInitialData receives null
		/// content.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL815.PL815Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL815.PL815Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL815.BodyType { SubmittedDraftOfEADESAD = new Gallatro.Emcs.Common.MessagesModel.Business.PL815.SubmittedDraftOfEADESADType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.PL815.AttributesType(), ConsigneeTrader = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ConsigneeTraderType(), ConsignorTrader = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ConsignorTraderType(), EadEsadDraft = new Gallatro.Emcs.Common.MessagesModel.Business.PL815.EadEsadDraftType(), HeaderEadEsad = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.HeaderEadEsadType(), TransportMode = new Gallatro.Emcs.Common.MessagesModel.Business.PL815.TransportModeType(), MovementGuarantee = new Gallatro.Emcs.Common.MessagesModel.Business.PL815.MovementGuaranteeType() } },
			};
		}
	}
}
