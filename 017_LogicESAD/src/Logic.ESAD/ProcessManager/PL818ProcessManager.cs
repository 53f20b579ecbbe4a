using Common.ESAD.Enums;
using Logic.ESAD.ProcessManagers;

namespace Logic.ESAD.ProcessManager
{
	/// <summary>
	/// Raport odbioru IE818 (e-SAD), na komunikacie e-AD PL818; ma wydruk awaryjny.
	/// </summary>
	public class PL818ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL818.PL818Type>
	{
		public PL818ProcessManager(byte[] dictContent)
			: base(DocumentType.IE818, new Logic.EAD.ProcessManager.PL818ProcessManager(dictContent))
		{
		}
	}
}
