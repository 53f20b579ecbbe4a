/*
 * Handles the PLMIPS system message. It passes no dictionary, and a new document has only a fresh
 * header, with no body.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat systemowy PLMIPS (tylko do odczytu).
	/// </summary>
	public class PLMIPSProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PLMIPS.PLMIPSType>
	{
		public PLMIPSProcessManager()
			: base(DocumentType.PLMIPS, null)
		{
		}

		protected override Gallatro.Emcs.Common.MessagesModel.Business.PLMIPS.PLMIPSType CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PLMIPS.PLMIPSType { Header = CreateHeader() };
		}
	}
}
