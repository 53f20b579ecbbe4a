using Common;
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Utils;
using Logic.Interfaces;
using Logic.Models.Interfaces;
using Logic.Results;
using Logic.Results.ValidationResults;
using Logic.Utils;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Logic.ESAD.ProcessManagers
{
	/// <summary>
	/// Obsługa komunikatu e-SAD jednego typu. Komunikat czyta, tworzy i zapisuje menedżer e-AD tego samego komunikatu
	/// (model 011); tu treść przechodzi między przestrzeniami nazw e-AD i wydaniem e-SAD (wersja 15), a walidacja
	/// i wydruk idą według typów e-SAD.
	/// </summary>
	public abstract class BaseProcessManager<TMessage> : IDocumentProcessManager<HeaderType> where TMessage : class
	{
		private readonly IDocumentProcessManager<Logic.EAD.Models.HeaderType> _eadProcessManager;

		protected BaseProcessManager(DocumentType documentType, IDocumentProcessManager<Logic.EAD.Models.HeaderType> eadProcessManager)
		{
			DocumentType = documentType;
			_eadProcessManager = eadProcessManager;
		}

		public DocumentType DocumentType { get; }

		public DocumentLoadingResult<HeaderType> GetInitialData(byte[] content)
		{
			var result = _eadProcessManager.GetInitialData(EsadRelease.ToEad(content));
			if (!result.IsSuccess)
				return new DocumentLoadingResult<HeaderType> { IsSuccess = false, ErrorMessage = result.ErrorMessage };

			var message = ((Logic.EAD.Models.DocumentModel<TMessage>)result.DocumentModel).Message;
			if (content == null)
				SetEsadValues(message);

			return new DocumentLoadingResult<HeaderType> { IsSuccess = true, DocumentModel = CreateModel(message) };
		}

		public byte[] GetContent(IDocumentModel<HeaderType> document)
		{
			return EsadRelease.ToEsad(_eadProcessManager.GetContent((IDocumentModel<Logic.EAD.Models.HeaderType>)document));
		}

		/// <summary>
		/// Walidacja względem schematu XSD e-SAD oraz reguła stawki zerowej dla wyrobu S600 w pozycjach towarowych,
		/// które mają pole stawki zerowej (BodyEadEsad komunikatu IE815, BodyEsad komunikatu IE816).
		/// </summary>
		public SyntacticValidationResult Validate(byte[] content)
		{
			var result = new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(content, DocumentType);

			XDocument document;
			try
			{
				using (var stream = new MemoryStream(content ?? new byte[0]))
				{
					document = XDocument.Load(stream);
				}
			}
			catch (XmlException)
			{
				return result;
			}

			var products = document.Descendants().Where(e => (e.Name.LocalName == "BodyEadEsad" || e.Name.LocalName == "BodyEsad") && e.Elements().Any(c => c.Name.LocalName == "ExciseProductCode"));
			foreach (var product in products)
			{
				var exciseProductCode = product.Elements().First(c => c.Name.LocalName == "ExciseProductCode").Value;
				var zeroRatedExciseTax = product.Elements().FirstOrDefault(c => c.Name.LocalName == "ZeroRatedExciseTax")?.Value;
				if (ZeroRatedExciseTaxHelper.BreaksRequiredRule(exciseProductCode, zeroRatedExciseTax))
				{
					result.IsSuccess = false;
					result.Errors.Add(new SyntacticError { Message = $"Wartość w polu \"Stawka zerowa\" nie może być 0 przy kodzie produktu {exciseProductCode}." });
				}
			}

			return result;
		}

		public BaseResult SavePdfDocument(byte[] content, string pdfFileName, bool isEmergency)
		{
			return new DocumentProcessManager(DocumentType).SavePdfDocument(content, pdfFileName, isEmergency);
		}

		/// <summary>
		/// Wartości, którymi nowy dokument e-SAD różni się od nowego dokumentu e-AD.
		/// </summary>
		protected virtual void SetEsadValues(TMessage message)
		{
		}

		protected virtual IDocumentModel<HeaderType> CreateModel(TMessage message)
		{
			return new DocumentModel<TMessage>(message);
		}
	}
}
