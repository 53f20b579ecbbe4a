/*
 * Turns serialized message XML into a PDF file through PdfGenerator, choosing the stylesheet by
 * the name of the document type; failures come back as a BaseResult with an error message instead
 * of an exception.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.FOPGenerator;
using Gallatro.Emcs.Common.FOPTransforms;
using Logic.Results;
using System;
using System.IO;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Wydruk komunikatu e-DD do PDF (PdfGenerator z arkuszem XSL danego typu komunikatu).
    /// </summary>
    public class DocumentProcessManager
    {
        private readonly DocumentType _documentType;

        public DocumentProcessManager(DocumentType documentType)
        {
            _documentType = documentType;
        }

        public BaseResult SavePdfDocument(byte[] content, string pdfFileName)
        {
            // Matches by name: a DocumentType prints only if DocumentXslEnum has a member of the
            // same name; otherwise nothing is written to disk.
            if (!Enum.TryParse(_documentType.ToString(), out DocumentXslEnum xsl))
                return new BaseResult { IsSuccess = false, ErrorMessage = $"Brak wydruku dla komunikatu {_documentType}" };

            try
            {
                using (var xml = new StreamReader(new MemoryStream(content)))
                using (var pdf = File.Create(pdfFileName))
                {
                    new PdfGenerator().Generate(xml, xsl, pdf);
                }

                return new BaseResult { IsSuccess = true };
            }
            catch (Exception ex)
            {
                return new BaseResult { IsSuccess = false, ErrorMessage = ex.Message };
            }
        }
    }
}
