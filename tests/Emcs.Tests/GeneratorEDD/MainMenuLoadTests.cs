/*
 * Repeats the e-DD main menu's file loading in LoadXml and checks its outcome on test files.
 * LoadXml checks the extension, removes an envelope if there is one, detects the document type and
 * requires content version 14. It then runs schema validation and, for an editable type, opens the
 * content through DD815ProcessManager. Each refusal returns at once with its Polish message in
 * Refusal, so the later fields of LoadOutcome stay unset. The tests assert on those fields instead
 * of on any UI.
 */
using Common.EDD.Enums;
using Gallatro.Emcs.Common.Common;
using Logic.EDD.ProcessManagers;
using Logic.EDD.Utils;
using Logic.Results;
using Logic.Results.ValidationResults;
using Logic.Utils;
using System.IO;
using Xunit;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// Loading a file as the e-DD main menu does (MainMenuViewModel.LoadXml), step by step through its Logic calls.
    /// </summary>
    public class MainMenuLoadTests
    {
        /// <summary>
        /// Content of any other version is refused; DD815_v13.xml is expected to be refused on this
        /// check.
        /// </summary>
        private const int _messageVersion = 14;

        /// <summary>
        /// Collects what each loading step produced. Refusal is null when loading went through, and
        /// Validation and Opened stay null for steps that did not run.
        /// </summary>
        private class LoadOutcome
        {
            public string Refusal;
            public DocumentType Type;
            public SyntacticValidationResult Validation;
            public BaseResult Opened;
        }

        private static LoadOutcome LoadXml(string xmlFile)
        {
            // The extension is lower-cased before comparing, so ".XML" is accepted too. This check
            // runs before the file is read, so a refused path is never opened.
            if (Path.GetExtension(xmlFile).ToLower() != ".xml")
                return new LoadOutcome { Refusal = "Wczytywany plik posiada niepoprawne rozszerzenie" };

            // The envelope is removed before type detection, so an enveloped file is typed and
            // versioned by the message inside it.
            byte[] fileContent = new EnvelopeRemover().RemoveEnvelopeIfExists(File.ReadAllBytes(xmlFile));

            // A detected type of DocumentType.Brak ends loading with a refusal.
            DocumentType type = DocumentTypeHelper.GetDocumentTypeFromContent<DocumentType>(fileContent, DocumentType.DD801);
            if (type == DocumentType.Brak)
                return new LoadOutcome { Refusal = "Wczytywany dokument nie jest obsługiwany" };

            // A missing version and a wrong one give the same refusal. The refusal still carries
            // the detected type, which the version test checks.
            if (!XmlHelper.TryGetContentVersion(fileContent, out int contentVersion) || contentVersion != _messageVersion)
                return new LoadOutcome { Type = type, Refusal = "Wersja wczytywanego dokumentu nie jest obsługiwana" };

            var outcome = new LoadOutcome { Type = type };
            // Loading goes on after a failed validation, so a file with schema errors is still
            // passed to the process manager.
            outcome.Validation = new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(fileContent, type);

            // the editable type opens in the edit page: its form view model reads the content through the process manager
            if (!type.IsPrintOnly())
                outcome.Opened = new DD815ProcessManager(DictionaryResourceProvider.GetDD733Dictionary()).GetInitialData(fileContent);

            return outcome;
        }

        [Fact]
        public void FileWithAnotherExtension_IsRefused()
        {
            // The refusal comes from the extension alone, before any content is read.
            var outcome = LoadXml(EddTestFiles.Path("DD815_wrong_extension.txt"));

            Assert.Equal("Wczytywany plik posiada niepoprawne rozszerzenie", outcome.Refusal);
        }

        [Fact]
        public void EnvelopedDD815_IsUnwrappedTypedVersionCheckedValidAndOpened()
        {
            var outcome = LoadXml(EddTestFiles.Path("DD815_enveloped.xml"));

            // For an enveloped file, Refusal is null only if unwrapping, typing and the version
            // check all went through.
            Assert.Null(outcome.Refusal);
            Assert.Equal(DocumentType.DD815, outcome.Type);
            Assert.True(outcome.Validation.IsSuccess);
            Assert.True(outcome.Opened.IsSuccess);
        }

        [Fact]
        public void DD815WithSchemaError_ReportsTheErrors()
        {
            var outcome = LoadXml(EddTestFiles.Path("DD815_schema_error.xml"));

            // A schema error is reported in Validation, not as a refusal.
            Assert.False(outcome.Validation.IsSuccess);
            Assert.NotEmpty(outcome.Validation.Errors);
        }

        [Fact]
        public void DD815OfAnotherVersion_IsRefused()
        {
            var outcome = LoadXml(EddTestFiles.Path("DD815_v13.xml"));

            // The type is still detected when the version is refused.
            Assert.Equal(DocumentType.DD815, outcome.Type);
            Assert.Equal("Wersja wczytywanego dokumentu nie jest obsługiwana", outcome.Refusal);
        }
    }
}
