/*
 * Renders an e-SAD message to a PDF file. It picks an XSL template from DocumentXslEnum, passes
 * the XML content and that template to PdfGenerator, and writes the PDF bytes to the given path.
 * Failures come back as a BaseResult with IsSuccess false rather than as exceptions. This happens
 * both when no template matches and when generating or writing throws. BaseProcessManager creates
 * a new instance for each call, passing its own DocumentType.
 */
using Common.ESAD.Enums;
using Gallatro.Emcs.Common.FOPGenerator;
using Gallatro.Emcs.Common.FOPTransforms;
using Logic.Results;
using Logic.Utils;
using System;
using System.IO;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Wydruk komunikatu e-SAD do PDF (007/008) wzorem XSL komunikatu, który niesie treść (PL815, IE801, ...);
	/// raport odbioru IE818 ma też wydruk awaryjny (PL818_awaryjny).
	/// </summary>
	public class DocumentProcessManager
	{
		private readonly DocumentType _documentType;

		public DocumentProcessManager(DocumentType documentType)
		{
			_documentType = documentType;
		}

		public BaseResult SavePdfDocument(byte[] content, string pdfFileName, bool isEmergency)
		{
			// Without a matching template, nothing is generated or written.
			if (!TryGetXsl(content, isEmergency, out var xsl))
				return new BaseResult { IsSuccess = false, ErrorMessage = $"Brak wzoru wydruku dla komunikatu {_documentType}" };

			try
			{
				using (var xml = new StreamReader(new MemoryStream(content)))
				using (var pdf = new MemoryStream())
				{
					new PdfGenerator { CreateNoWindow = true }.Generate(xml, xsl, pdf);
					// The file is written only after Generate returns, so a failed generation does
					// not write a file here.
					File.WriteAllBytes(pdfFileName, pdf.ToArray());
				}
				return new BaseResult { IsSuccess = true };
			}
			catch (Exception ex)
			{
				// Any exception, including one from File.WriteAllBytes, becomes a failed result
				// with its message appended.
				return new BaseResult { IsSuccess = false, ErrorMessage = "Błąd generowania PDF: " + ex.Message };
			}
		}

		private bool TryGetXsl(byte[] content, bool isEmergency, out DocumentXslEnum xsl)
		{
			// The emergency template exists only for IE818; for every other type the isEmergency
			// flag is ignored.
			if (isEmergency && _documentType == DocumentType.IE818)
			{
				xsl = DocumentXslEnum.PL818_awaryjny;
				return true;
			}

			// Tried in order: the content's root element name, then the type name, then "PL" plus
			// the name without its first two characters. For example, IE816 content whose root is
			// not an enum name tries "IE816", then "PL816".
			return Enum.TryParse(DocumentTypeHelper.GetRootElementName(content), out xsl)
				|| Enum.TryParse(_documentType.ToString(), out xsl)
				|| Enum.TryParse("PL" + _documentType.ToString().Substring(2), out xsl);
		}
	}
}
