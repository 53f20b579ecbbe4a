using Logic.Models.Interfaces;

namespace Logic.ESAD.Models
{
	/// <summary>
	/// Dokument e-SAD w formularzu: dokument e-AD (komunikat modelu 011 w Message) z nagłówkiem e-SAD.
	/// </summary>
	public class DocumentModel<TMessage> : Logic.EAD.Models.DocumentModel<TMessage>, IDocumentModel<HeaderType> where TMessage : class
	{
		private readonly HeaderType _header;

		public DocumentModel(TMessage message)
			: base(message)
		{
			_header = new HeaderType(base.Header.Header);
		}

		HeaderType IDocumentModel<HeaderType>.Header => _header;
	}
}
