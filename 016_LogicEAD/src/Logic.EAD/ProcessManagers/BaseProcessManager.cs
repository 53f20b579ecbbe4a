/*
 * Handles one e-AD message type end to end. GetInitialData either builds an empty message through
 * the subclass's CreateDocument or deserializes the supplied XML, and then wraps the result
 * through CreateModel. GetContent serializes the wrapped message back to XML. Validate and
 * SavePdfDocument hand the bytes to the XSD validator and the PDF printer, both keyed by
 * DocumentType. Subclasses supply the message class, the DocumentType, the empty skeleton and,
 * optionally, their own model wrapper.
 */
using Common.EAD.Enums;
using Logic.EAD.Models;
using Logic.EAD.Utils;
using Logic.Interfaces;
using Logic.Models.Interfaces;
using Logic.Results;
using Logic.Results.ValidationResults;
using Logic.Utils;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Logic.EAD.ProcessManagers
{
	/// <summary>
	/// Obsługa komunikatu e-AD jednego typu: odczyt z XML albo nowy pusty dokument, zapis do XML, walidacja XSD i wydruk PDF.
	/// </summary>
	public abstract class BaseProcessManager<TMessage> : IDocumentProcessManager<HeaderType> where TMessage : class
	{
		/// <summary>
		/// Holds the dictionary bytes passed by each subclass constructor; the PLMIPS manager
		/// passes null.
		/// </summary>
		protected readonly byte[] _dictContent;

		protected BaseProcessManager(DocumentType documentType, byte[] dictContent)
		{
			DocumentType = documentType;
			_dictContent = dictContent;
		}

		public DocumentType DocumentType { get; }

		public DocumentLoadingResult<HeaderType> GetInitialData(byte[] content)
		{
			try
			{
				// Only a null content means a new document. An empty array still goes to the
				// deserializer, which throws, so the catch reports a failed load.
				var message = content == null ? CreateDocument() : Deserialize(content);
				return new DocumentLoadingResult<HeaderType> { IsSuccess = true, DocumentModel = CreateModel(message) };
			}
			catch (Exception ex)
			{
				// XmlSerializer wraps parse errors in an InvalidOperationException, so when an
				// inner exception exists, its message names the actual XML problem.
				return new DocumentLoadingResult<HeaderType> { IsSuccess = false, ErrorMessage = ex.InnerException?.Message ?? ex.Message };
			}
		}

		public byte[] GetContent(IDocumentModel<HeaderType> document)
		{
			var serializer = new XmlSerializer(typeof(TMessage));
			using (var stream = new MemoryStream())
			{
				// UTF8Encoding(false) writes no byte-order mark. Disposing the writer before
				// ToArray flushes all output into the stream.
				using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
				{
					// The cast requires a DocumentModel<TMessage>, as the base CreateModel
					// produces; any other model type throws InvalidCastException out of this
					// method.
					serializer.Serialize(writer, ((DocumentModel<TMessage>)document).Message);
				}
				return stream.ToArray();
			}
		}

		public SyntacticValidationResult Validate(byte[] content)
		{
			return new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(content, DocumentType);
		}

		public BaseResult SavePdfDocument(byte[] content, string pdfFileName, bool isEmergency)
		{
			return new DocumentProcessManager(DocumentType).SavePdfDocument(content, pdfFileName, isEmergency);
		}

		/// <summary>
		/// Nowy, pusty dokument: nagłówek i główne sekcje, które wypełnia formularz.
		/// </summary>
		protected abstract TMessage CreateDocument();

		protected virtual IDocumentModel<HeaderType> CreateModel(TMessage message)
		{
			return new DocumentModel<TMessage>(message);
		}

		protected static Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType CreateHeader()
		{
			// DateTime.Now is read once so that the date and time fields agree. The identifier is
			// a GUID in "N" format: 32 hex digits without hyphens.
			var now = DateTime.Now;
			return new Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType
			{
				DateOfPreparation = now.Date,
				TimeOfPreparation = now,
				MessageIdentifier = Guid.NewGuid().ToString("N"),
			};
		}

		private static TMessage Deserialize(byte[] content)
		{
			using (var stream = new MemoryStream(content))
			{
				return (TMessage)new XmlSerializer(typeof(TMessage)).Deserialize(stream);
			}
		}
	}
}
