/*
 * Binds DocumentProcessManagerBase to DD812; a new document gets a transhipment body with an empty
 * document reference and empty transhipment details, and the base class does the rest.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.DD812;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu DD812.
    /// </summary>
    public class DD812ProcessManager : DocumentProcessManagerBase<DD812Type>
    {
        public DD812ProcessManager(byte[] dictContent) : base(dictContent)
        {
        }

        protected override DocumentType DocumentType => DocumentType.DD812;

        protected override DD812Type CreateEmptyMessage()
        {
            DD812Type message = base.CreateEmptyMessage();
            // Runs after the base has set the header, so the blank message carries both header and
            // body.
            message.Body = new BodyType { TranshipmentOfProducts = new TranshipmentOfProductsType { DocumentReference = new AdministrativeReferenceType(), TranshipmentDetails = new TranshipmentDetailsType() } };
            return message;
        }
    }
}
