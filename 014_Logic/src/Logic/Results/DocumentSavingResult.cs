namespace Logic.Results
{
    /// <summary>
    /// Wynik zapisu dokumentu do pliku XML.
    /// </summary>
    public class DocumentSavingResult : BaseResult
    {
    }
}
