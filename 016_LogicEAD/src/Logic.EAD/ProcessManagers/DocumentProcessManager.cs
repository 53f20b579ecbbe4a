/*
 * Prints a message to PDF. It picks an XSL template from DocumentXslEnum by the document type
 * name, runs PdfGenerator over the XML bytes and writes the result to the given path. A missing
 * template or any generation or write error comes back as a failed BaseResult rather than an
 * exception.
 */
using Common.EAD.Enums;
using Gallatro.Emcs.Common.FOPGenerator;
using Gallatro.Emcs.Common.FOPTransforms;
using Logic.Results;
using System;
using System.IO;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Wydruk komunikatu e-AD do PDF (007/008) wzorem XSL jego typu; komunikaty IE mają wzory IExxx.
	/// </summary>
	public class DocumentProcessManager
	{
		private readonly DocumentType _documentType;

		public DocumentProcessManager(DocumentType documentType)
		{
			_documentType = documentType;
		}

		public BaseResult SavePdfDocument(byte[] content, string pdfFileName, bool isEmergency = false)
		{
			if (!TryGetXsl(isEmergency, out var xsl))
			{
				return new BaseResult { IsSuccess = false, ErrorMessage = $"Brak wzoru wydruku dla komunikatu {_documentType}" };
			}

			try
			{
				using (var xml = new StreamReader(new MemoryStream(content)))
				using (var pdf = new MemoryStream())
				{
					new PdfGenerator { CreateNoWindow = true }.Generate(xml, xsl, pdf);
					File.WriteAllBytes(pdfFileName, pdf.ToArray());
				}
				return new BaseResult { IsSuccess = true };
			}
			catch (Exception ex)
			{
				return new BaseResult { IsSuccess = false, ErrorMessage = "Błąd generowania PDF: " + ex.Message };
			}
		}

		private bool TryGetXsl(bool isEmergency, out DocumentXslEnum xsl)
		{
			var name = _documentType.ToString();
			if (isEmergency && _documentType == DocumentType.PL818)
				name = nameof(DocumentXslEnum.PL818_awaryjny);

			// The exact name is tried first. If it fails, the two-letter prefix is swapped for IE;
			// for example, PL818 becomes IE818 when no PL818 template exists. The emergency PL818
			// case looks up PL818_awaryjny instead.
			return Enum.TryParse(name, out xsl) || Enum.TryParse("IE" + name.Substring(2), out xsl);
		}
	}
}
