/*
 * Handles PL705 external-request messages. A new document gets a fresh header and an external
 * request holding only an empty attributes section.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat PL705.
	/// </summary>
	public class PL705ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL705.PL705Type>
	{
		public PL705ProcessManager(byte[] dictContent)
			: base(DocumentType.PL705, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only for null content.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL705.PL705Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL705.PL705Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL705.BodyType { ExternalRequest = new Gallatro.Emcs.Common.MessagesModel.Business.PL705.ExternalRequestType { Attributes = new Gallatro.Emcs.Common.MessagesModel.Business.PL705.AttributesType() } },
			};
		}
	}
}
