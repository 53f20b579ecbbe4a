using Common.ESAD.Enums;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE837 (e-SAD), na komunikacie e-AD IE837.
	/// </summary>
	public class IE837ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE837.IE837Type>
	{
		public IE837ProcessManager(byte[] dictContent)
			: base(DocumentType.IE837, new Logic.EAD.ProcessManagers.IE837ProcessManager(dictContent))
		{
		}
	}
}
