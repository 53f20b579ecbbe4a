/*
 * Binds DocumentProcessManagerBase to DD810 and, for a new document, pre-creates the cancellation
 * part of the body; everything else is inherited.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD810;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD810.
    /// </summary>
    public class DD810ProcessManager : DocumentProcessManagerBase<DD810Type>
    {
        public DD810ProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD810;

        protected override DD810Type CreateEmptyMessage()
        {
            DD810Type message = base.CreateEmptyMessage();
            // Fills the whole chain Body, CancellationOfEDD, Cancellation, so code reaching
            // Cancellation on a blank message does not meet null.
            message.Body = new BodyType { CancellationOfEDD = new CancellationOfEDDType { Cancellation = new CancellationType() } };
            return message;
        }
    }
}
