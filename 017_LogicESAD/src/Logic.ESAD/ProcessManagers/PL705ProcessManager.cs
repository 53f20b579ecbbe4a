using Common.ESAD.Enums;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE705 (e-SAD), na komunikacie e-AD PL705.
	/// </summary>
	public class PL705ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL705.PL705Type>
	{
		public PL705ProcessManager(byte[] dictContent)
			: base(DocumentType.IE705, new Logic.EAD.ProcessManagers.PL705ProcessManager(dictContent))
		{
		}
	}
}
