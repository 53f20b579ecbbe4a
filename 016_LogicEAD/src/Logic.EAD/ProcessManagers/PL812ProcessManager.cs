/*
 * Handles PL812 transhipment messages. A new document gets a fresh header, a shared PlTypes excise
 * movement section and empty transhipment details, with no attributes section.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat PL812.
	/// </summary>
	public class PL812ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL812.PL812Type>
	{
		public PL812ProcessManager(byte[] dictContent)
			: base(DocumentType.PL812, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only for null content.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL812.PL812Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL812.PL812Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL812.BodyType { TranshipmentOfProducts = new Gallatro.Emcs.Common.MessagesModel.Business.PL812.TranshipmentOfProductsType { ExciseMovementEad = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ExciseMovementType(), TranshipmentDetails = new Gallatro.Emcs.Common.MessagesModel.Business.PL812.TranshipmentDetailsType() } },
			};
		}
	}
}
