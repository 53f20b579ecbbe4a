using Logic.Models.Interfaces;

namespace Logic.EAD.Models
{
	/// <summary>
	/// Dokument e-AD w formularzu: komunikat modelu 011 (Message), z którym wiąże się formularz, i jego nagłówek.
	/// </summary>
	public class DocumentModel<TMessage> : IDocumentModel<HeaderType> where TMessage : class
	{
		public DocumentModel(TMessage message)
		{
			Message = message;
			var header = typeof(TMessage).GetProperty("Header")?.GetValue(message) as Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType;
			Header = new HeaderType(header);
		}

		public TMessage Message { get; }

		public HeaderType Header { get; }
	}
}
