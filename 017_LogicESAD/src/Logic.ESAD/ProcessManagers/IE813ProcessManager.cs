/*
 * Handles IE813 through the e-AD IE813 manager. The e-SAD-specific step here is wrapping each
 * loaded message in the IE813 model, which exposes Body.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.Models.Interfaces;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE813 (e-SAD), na komunikacie e-AD IE813.
	/// </summary>
	public class IE813ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type>
	{
		public IE813ProcessManager(byte[] dictContent)
			: base(DocumentType.IE813, new Logic.EAD.ProcessManagers.IE813ProcessManager(dictContent))
		{
		}

		protected override IDocumentModel<HeaderType> CreateModel(Gallatro.Emcs.Common.MessagesModel.Business.IE813.IE813Type message)
		{
			// Replaces the generic DocumentModel that GetInitialData would otherwise return, so
			// callers can read the message body.
			return new Models.IE813.IE813Type(message);
		}
	}
}
