/*
 * Binds DocumentProcessManagerBase to DD705 and gives a new document a body that already holds an
 * external request with empty attributes; reading, writing, validation and printing are all
 * inherited.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD705;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD705.
    /// </summary>
    public class DD705ProcessManager : DocumentProcessManagerBase<DD705Type>
    {
        public DD705ProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD705;

        protected override DD705Type CreateEmptyMessage()
        {
            DD705Type message = base.CreateEmptyMessage();
            // Built only when content is null; a loaded document keeps whatever body its XML had.
            message.Body = new BodyType { ExternalRequest = new ExternalRequestType { Attributes = new AttributesType() } };
            return message;
        }
    }
}
