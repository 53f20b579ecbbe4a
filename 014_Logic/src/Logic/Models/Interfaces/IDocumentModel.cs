namespace Logic.Models.Interfaces
{
    /// <summary>
    /// Model komunikatu (korzeń dokumentu XML) z nagłówkiem.
    /// </summary>
    public interface IDocumentModel<THeader>
    {
        THeader Header { get; }
    }
}
