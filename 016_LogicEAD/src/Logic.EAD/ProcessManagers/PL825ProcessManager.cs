/*
 * Handles PL825 splitting-operation drafts. A new document gets a fresh header and a body with
 * empty splitting-e-AD and member-state-of-splitting sections, but no attributes section.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat PL825.
	/// </summary>
	public class PL825ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL825.PL825Type>
	{
		public PL825ProcessManager(byte[] dictContent)
			: base(DocumentType.PL825, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only for null content.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL825.PL825Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL825.PL825Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL825.BodyType { SubmittedDraftOfSplittingOperation = new Gallatro.Emcs.Common.MessagesModel.Business.PL825.SubmittedDraftOfSplittingOperationType { SplittingEad = new Gallatro.Emcs.Common.MessagesModel.Business.PL825.SplittingEadType(), MsaOfSplitting = new Gallatro.Emcs.Common.MessagesModel.Business.PL825.MsaOfSplittingType() } },
			};
		}
	}
}
