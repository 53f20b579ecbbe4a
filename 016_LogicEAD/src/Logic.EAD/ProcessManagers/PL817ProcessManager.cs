/*
 * Handles PL817 delivery-notification messages. A new document gets a fresh header, a shared
 * PlTypes excise movement section, and PL817-specific empty consignee and delivery-notification
 * sections.
 */
using Common.EAD.Enums;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Komunikat PL817.
	/// </summary>
	public class PL817ProcessManager : BaseProcessManager<Gallatro.Emcs.Common.MessagesModel.Business.PL817.PL817Type>
	{
		public PL817ProcessManager(byte[] dictContent)
			: base(DocumentType.PL817, dictContent)
		{
		}

		/// <summary>
		/// Called by GetInitialData only when it receives null content; loaded XML keeps its own
		/// sections.
		/// </summary>
		protected override Gallatro.Emcs.Common.MessagesModel.Business.PL817.PL817Type CreateDocument()
		{
			return new Gallatro.Emcs.Common.MessagesModel.Business.PL817.PL817Type
			{
				Header = CreateHeader(),
				Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL817.BodyType { DeliveryNotificationForExciseMovement = new Gallatro.Emcs.Common.MessagesModel.Business.PL817.DeliveryNotificationForExciseMovementType { ExciseMovementEad = new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.ExciseMovementType(), ConsigneeTrader = new Gallatro.Emcs.Common.MessagesModel.Business.PL817.ConsigneeTraderType(), DeliveryNotification = new Gallatro.Emcs.Common.MessagesModel.Business.PL817.DeliveryNotificationType() } },
			};
		}
	}
}
