/*
 * Binds DocumentProcessManagerBase to DD815B; a new document gets a submitted-draft body with an
 * empty draft, consignor trader and transport mode, and everything else is inherited.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815B;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD815B.
    /// </summary>
    public class DD815BProcessManager : DocumentProcessManagerBase<DD815BType>
    {
        public DD815BProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD815B;

        protected override DD815BType CreateEmptyMessage()
        {
            DD815BType message = base.CreateEmptyMessage();
            // Same body shape as DD815 and DD815C, each built from its own message model
            // namespace.
            message.Body = new BodyType { SubmittedDraftOfEDD = new SubmittedDraftOfEDDType { DDDraft = new DDDraftType(), ConsignorTrader = new TraderType(), TransportMode = new TransportModeType() } };
            return message;
        }
    }
}
