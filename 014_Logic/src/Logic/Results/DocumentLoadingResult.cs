using Logic.Models.Interfaces;

namespace Logic.Results
{
    /// <summary>
    /// Wynik wczytania dokumentu z XML (albo utworzenia pustego dokumentu).
    /// </summary>
    public class DocumentLoadingResult<THeader> : BaseResult
    {
        public IDocumentModel<THeader> DocumentModel { get; set; }
    }
}
