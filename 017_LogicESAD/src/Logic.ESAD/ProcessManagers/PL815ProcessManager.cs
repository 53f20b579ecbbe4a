using Common.ESAD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.PL815;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Projekt e-SAD IE815, na komunikacie e-AD PL815: rodzaj zgłoszenia i kod miejsca pochodzenia 3 (zapłacona akcyza),
	/// kod przemieszczenia U, kod miejsca przeznaczenia e-SAD (9) - reguły R258, R260, R261 i PL815_MovementCode_ESAD.
	/// </summary>
	public class PL815ProcessManager : BaseProcessManager<PL815Type>
	{
		public PL815ProcessManager(byte[] dictContent)
			: base(DocumentType.IE815, new Logic.EAD.ProcessManagers.PL815ProcessManager(dictContent))
		{
		}

		protected override void SetEsadValues(PL815Type message)
		{
			var draft = message.Body.SubmittedDraftOfEADESAD;
			draft.Attributes = new AttributesType { SubmissionMessageType = SubmissionType.Item3, MovementCode = MovementCodeType.U };
			draft.EadEsadDraft = new EadEsadDraftType { OriginTypeCode = OriginTypeCode.Item3 };
			draft.HeaderEadEsad = new HeaderEadEsadType { DestinationTypeCode = DestinationTypeCode.Item9 };
		}
	}
}
