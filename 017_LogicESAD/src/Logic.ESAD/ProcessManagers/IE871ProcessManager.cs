using Common.ESAD.Enums;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE871 (e-SAD), na komunikacie e-AD IE871.
	/// </summary>
	public class IE871ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE871.IE871Type>
	{
		public IE871ProcessManager(byte[] dictContent)
			: base(DocumentType.IE871, new Logic.EAD.ProcessManagers.IE871ProcessManager(dictContent))
		{
		}
	}
}
