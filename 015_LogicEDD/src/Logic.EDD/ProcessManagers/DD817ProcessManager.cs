/*
 * Binds DocumentProcessManagerBase to DD817; a new document gets a delivery-notification body with
 * an empty administrative reference and an empty notification, and the base handles loading,
 * saving, validation and printing.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD817;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD817.
    /// </summary>
    public class DD817ProcessManager : DocumentProcessManagerBase<DD817Type>
    {
        public DD817ProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD817;

        protected override DD817Type CreateEmptyMessage()
        {
            DD817Type message = base.CreateEmptyMessage();
            // Only the body is built here; the header comes from base.CreateEmptyMessage.
            message.Body = new BodyType { DeliveryNotificationForDeliveryDocument = new DeliveryNotificationForDeliveryDocumentType { DocumentReference = new AdministrativeReferenceType(), DeliveryNotification = new DeliveryNotificationType() } };
            return message;
        }
    }
}
