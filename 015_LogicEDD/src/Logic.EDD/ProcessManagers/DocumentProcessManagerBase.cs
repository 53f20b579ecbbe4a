/*
 * Shared handling for one e-DD message class: GetInitialData turns XML bytes, or null for a blank
 * message, into a form model through CreateModel; GetContent takes that model back to XML bytes
 * with Serialize; Validate checks bytes against the XSD chosen by DocumentType; SavePdfDocument
 * hands bytes to DocumentProcessManager. Derived managers supply DocumentType and may override
 * CreateEmptyMessage and CreateModel. Deserialize and Serialize are static and build a new
 * XmlSerializer on each call.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Logic.EDD.Models;
using Logic.EDD.Utils;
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
using DDHeader = Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType;

namespace Logic.EDD.ProcessManagers
{
    /// <summary>
    /// Obsługa komunikatu e-DD typu <typeparamref name="TMessage"/> (klasa modelu komunikatu): odczyt z XML albo pusty
    /// dokument, zapis do XML, walidacja schematem XSD i wydruk do PDF.
    /// </summary>
    public abstract class DocumentProcessManagerBase<TMessage> : IDocumentProcessManager<HeaderType> where TMessage : class, IDDMessage, new()
    {
        private const string _headerNamespace = "http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2025/03/";
        private const string _typesNamespace = "http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/";

        protected readonly byte[] _dictContent;

        protected DocumentProcessManagerBase(byte[] dictContent)
        {
            _dictContent = dictContent;
        }

        protected abstract DocumentType DocumentType { get; }

        public DocumentLoadingResult<HeaderType> GetInitialData(byte[] content)
        {
            try
            {
                // Null is the only signal for a new document; an empty array goes to Deserialize
                // and fails there with a missing root element.
                TMessage message = content == null ? CreateEmptyMessage() : Deserialize(content);
                return new DocumentLoadingResult<HeaderType> { IsSuccess = true, DocumentModel = CreateModel(message) };
            }
            catch (Exception ex)
            {
                // XmlSerializer wraps parse errors in InvalidOperationException with the useful
                // detail inside, so the inner message is preferred when present.
                return new DocumentLoadingResult<HeaderType> { IsSuccess = false, ErrorMessage = ex.InnerException?.Message ?? ex.Message };
            }
        }

        public byte[] GetContent(IDocumentModel<HeaderType> document)
        {
            // Accepts only models of type DocumentModel<TMessage>; any other IDocumentModel throws
            // InvalidCastException, which is not caught here.
            return Serialize(((DocumentModel<TMessage>)document).Message);
        }

        public SyntacticValidationResult Validate(byte[] content)
        {
            return new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(content, DocumentType);
        }

        public BaseResult SavePdfDocument(byte[] content, string pdfFileName, bool isEmergency)
        {
            return new DocumentProcessManager(DocumentType).SavePdfDocument(content, pdfFileName);
        }

        /// <summary>
        /// Dokument formularza dla komunikatu.
        /// </summary>
        protected virtual IDocumentModel<HeaderType> CreateModel(TMessage message)
        {
            return new DocumentModel<TMessage>(message);
        }

        /// <summary>
        /// Pusty komunikat: nagłówek z datą i czasem przygotowania oraz części, które formularz wypełnia.
        /// </summary>
        protected virtual TMessage CreateEmptyMessage()
        {
            var now = DateTime.Now;
            // Date and time of preparation share one DateTime.Now reading, so they cannot disagree
            // across a second or midnight boundary.
            return new TMessage { Header = new DDHeader { DateOfPreparation = now, TimeOfPreparation = now } };
        }

        protected static TMessage Deserialize(byte[] content)
        {
            using (var stream = new MemoryStream(content))
            {
                return (TMessage)new XmlSerializer(typeof(TMessage)).Deserialize(stream);
            }
        }

        protected static byte[] Serialize(TMessage message)
        {
            var serializer = new XmlSerializer(typeof(TMessage));
            var namespaces = new XmlSerializerNamespaces();
            // The message root's own namespace becomes the unprefixed default; TMessage must carry
            // an XmlRootAttribute, or this line throws NullReferenceException.
            namespaces.Add(string.Empty, ((XmlRootAttribute)Attribute.GetCustomAttribute(typeof(TMessage), typeof(XmlRootAttribute))).Namespace);
            // Header and shared types get the fixed prefixes hdr and ddt instead of
            // serializer-generated ones.
            namespaces.Add("hdr", _headerNamespace);
            namespaces.Add("ddt", _typesNamespace);

            using (var stream = new MemoryStream())
            {
                // UTF-8 without a byte-order mark, indented.
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                {
                    serializer.Serialize(writer, message, namespaces);
                }

                // Read only after the writer is disposed, since disposing flushes its buffered
                // output into the stream.
                return stream.ToArray();
            }
        }
    }
}
