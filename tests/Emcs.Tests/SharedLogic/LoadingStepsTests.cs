/*
 * Follows a message file along the loading path. EnvelopeRemover strips a TraderToEDD envelope,
 * DocumentTypeHelper types the content from its root element, XmlHelper reads the schema release
 * as a version number, and SyntacticValidator checks it against the XSD. The test unwraps first,
 * so typing and versioning both read the DD815 root rather than the envelope. Other cases cover an
 * unwrapped message, a schema violation, root-name mapping, and a namespace whose release is
 * unknown.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.Common;
using Logic.Interfaces;
using Logic.Results.ValidationResults;
using Logic.Utils;
using System.Text;
using Xunit;

namespace Emcs.Tests.SharedLogic
{
    /// <summary>
    /// The steps by which the generators' main menus load a message file, through the shared Logic, on e-DD input.
    /// </summary>
    public class LoadingStepsTests
    {
        /// <summary>
        /// Has an empty body, so the validator relies only on what the interface itself provides.
        /// </summary>
        private class XsdValidatorHelper : IXsdValidatorHelper<DocumentType, XsdSchema>
        {
        }

        /// <summary>
        /// Uses the 2025/03 namespaces. ExciseDutyRate 1 is the value the failing case replaces
        /// with 9.
        /// </summary>
        private const string DD815 =
            "<DD815 xmlns=\"http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/\" xmlns:h=\"http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2025/03/\" xmlns:t=\"http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/\">" +
            "<Header><h:MessageSender>NDEA.PL</h:MessageSender><h:MessageRecipient>NDEA.PL</h:MessageRecipient>" +
            "<h:DateOfPreparation>2025-03-10</h:DateOfPreparation><h:TimeOfPreparation>10:15:00</h:TimeOfPreparation><h:MessageIdentifier>MSG-1</h:MessageIdentifier></Header>" +
            "<Body><SubmittedDraftOfEDD><DDDraft><LocalReferenceNumber>LRN-1</LocalReferenceNumber><ExciseDutyRate>1</ExciseDutyRate>" +
            "<InvoiceDate>2025-03-10</InvoiceDate><DateOfDispatch>2025-03-11</DateOfDispatch><TimeOfDispatch>08:00:00</TimeOfDispatch>" +
            "<DeliveryClosingFlag>1</DeliveryClosingFlag></DDDraft>" +
            "<ConsignorTrader><t:Traderid><t:ExciseNumber>PL00000000001</t:ExciseNumber></t:Traderid><t:TraderName>Łódzka Spółka</t:TraderName></ConsignorTrader>" +
            "</SubmittedDraftOfEDD></Body></DD815>";

        /// <summary>
        /// Puts the message inside Message and adds an empty xmldsig Signature, all under the
        /// TraderToEDD root.
        /// </summary>
        private static byte[] Enveloped(string message)
        {
            return Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><TraderToEDD xmlns=\"http://www.mf.gov.pl/schematy/EDD/TraderToEDD/2025/03/\">" +
                "<Message>" + message + "</Message><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\" /></TraderToEDD>");
        }

        private static SyntacticValidationResult Validate(byte[] content, DocumentType type)
        {
            return new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(content, type);
        }

        [Fact]
        public void EnvelopedMessage_IsUnwrappedTypedVersionedAndValid()
        {
            byte[] content = new EnvelopeRemover().RemoveEnvelopeIfExists(Enveloped(DD815));

            // The second argument fixes which enum is used. For unknown roots it is not returned;
            // the enum default is returned instead.
            DocumentType type = DocumentTypeHelper.GetDocumentTypeFromContent<DocumentType>(content, DocumentType.DD801);
            Assert.Equal(DocumentType.DD815, type);
            // The 2025/03 namespace is read as version 14.
            Assert.True(XmlHelper.TryGetContentVersion(content, out int version));
            Assert.Equal(14, version);

            SyntacticValidationResult result = Validate(content, type);
            // On failure, the assertion message lists every error plus ErrorMessage.
            Assert.True(result.IsSuccess, string.Join("; ", result.Errors.ConvertAll(e => e.Message)) + result.ErrorMessage);
            Assert.Empty(result.Errors);
        }

        [Fact]
        public void MessageWithoutEnvelope_IsLeftAsItIs()
        {
            byte[] content = Encoding.UTF8.GetBytes(DD815);

            // Assert.Same requires the very same array back, not a copy.
            Assert.Same(content, new EnvelopeRemover().RemoveEnvelopeIfExists(content));
        }

        [Fact]
        public void DocumentBreakingItsSchema_FailsWithTheErrors()
        {
            // Changing ExciseDutyRate from 1 to 9 must produce exactly one error, naming that
            // element. The text is all on one line, so only the presence of a line number is
            // checked.
            byte[] content = Encoding.UTF8.GetBytes(DD815.Replace("<ExciseDutyRate>1<", "<ExciseDutyRate>9<"));

            SyntacticValidationResult result = Validate(content, DocumentType.DD815);

            Assert.False(result.IsSuccess);
            var error = Assert.Single(result.Errors);
            Assert.Contains("ExciseDutyRate", error.Message);
            Assert.NotNull(error.LineNumber);
        }

        /// <summary>
        /// Only the local name counts, since the namespace is urn:x. PL815 maps to Brak, while an
        /// unrecognised name gives default(DocumentType).
        /// </summary>
        [Theory]
        [InlineData("DD815", DocumentType.DD815)]
        [InlineData("PL815", DocumentType.Brak)]
        [InlineData("Unsupported", default(DocumentType))]
        public void DocumentType_IsFoundFromTheRootElement(string rootName, DocumentType expected)
        {
            byte[] content = Encoding.UTF8.GetBytes($"<{rootName} xmlns=\"urn:x\"/>");

            Assert.Equal(expected, DocumentTypeHelper.GetDocumentTypeFromContent(content, DocumentType.DD801));
        }

        [Fact]
        public void IERoot_IsTakenAsThePLType_ByTheEADGenerator()
        {
            byte[] content = Encoding.UTF8.GetBytes("<IE818 xmlns=\"urn:x\"/>");

            // With the EAD enum, an IE818 root is read as PL818.
            Assert.Equal(Common.EAD.Enums.DocumentType.PL818, DocumentTypeHelper.GetDocumentTypeFromContent(content, Common.EAD.Enums.DocumentType.PL019));
        }

        [Fact]
        public void ContentVersion_OfAnUnknownSchemaRelease_IsNotRead()
        {
            int version = 0;
            byte[] older = Encoding.UTF8.GetBytes("<DD815 xmlns=\"http://www.mf.gov.pl/schematy/EDD/DD815/2023/01/\"/>");

            // Uses the ref overload: for the 2023/01 release it returns false and leaves version
            // at 0.
            Assert.False(XmlHelper.TryGetContentVersion(older, ref version));
            Assert.Equal(0, version);
        }
    }
}
