using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Logic.Models.Interfaces;

namespace Logic.EDD.Models
{
    /// <summary>
    /// Dokument e-DD w formularzu: komunikat modelu (Message, klasa z Gallatro.Emcs.Common.MessagesModel) i jego nagłówek.
    /// </summary>
    public class DocumentModel<TMessage> : IDocumentModel<HeaderType> where TMessage : IDDMessage
    {
        public DocumentModel(TMessage message)
        {
            Message = message;
            Header = new HeaderType(message.Header);
        }

        public TMessage Message { get; }

        public HeaderType Header { get; }
    }
}
