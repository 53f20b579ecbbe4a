/*
 * Handles PL809 messages that cancel a draft of delivery. A new document gets a fresh header and a
 * body whose attributes, draft-of-delivery and cancellation sections start as empty objects.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat PL809.
	/// </summary>
	public class PL809ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL809.PL809Type>
	{
		public PL809ProcessManager(byte[] dictContent)
			: base(DocumentType.PL809, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only when it receives null content; loaded XML keeps its own
		/// sections.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL809.PL809Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL809.PL809Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL809.BodyType { CancellationOfDraftOfDelivery = new Gallatro.Emcs.Common.MessagesModel.Business.PL809.CancellationOfDraftOfDeliveryType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.PL809.AttributesType(), DraftOfDelivery = new Gallatro.Emcs.Common.MessagesModel.Business.PL809.DraftOfDeliveryType(), Cancellation = new Gallatro.Emcs.Common.MessagesModel.Business.PL809.CancellationType() } },
			};
		}
	}
}
