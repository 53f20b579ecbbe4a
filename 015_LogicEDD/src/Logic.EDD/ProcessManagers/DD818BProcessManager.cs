/*
 * Binds DocumentProcessManagerBase to DD818B; a new document gets a report-of-receipt body holding
 * only an empty document reference, and the base handles the rest.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818B;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD818B.
    /// </summary>
    public class DD818BProcessManager : DocumentProcessManagerBase<DD818BType>
    {
        public DD818BProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD818B;

        protected override DD818BType CreateEmptyMessage()
        {
            DD818BType message = base.CreateEmptyMessage();
            // Unlike DD818, no ReportOfReceipt part is created, so it stays null on a blank
            // message.
            message.Body = new BodyType { AcceptedOrRejectedReportOfReceipt = new AcceptedOrRejectedReportOfReceiptType { DocumentReference = new AdministrativeReferenceType() } };
            return message;
        }
    }
}
