/*
 * Binds DocumentProcessManagerBase to DD813B; a blank document gets a change-of-destination body
 * whose update holds an empty updated reference and an empty transport mode.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD813B;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD813B.
    /// </summary>
    public class DD813BProcessManager : DocumentProcessManagerBase<DD813BType>
    {
        public DD813BProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD813B;

        protected override DD813BType CreateEmptyMessage()
        {
            DD813BType message = base.CreateEmptyMessage();
            // Same body shape as DD813, built from the DD813B model types; used only when
            // GetInitialData receives null content.
            message.Body = new BodyType { ChangeOfDestination = new ChangeOfDestinationType { UpdateEDD = new UpdateEDDType { DocumentReference = new UpdatedAdministrativeReferenceType(), TransportMode = new TransportModeType() } } };
            return message;
        }
    }
}
