/*
 * Binds DocumentProcessManagerBase to DD813, pre-creates a change-of-destination body for new
 * documents and wraps each message in the Logic.EDD.Models.DD813 form model instead of the base
 * DocumentModel.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD813;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models;
using Logic.Models.Interfaces;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD813.
    /// </summary>
    public class DD813ProcessManager : DocumentProcessManagerBase<DD813Type>
    {
        public DD813ProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD813;

        protected override DD813Type CreateEmptyMessage()
        {
            DD813Type message = base.CreateEmptyMessage();
            message.Body = new BodyType { ChangeOfDestination = new ChangeOfDestinationType { UpdateEDD = new UpdateEDDType { DocumentReference = new UpdatedAdministrativeReferenceType(), TransportMode = new TransportModeType() } } };
            return message;
        }

        /// <summary>
        /// GetContent casts the model back to DocumentModel&lt;DD813Type&gt;, so the model returned
        /// here must be of that kind for saving to work.
        /// </summary>
        protected override IDocumentModel<HeaderType> CreateModel(DD813Type message)
        {
            return new Logic.EDD.Models.DD813.DD813Type(message);
        }
    }
}
