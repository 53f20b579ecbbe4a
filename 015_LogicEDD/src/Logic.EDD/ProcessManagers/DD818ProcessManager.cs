/*
 * Binds DocumentProcessManagerBase to DD818, pre-creates the accepted-or-rejected report body with
 * an empty reference and report of receipt, and wraps messages in the Logic.EDD.Models.DD818 form
 * model.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models;
using Logic.Models.Interfaces;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD818.
    /// </summary>
    public class DD818ProcessManager : DocumentProcessManagerBase<DD818Type>
    {
        public DD818ProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD818;

        protected override DD818Type CreateEmptyMessage()
        {
            DD818Type message = base.CreateEmptyMessage();
            message.Body = new BodyType { AcceptedOrRejectedReportOfReceipt = new AcceptedOrRejectedReportOfReceiptType { DocumentReference = new AdministrativeReferenceType(), ReportOfReceipt = new ReportOfReceiptType() } };
            return message;
        }

        /// <summary>
        /// Replaces the base DocumentModel; GetContent still casts back to
        /// DocumentModel&lt;DD818Type&gt;, so this model must be one for saving to work.
        /// </summary>
        protected override IDocumentModel<HeaderType> CreateModel(DD818Type message)
        {
            return new Logic.EDD.Models.DD818.DD818Type(message);
        }
    }
}
