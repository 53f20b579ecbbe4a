using Common.ESAD.Enums;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Komunikat IE819 (e-SAD), na komunikacie e-AD IE819.
	/// </summary>
	public class IE819ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.IE819.IE819Type>
	{
		public IE819ProcessManager(byte[] dictContent)
			: base(DocumentType.IE819, new Logic.EAD.ProcessManagers.IE819ProcessManager(dictContent))
		{
		}
	}
}
