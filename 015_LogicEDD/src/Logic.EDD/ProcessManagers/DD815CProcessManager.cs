/*
 * Binds DocumentProcessManagerBase to DD815C; a new document gets a submitted-draft body with an
 * empty draft, consignor trader and transport mode, and everything else is inherited.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815C;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD815C.
    /// </summary>
    public class DD815CProcessManager : DocumentProcessManagerBase<DD815CType>
    {
        public DD815CProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD815C;

        protected override DD815CType CreateEmptyMessage()
        {
            DD815CType message = base.CreateEmptyMessage();
            // Used only for null content; a deserialized document keeps whatever body its XML had.
            message.Body = new BodyType { SubmittedDraftOfEDD = new SubmittedDraftOfEDDType { DDDraft = new DDDraftType(), ConsignorTrader = new TraderType(), TransportMode = new TransportModeType() } };
            return message;
        }
    }
}
