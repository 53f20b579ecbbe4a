/*
 * Binds DocumentProcessManagerBase to DD815; a new document gets a submitted-draft body with an
 * empty draft, consignor trader and transport mode, and everything else is inherited.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD815.
    /// </summary>
    public class DD815ProcessManager : DocumentProcessManagerBase<DD815Type>
    {
        public DD815ProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD815;

        protected override DD815Type CreateEmptyMessage()
        {
            DD815Type message = base.CreateEmptyMessage();
            // Added after the base header, so the blank message carries the preparation date and
            // time plus this body.
            message.Body = new BodyType { SubmittedDraftOfEDD = new SubmittedDraftOfEDDType { DDDraft = new DDDraftType(), ConsignorTrader = new TraderType(), TransportMode = new TransportModeType() } };
            return message;
        }
    }
}
