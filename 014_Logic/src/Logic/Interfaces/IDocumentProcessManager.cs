using Logic.Models.Interfaces;
using Logic.Results;
using Logic.Results.ValidationResults;

namespace Logic.Interfaces
{
    /// <summary>
    /// Obsługa jednego typu komunikatu: odczyt z XML (lub pusty dokument), zapis do XML, walidacja i wydruk do PDF.
    /// </summary>
    public interface IDocumentProcessManager<THeader>
    {
        /// <summary>
        /// Wczytuje dokument z treści XML; dla pustej treści (null) tworzy nowy, pusty dokument.
        /// </summary>
        DocumentLoadingResult<THeader> GetInitialData(byte[] content);

        /// <summary>
        /// Zapisuje dokument jako treść XML.
        /// </summary>
        byte[] GetContent(IDocumentModel<THeader> document);

        /// <summary>
        /// Sprawdza treść XML względem schematu XSD komunikatu.
        /// </summary>
        SyntacticValidationResult Validate(byte[] content);

        /// <summary>
        /// Drukuje treść XML do pliku PDF (isEmergency: wydruk awaryjny, gdzie komunikat go posiada).
        /// </summary>
        BaseResult SavePdfDocument(byte[] content, string pdfFileName, bool isEmergency);
    }
}
