using Common.ESAD.Enums;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Komunikat systemowy MovementReport (PLMIPS, tylko do odczytu).
	/// </summary>
	public class PLMIPSProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PLMIPS.PLMIPSType>
	{
		public PLMIPSProcessManager()
			: base(DocumentType.MovementReport, new Logic.EAD.ProcessManagers.PLMIPSProcessManager())
		{
		}
	}
}
