using Common.ESAD.Enums;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE817 (e-SAD), na komunikacie e-AD PL817.
	/// </summary>
	public class PL817ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL817.PL817Type>
	{
		public PL817ProcessManager(byte[] dictContent)
			: base(DocumentType.IE817, new Logic.EAD.ProcessManagers.PL817ProcessManager(dictContent))
		{
		}
	}
}
