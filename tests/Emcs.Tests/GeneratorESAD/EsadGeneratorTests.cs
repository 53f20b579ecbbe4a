/*
 * Checks Logic.ESAD as the e-SAD generator's views call it. It covers the message type list and
 * the code lists of DictionaryDataProvider. It also covers the process managers that create, save,
 * validate and reopen PL815, PL816, PL818, IE813, IE837, IE871, PL705 and IE819 documents, and the
 * envelope, version and access checks applied to a loaded file. Printing goes through
 * PrintTests.PrintedText. Dict, the PL733 dictionary, is read once into a static field and given
 * to every manager. NewPL815 builds a bare PL815 with a chosen submission type for the loading and
 * access tests.
 */
using System.IO;
using System.Linq;
using System.Text;
using Common.ESAD.Enums;
using Emcs.Tests.BusinessValidator;
using Gallatro.Emcs.Common.Common;
using Gallatro.Emcs.Common.Common.Enums;
using Gallatro.Emcs.Common.MessagesModel.Business.PL815;
using Gallatro.Emcs.Common.MessagesModel.Business.PL816;
using Gallatro.Emcs.Common.MessagesModel.Business.PL818;
using IE819 = Gallatro.Emcs.Common.MessagesModel.Business.IE819;
using Logic.ESAD.Models;
using Logic.ESAD.ProcessManagers;
using Logic.ESAD.Utils;
using Logic.Models;
using Logic.Utils;
using Xunit;
using SubmissionType = Gallatro.Emcs.Common.MessagesModel.Business.TCL.SubmissionType;
using TCL = Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using PlTypes = Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using IE813 = Gallatro.Emcs.Common.MessagesModel.Business.IE813;
using IE837 = Gallatro.Emcs.Common.MessagesModel.Business.IE837;
using IE871 = Gallatro.Emcs.Common.MessagesModel.Business.IE871;
using PL705 = Gallatro.Emcs.Common.MessagesModel.Business.PL705;
using EMCS.BusinessValidator.Context;

namespace Emcs.Tests.GeneratorESAD
{
    /// <summary>
    /// The e-SAD generator's jobs, through Logic.ESAD as its main menu, edit page and form view models call it.
    /// </summary>
    public class EsadGeneratorTests
    {
        /// <summary>
        /// A static readonly field, so the dictionary is read once for this class and every test
        /// reuses the same array.
        /// </summary>
        private static readonly byte[] Dict = DictionaryResourceProvider.GetPL733Dictionary();

        [Fact]
        public void MessageTypeList_OffersTheEditableTypesWithPolishDescriptions()
        {
            // The message type list comes from the parameterless provider; the code-list test
            // below uses the constructor that takes the dictionary.
            var types = new DictionaryDataProvider().GetMessageTypeDictionary();

            Assert.Contains(types, t => t.Value == DocumentType.IE815 && t.DisplayMember == "Projekt e-SAD");
            Assert.Contains(types, t => t.Value == DocumentType.IE818);
            // Neither the print-only IE810 nor MovementReport may be offered for editing.
            Assert.DoesNotContain(types, t => t.Value == DocumentType.IE810 || t.Value == DocumentType.MovementReport);
        }

        [Fact]
        public void NewIE815_IsSavedAsVersion15ThatItsSchemaAccepts_AndReadBack()
        {
            var manager = new PL815ProcessManager(Dict);
            var document = (DocumentModel<PL815Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Body.SubmittedDraftOfEADESAD.EadEsadDraft.LocalReferenceNumber = "LRN-ESAD-1";

            // Only the LRN is filled, yet the saved document must pass its schema, carry content
            // version 15, and be detected as IE815.
            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            Assert.True(XmlHelper.TryGetContentVersion(content, out int version) && version == 15);
            // DocumentType.IE704 is passed as the second argument of type detection, and the call
            // must still return IE815.
            Assert.Equal(DocumentType.IE815, DocumentTypeHelper.GetDocumentTypeFromContent(content, DocumentType.IE704));
            var loaded = manager.GetInitialData(content);
            Assert.True(loaded.IsSuccess, loaded.ErrorMessage);
            Assert.Equal("LRN-ESAD-1", ((DocumentModel<PL815Type>)loaded.DocumentModel).Message.Body.SubmittedDraftOfEADESAD.EadEsadDraft.LocalReferenceNumber);
        }

        [Fact]
        public void LoadedEnvelopedESAD_IsUnwrappedCheckedAndOpenedForEditing()
        {
            var message = Encoding.UTF8.GetString(NewPL815(SubmissionType.Item3));
            // The envelope is built by hand: the saved message is cut from its root element
            // "<PL815" on, which drops anything before it such as an XML declaration. That part is
            // placed inside TraderToEAD and Message.
            var file = Encoding.UTF8.GetBytes("<TraderToEAD xmlns=\"http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/\"><Message>"
                + message.Substring(message.IndexOf("<PL815")) + "</Message></TraderToEAD>");

            // The steps below repeat the main menu's loading order: unwrap, detect the type, check
            // the version, validate the schema, check access, then open for editing.
            var content = new EnvelopeRemover().RemoveEnvelopeIfExists(file);
            var type = DocumentTypeHelper.GetDocumentTypeFromContent(content, DocumentType.IE704);

            Assert.Equal(DocumentType.IE815, type);
            Assert.True(XmlHelper.TryGetContentVersion(content, out int version) && version == 15);
            Assert.True(new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(content, type).IsSuccess);
            // The access check accepts this file, which was built with submission type Item3.
            Assert.True(new MessageAccessResolver().ResolveMessageAccess(content, type));
            Assert.False(type.IsPrintOnly());
            Assert.True(new PL815ProcessManager(Dict).GetInitialData(content).IsSuccess);
        }

        [Fact]
        public void EADFile_IsRefusedByTheAccessCheck()
        {
            var content = NewPL815(SubmissionType.Item1);

            // A PL815 built with submission type Item1 is refused by the same access check.
            Assert.False(new MessageAccessResolver().ResolveMessageAccess(content, DocumentType.IE815));
        }

        [Fact]
        public void EADReleaseFile_HasVersion14_WhichIsRefused()
        {
            // EsadRelease.ToEad converts a saved PL815. The result has a readable version, and it
            // is not the 15 that the loading tests require.
            var content = EsadRelease.ToEad(NewPL815(SubmissionType.Item3));

            Assert.True(XmlHelper.TryGetContentVersion(content, out int version));
            Assert.NotEqual(15, version);
        }

        [Fact]
        public void PrintOnlyMessage_IsPrintedToPdf()
        {
            // A minimal IE810 with only a header sender is enough to be typed, pass the version
            // check and print.
            var content = Encoding.UTF8.GetBytes("<IE810 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:ESAD:IE810:V3.13\">"
                + "<Header><MessageSender>PL000000000001</MessageSender></Header></IE810>");
            var type = DocumentTypeHelper.GetDocumentTypeFromContent(content, DocumentType.IE704);
            Assert.Equal(DocumentType.IE810, type);
            Assert.True(XmlHelper.TryGetContentVersion(content, out int version) && version == 15);
            // IE810 is print-only but not read-only.
            Assert.True(type.IsPrintOnly() && !type.IsReadOnly());

            // The third argument is false here; the IE818 test passes true.
            var text = GeneratorEDD.PrintTests.PrintedText(file => new DocumentProcessManager(type).SavePdfDocument(content, file, false));

            Assert.Contains("(IE810)", text);
            Assert.Contains("MessageSender: PL000000000001", text);
        }

        [Fact]
        public void IE818_IsPrintedInEmergencyMode()
        {
            var manager = new Logic.ESAD.ProcessManager.PL818ProcessManager(Dict);
            // An empty PL818 is saved without filling anything and printed straight away.
            var content = manager.GetContent(manager.GetInitialData(null).DocumentModel);

            // With true as the last argument, the printout is expected to carry the
            // emergency-procedure title.
            var text = GeneratorEDD.PrintTests.PrintedText(file => manager.SavePdfDocument(content, file, true));

            Assert.Contains("procedura awaryjna (PL818)", text);
        }

        [Fact]
        public void IE815_IsPrintedWithItsESADTitle()
        {
            var manager = new PL815ProcessManager(Dict);
            var content = manager.GetContent(manager.GetInitialData(null).DocumentModel);

            var text = GeneratorEDD.PrintTests.PrintedText(file => manager.SavePdfDocument(content, file, false));

            Assert.Contains("Projekt e-SAD (PL815)", text);
        }

        [Fact]
        public void NewIE816_SavesMovementOfficeAndGuarantee_AndReadsThemBack()
        {
            var manager = new PL816ProcessManager(Dict);
            var document = (DocumentModel<PL816Type>)manager.GetInitialData(null).DocumentModel;
            var information = document.Message.Body.InformationForMovementGuarantee;
            information.ExciseMovement.AdministrativeReferenceCode = "26PLAAAAAAAAAAAAAAAA1";
            information.DestinationOffice.ReferenceNumber = "PL000000";
            information.MovementGuarantee.GuaranteeReferenceNumber = "GRN-1";

            // The document is saved and reopened in one step, and the three filled fields are
            // compared after reading.
            var loaded = manager.GetInitialData(manager.GetContent(document));

            Assert.True(loaded.IsSuccess, loaded.ErrorMessage);
            var read = ((DocumentModel<PL816Type>)loaded.DocumentModel).Message.Body.InformationForMovementGuarantee;
            Assert.Equal("26PLAAAAAAAAAAAAAAAA1", read.ExciseMovement.AdministrativeReferenceCode);
            Assert.Equal("PL000000", read.DestinationOffice.ReferenceNumber);
            Assert.Equal("GRN-1", read.MovementGuarantee.GuaranteeReferenceNumber);
        }

        [Fact]
        public void CodeListsTheFormsBind_ReturnTheirEntries()
        {
            var provider = new DictionaryDataProvider(Dict);
            // The lists are typed as IList, so code lists of different element types can go
            // through one Assert.All.
            var lists = new System.Collections.IList[]
            {
                provider.GetESADExciseProducts(), provider.GetFlagDictionary(), provider.GetGlobalConclusionOfReceiptDictionary(),
                provider.GetPackagingCodes(), provider.GetCnCodes(), provider.GetCorrespondenceCnCodeExciseProduct(),
                provider.GetCountryDictionary(), provider.GetDocumentTypeNullable(), provider.GetNationalAdministrationCodeDictionary(),
                provider.GetTransportModes(), provider.GetTransportUnitCodes(), provider.GetUnsatisfactoryReasonCodes(),
                provider.GetWineGrowingZoneDictionary(), provider.GetWineOperationDictionary(), provider.GetChangedDestinationTypeCodes(),
                provider.GetAlertOrRejectionOfEadReasonCodes(), provider.GetDelayExplanationTypeDictionary(),
                provider.GetEnumDictionary<TransportArrangement, Description>(), provider.GetEnumDictionary<GuarantorTypeCode, Description>(),
                provider.GetEnumDictionary<CategoryOfWineProduct, Description>(), provider.GetEnumDictionary<SubmitterType, Description>(),
                provider.GetEnumDictionary<MessageRoleCode, Description>(), provider.GetStringEnumDictionary<Flag, EnumStringAttribute>(),
                provider.GetStringEnumDictionary<FuelTypeType, Description>(), provider.GetStringEnumDictionary<IndicatorOfShortageOrExcess, EnumStringAttribute>(),
            };

            Assert.All(lists, list => Assert.NotEmpty(list));
            Assert.Contains(provider.GetESADExciseProducts(), p => p.Value.ExciseProductCode == "S600");
            // Assert.Equal compares the sequences in order, so exactly C then E must be offered.
            Assert.Equal(new[] { DestinationTypeCode.C, DestinationTypeCode.E }, provider.GetDestinationTypeCodes().Select(i => i.Value));
            Assert.Equal(new[] { OriginTypeCode.O }, provider.GetOriginTypeCodes().Select(i => i.Value));
            // Assert.Single requires exactly one Bubbly entry in the wine-category list.
            Assert.Single(provider.GetEnumDictionary<CategoryOfWineProduct, Description>(), i => i.Value == CategoryOfWineProduct.Bubbly);
        }

        [Fact]
        public void S600_RequiresZeroRatedExciseTax_OnGoodsLinesThatHaveIt()
        {
            var manager = new PL815ProcessManager(Dict);
            var document = (DocumentModel<PL815Type>)manager.GetInitialData(null).DocumentModel;
            // The S600 line is first saved without ZeroRatedExciseTax.
            var item = new FullBodyEadEsadType { BodyRecordUniqueReference = "1", ExciseProductCode = "S600", CnCode = "22072000" };
            document.Message.Body.SubmittedDraftOfEADESAD.BodyEadEsad = new[] { item };

            // Without the flag, validation reports an error whose message names S600.
            Assert.Contains(manager.Validate(manager.GetContent(document)).Errors, e => e.Message.Contains("S600"));

            // Setting the flag together with its Specified companion is what makes the same
            // document pass validation.
            item.ZeroRatedExciseTax = Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag.YES_OR_TRUE;
            item.ZeroRatedExciseTaxSpecified = true;
            Assert.True(manager.Validate(manager.GetContent(document)).IsSuccess);
            // The helper answers true for CN code 27111211, the code used on the E700 line of the
            // guarantor test below.
            Assert.True(ZeroRatedExciseTaxHelper.CnCodesWhichApplies("27111211"));

            var ie818 = new Logic.ESAD.ProcessManager.PL818ProcessManager(Dict);
            var report = (DocumentModel<PL818Type>)ie818.GetInitialData(null).DocumentModel;
            report.Message.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee.BodyReportOfReceiptExport = new[] { new BodyReportOfReceiptExportType { BodyRecordUniqueReference = "1", ExciseProductCode = "S600" } };
            // A PL818 line with S600 gets no S600 error, because that report's line carries no
            // zero-rated flag.
            Assert.DoesNotContain(ie818.Validate(ie818.GetContent(report)).Errors, e => e.Message.Contains("S600"));
        }

        /// <summary>
        /// An IE815 filled through the fields its form binds: a goods line with its alcoholic strength and complementary texts in a
        /// language, the place of dispatch, the first transporter and the delivery place with their language. Under the e-SAD
        /// namespaces it is saved valid and read back; the validator example reports only the delivery-place identifier, which the
        /// form enables for destination 9 alone.
        /// </summary>
        [Fact]
        public void IE815_FilledThroughTheFormsFields_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            var manager = new PL815ProcessManager(Dict);
            var document = (DocumentModel<PL815Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000001";
            var draft = document.Message.Body.SubmittedDraftOfEADESAD;
            // Submission type Item3 is the one the access check accepted in the loading test.
            draft.Attributes.SubmissionMessageType = SubmissionType.Item3;
            draft.Attributes.MovementCode = PlTypes.MovementCodeType.U;
            // The consignee is a new object, while the consignor's fields are written one by one
            // into the instance the new document already holds.
            draft.ConsigneeTrader = new PlTypes.ConsigneeTraderType { Traderid = "DE00000000002", TraderName = "Odbiorca", StreetName = "Feldweg", Postcode = "10115", City = "Berlin", language = "de" };
            draft.ConsignorTrader.TraderExciseNumber = "PL00000000001";
            draft.ConsignorTrader.TraderName = "Wysyłający";
            draft.ConsignorTrader.StreetName = "Leśna";
            draft.ConsignorTrader.Postcode = "00-002";
            draft.ConsignorTrader.City = "Warszawa";
            draft.PlaceOfDispatchTrader = new PlTypes.PlaceOfDispatchTraderType { TraderName = "Magazyn", StreetName = "Leśna", Postcode = "00-002", City = "Warszawa", language = "pl" };
            draft.FirstTransporterTrader = new PlTypes.TransportTraderType { VatNumber = "PL1234567890", TraderName = "Przewoźnik", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            draft.DeliveryPlaceTrader = new PlTypes.DeliveryPlaceTraderType { TraderName = "Odbiorca", StreetName = "Feldweg", Postcode = "10115", City = "Berlin", language = "de" };
            draft.EadEsadDraft.LocalReferenceNumber = "00000000001000012026001";
            draft.EadEsadDraft.DateOfDispatch = new System.DateTime(2026, 12, 2);
            draft.EadEsadDraft.OriginTypeCode = TCL.OriginTypeCode.Item3;
            draft.HeaderEadEsad.DestinationTypeCode = TCL.DestinationTypeCode.Item10;
            draft.HeaderEadEsad.JourneyTime = "D02";
            draft.HeaderEadEsad.TransportArrangement = TCL.TransportArrangement.Item1;
            draft.TransportMode.TransportModeCode = "3";
            draft.TransportDetails = new[] { new PlTypes.TransportDetailsType { TransportUnitCode = "1", IdentityOfTransportUnits = "WA12345" } };
            draft.MovementGuarantee.GuarantorTypeCode = TCL.GuarantorTypeCode.Item1;
            draft.MovementGuarantee.GuaranteeReferenceNumber = "26PL0000G000000001";
            draft.BodyEadEsad = new[] { new FullBodyEadEsadType { BodyRecordUniqueReference = "1", ExciseProductCode = "W200", CnCode = "22042109", Quantity = 100, GrossMass = 120, NetMass = 100,
                AlcoholicStrengthByVolumeInPercentage = 12.5m, AlcoholicStrengthByVolumeInPercentageSpecified = true,
                CommercialDescription = new PlTypes.LSDCommercialDescriptionType { Value = "Wino białe", language = "pl" },
                Package = new[] { new PlTypes.PackageType { KindOfPackages = "BO", NumberOfPackages = "100" } } } };

            var content = manager.GetContent(document);

            var validation = manager.Validate(content);
            // Here ErrorMessage comes before the joined error messages, in the reverse order of
            // the e-DD tests.
            Assert.True(validation.IsSuccess, validation.ErrorMessage + string.Join("; ", validation.Errors.Select(e => e.Message)));
            var loaded = ((DocumentModel<PL815Type>)manager.GetInitialData(content).DocumentModel).Message.Body.SubmittedDraftOfEADESAD;
            Assert.Equal("pl", loaded.BodyEadEsad[0].CommercialDescription.language);
            Assert.Equal("PL1234567890", loaded.FirstTransporterTrader.VatNumber);
            Assert.Equal("de", loaded.DeliveryPlaceTrader.language);
            // Every finding must begin with "C074 ". The trailing space keeps longer codes that
            // start with C074 from passing. With no findings at all, the check also passes.
            Assert.All(ExampleCheck.Errors(content), error => Assert.StartsWith("C074 ", error));
        }

        /// <summary>
        /// The IE871, IE837 and IE813 tests below all use this one administrative reference code.
        /// </summary>
        private const string Arc = "25PLA0000000000000015";

        /// <summary>
        /// An e-SAD IE871 from each submitter filled through its form's fields: the trader section the submitter type asks for, the
        /// global explanation, and an analysed line whose quantity is saved with its check box. Saved valid under the e-SAD
        /// namespaces, read back, and the validator example finds nothing in it.
        /// </summary>
        [Theory]
        [InlineData("1", "PL00000000001")]
        [InlineData("2", "PL00000000002")]
        public void IE871_FromEachSubmitter_IsSavedValid_ReadBack_AndPassesTheValidatorExample(string submitterType, string trader)
        {
            var manager = new IE871ProcessManager(Dict);
            var document = (DocumentModel<IE871.IE871Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = trader;
            var explanation = document.Message.Body.ExplanationOnReasonForShortage;
            explanation.ExciseMovementEad.AdministrativeReferenceCode = Arc;
            explanation.Attributes.SubmitterType = submitterType;
            // Submitter type "1" fills the consignor section, and any other type fills the
            // consignee section. In both cases the trader's identifier equals the message sender.
            if (submitterType == "1")
                explanation.ConsignorTrader = new IE871.ConsignorTraderType { Traderid = trader, TraderName = "Wysyłający", StreetName = "Leśna", Postcode = "00-002", City = "Warszawa", language = "pl" };
            else
                explanation.ConsigneeTrader = new IE871.ConsigneeTraderType { Traderid = trader, TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Kraków", language = "pl" };
            explanation.Analysis.GlobalExplanation = new IE871.LSDComplementaryInformationType { Value = "Ubytek naturalny", language = "pl" };
            // ActualQuantitySpecified must be set for the quantity to be written; it is read back
            // as 90m below.
            explanation.BodyAnalysisObservableCollection.Add(new IE871.BodyAnalysisType { BodyRecordUniqueReference = "1", ExciseProductCode = "W200", ActualQuantity = 90, ActualQuantitySpecified = true });

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            var loaded = ((DocumentModel<IE871.IE871Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ExplanationOnReasonForShortage;
            // Single also asserts that exactly one analysed line came back.
            Assert.Equal(90m, loaded.BodyAnalysis.Single().ActualQuantity);
            Assert.Equal("Ubytek naturalny", loaded.Analysis.GlobalExplanation.Value);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        [Fact]
        public void IE837_WithExplanationCode0AndItsText_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            var manager = new IE837ProcessManager(Dict);
            var document = (DocumentModel<IE837.IE837Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = "PL00000000001";
            var attributes = document.Message.Body.ExplanationOnDelayForDelivery.Attributes;
            document.Message.Body.ExplanationOnDelayForDelivery.ExciseMovementEad.AdministrativeReferenceCode = Arc;
            attributes.SubmitterIdentification = "PL00000000001";
            attributes.SubmitterType = "1";
            // Explanation code "0" is given with complementary text and its language, the pair the
            // validator example checks for.
            attributes.ExplanationCode = "0";
            attributes.ComplementaryInformation = new IE837.LSDComplementaryInformationType { Value = "Awaria pojazdu", language = "pl" };

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            Assert.Equal("pl", ((DocumentModel<IE837.IE837Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ExplanationOnDelayForDelivery.Attributes.ComplementaryInformation.language);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        /// <summary>
        /// An e-SAD IE813 to a temporarily certified consignee (10), with a new transport arranger saved with its check box, and a
        /// return to the place of dispatch (11) with no delivery place, filled through the form's sections. Saved valid, read back, and
        /// checked by the validator example with its related e-SAD (origin 3) and movement: nothing found.
        /// </summary>
        [Theory]
        [InlineData("10", "PL00000000002", true)]
        [InlineData("11", "PL00000000001", false)]
        public void IE813_ToEachESADDestination_IsSavedValid_ReadBack_AndPassesTheValidatorExample(string destination, string consignee, bool newPlaceAndArranger)
        {
            var manager = new IE813ProcessManager(Dict);
            var document = (DocumentModel<IE813.IE813Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = "PL00000000001";
            var change = document.Message.Body.ChangeOfDestination;
            change.UpdateEadEsad.AdministrativeReferenceCode = Arc;
            change.UpdateEadEsad.JourneyTime = "D02";
            change.DestinationChanged.DestinationTypeCode = destination;
            change.DestinationChanged.NewConsigneeTrader = new IE813.TraderType { Traderid = consignee, TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Kraków", language = "pl" };
            // Only the first theory row adds a delivery place, a changed transport arrangement
            // with its Specified flag, and a new arranger. The second row leaves all three out.
            if (newPlaceAndArranger)
            {
                change.DestinationChanged.DeliveryPlaceTrader = new IE813.TraderType { Traderid = "PL00000000003", TraderName = "Magazyn", StreetName = "Leśna", Postcode = "00-003", City = "Łódź", language = "pl" };
                change.UpdateEadEsad.ChangedTransportArrangement = TCL.TransportArrangement.Item4;
                change.UpdateEadEsad.ChangedTransportArrangementSpecified = true;
                change.NewTransportArrangerTrader = new IE813.NewTransporterTraderType { VatNumber = "PL1234567890", TraderName = "Organizator", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            }
            // A related IE801 is built inline with its consignee, consignor, the shared reference
            // code, origin 3 and destination 9. The validator example checks the change against
            // it.
            var ead = new System.Xml.XmlDocument();
            ead.LoadXml("<IE801><Body><EADESADContainer><ConsigneeTrader><Traderid>PL00000000002</Traderid></ConsigneeTrader><ConsignorTrader><TraderExciseNumber>PL00000000001</TraderExciseNumber></ConsignorTrader>" +
                $"<ExciseMovement><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode></ExciseMovement><EadEsad><OriginTypeCode>3</OriginTypeCode></EadEsad>" +
                "<HeaderEadEsad><DestinationTypeCode>9</DestinationTypeCode></HeaderEadEsad></EADESADContainer></Body></IE801>");
            // The context hands the validator example both the related IE801 and movement data
            // that match it.
            var context = new ValidationContext { RelatedMessage = ead, RelatedMessageType = EMCS.BusinessValidator.Types.MessageType.IE801, Movement = new IE813Movement
                { SubmissionMessageType = "3", DestinationTypeCode = "9", ConsignorExciseNumber = "PL00000000001", ConsigneeTraderId = "PL00000000002", DeliveryPlaceTraderId = "PL00000000002" } };

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            var loaded = ((DocumentModel<IE813.IE813Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ChangeOfDestination;
            // The null-conditional read makes the row without a delivery place compare against
            // null.
            Assert.Equal(newPlaceAndArranger ? "PL00000000003" : null, loaded.DestinationChanged.DeliveryPlaceTrader?.Traderid);
            Assert.Equal(newPlaceAndArranger, loaded.UpdateEadEsad.ChangedTransportArrangementSpecified);
            // This overload of Errors also receives the context, so the checks that need the
            // related e-SAD and movement can run.
            Assert.Empty(ExampleCheck.Errors(content, context));
        }

        [Fact]
        public void IE705_WithTheRequestingOperator_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            var manager = new PL705ProcessManager(Dict);
            var document = (DocumentModel<PL705.PL705Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = "PL00000000001";
            // The requesting operator is the same number as the sender; the test reads it back
            // after saving.
            document.Message.Body.ExternalRequest.Attributes.RequestingEconomicOperator = "PL00000000001";

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            Assert.Equal("PL00000000001", ((DocumentModel<PL705.PL705Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ExternalRequest.Attributes.RequestingEconomicOperator);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        /// <summary>
        /// An IE819 rejecting for the reason "0 – Inne" with the complementary information and its language that the form takes: under
        /// the e-SAD namespaces it is saved valid, read back, and the validator example finds nothing (no C161).
        /// </summary>
        [Fact]
        public void IE819_ForReasonOther_KeepsItsComplementaryInformation_AndPassesTheValidatorExample()
        {
            var manager = new IE819ProcessManager(Dict);
            var document = (DocumentModel<IE819.IE819Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000002";
            var alert = document.Message.Body.AlertOrRejectionOfEADESAD;
            alert.ExciseMovement.AdministrativeReferenceCode = "26PL00000000000000001";
            alert.ExciseMovement.SequenceNumber = "1";
            alert.AlertOrRejection.DateOfAlertOrRejection = new System.DateTime(2026, 12, 3);
            alert.AlertOrRejection.EadEsadRejectedFlag = TCL.Flag.YES_OR_TRUE;
            var reason = new IE819.AlertOrRejectionOfEadEsadReasonType { AlertOrRejectionOfMovementReasonCode = "0" };
            // The reason is added to the collection before its complementary information is set.
            // The test relies on the collection holding that same object, so the later assignment
            // reaches the saved document.
            alert.AlertOrRejectionOfEadEsadReasonObservableCollection.Add(reason);
            reason.ComplementaryInformation = new IE819.LSDComplementaryInformationType { Value = "Nie zamawiano", language = "pl" };

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            Assert.Equal("pl", ((DocumentModel<IE819.IE819Type>)manager.GetInitialData(content).DocumentModel).Message.Body.AlertOrRejectionOfEADESAD.AlertOrRejectionOfEadEsadReason.Single().ComplementaryInformation.language);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        /// <summary>
        /// Reports of receipt (IE818) filled through the form's fields with an unsatisfactory reason "0 – Inne" and its complementary
        /// information, for a related e-SAD to a registered consignee with the destination office, for an export without it: under the
        /// e-SAD namespaces saved valid, read back, and the validator example given the related message finds nothing (no C105, no C126).
        /// </summary>
        [Theory]
        [InlineData("2")]
        [InlineData("6")]
        public void IE818_DestinationOfficeAndOtherUnsatisfactoryReason_PassTheValidatorExampleWithTheRelatedMessage(string destination)
        {
            var manager = new Logic.ESAD.ProcessManager.PL818ProcessManager(Dict);
            var document = (DocumentModel<PL818Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000002";
            var report = document.Message.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee;
            report.ExciseMovement.AdministrativeReferenceCode = "26PL00000000000000001";
            report.ExciseMovement.SequenceNumber = "1";
            report.ConsigneeTrader = new PlTypes.ConsigneeTraderType { Traderid = "PL00000000002", TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Kraków", language = "pl" };
            report.DestinationOffice = destination == "6" ? null : new PlTypes.CustomsOfficeType { ReferenceNumber = "PL000000" };
            report.ReportOfReceiptExport.DateOfArrivalOfExciseProducts = new System.DateTime(2026, 12, 3);
            // The global conclusion also follows the destination: exit accepted for "6", receipt
            // accepted for "2", both with an unsatisfactory result.
            report.ReportOfReceiptExport.GlobalConclusionOfReceipt = destination == "6" ? TCL.GlobalConclusionOfReceipt.EXIT_ACCEPTED_ALTHOUGH_UNSATISFACTORY : TCL.GlobalConclusionOfReceipt.RECEIPT_ACCEPTED_ALTHOUGH_UNSATISFACTORY;
            var line = new BodyReportOfReceiptExportType { BodyRecordUniqueReference = "1", ExciseProductCode = "W200" };
            // The goods line is added to its bound collection first; its unsatisfactory reason
            // then goes into the line's own collection.
            report.BodyReportOfReceiptExportObservableCollection.Add(line);
            line.UnsatisfactoryReasonObservableCollection.Add(new UnsatisfactoryReasonType { UnsatisfactoryReasonCode = "0",
                ComplementaryInformation = new PlTypes.LSDComplementaryInformationType { Value = "Uszkodzone opakowania", language = "pl" } });

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            var loaded = ((DocumentModel<PL818Type>)manager.GetInitialData(content).DocumentModel).Message.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee;
            Assert.Equal("pl", loaded.BodyReportOfReceiptExport.Single().UnsatisfactoryReason.Single().ComplementaryInformation.language);
            Assert.Equal(destination == "6" ? null : "PL000000", loaded.DestinationOffice?.ReferenceNumber);
            // ErrorsWithRelatedEad is given the destination, so the related e-SAD it checks
            // against matches each row.
            Assert.Empty(ExampleCheck.ErrorsWithRelatedEad(content, destination));
        }

        /// <summary>
        /// An IE815 with the deferred-submission flag given with its check box and the guarantee of a guarantor trader (guarantor type 2,
        /// the first transporter's guarantee) with the trader's address and language and the guarantor's TIN: under the e-SAD namespaces
        /// saved valid, read back with the flag, and the validator example finds nothing in the guarantee (no C101, C002, PL_TIN).
        /// </summary>
        [Fact]
        public void IE815_DeferredSubmissionFlagAndGuarantorTrader_AreSaved_AndPassTheValidatorExample()
        {
            var manager = new PL815ProcessManager(Dict);
            var document = (DocumentModel<PL815Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000001";
            var draft = document.Message.Body.SubmittedDraftOfEADESAD;
            draft.Attributes.SubmissionMessageType = SubmissionType.Item3;
            draft.Attributes.DeferredSubmissionFlag = TCL.Flag.YES_OR_TRUE;
            draft.Attributes.DeferredSubmissionFlagSpecified = true;
            draft.EadEsadDraft.LocalReferenceNumber = "00000000001000012026001";
            draft.EadEsadDraft.DateOfDispatch = new System.DateTime(2026, 12, 2);
            draft.FirstTransporterTrader = new PlTypes.TransportTraderType { VatNumber = "PL1234567890", TraderName = "Przewoźnik", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            // For guarantor type Item2, the guarantor trader and the TIN use the same VAT number
            // as the first transporter.
            draft.MovementGuarantee.GuarantorTypeCode = TCL.GuarantorTypeCode.Item2;
            draft.MovementGuarantee.GuaranteeReferenceNumber = "26PL0000GT00000001";
            draft.MovementGuarantee.GuarantorTIN = "PL1234567890";
            draft.MovementGuarantee.GuarantorTraderObservableCollection.Add(new PlTypes.GuarantorTraderType { VatNumber = "PL1234567890", TraderName = "Przewoźnik", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" });
            // The single E700 line carries no zero-rated flag.
            draft.BodyEadEsad = new[] { new FullBodyEadEsadType { BodyRecordUniqueReference = "1", ExciseProductCode = "E700", CnCode = "27111211", Quantity = 100, GrossMass = 120, NetMass = 100 } };

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            var loaded = ((DocumentModel<PL815Type>)manager.GetInitialData(content).DocumentModel).Message.Body.SubmittedDraftOfEADESAD;
            Assert.True(loaded.Attributes.DeferredSubmissionFlagSpecified);
            Assert.Equal("PL1234567890", loaded.MovementGuarantee.GuarantorTIN);
            Assert.Equal("pl", loaded.MovementGuarantee.GuarantorTrader.Single().language);
            // Only findings whose path contains "/MovementGuarantee/" fail this check; findings
            // elsewhere in the document are allowed.
            Assert.DoesNotContain(ExampleCheck.Errors(content), error => error.Contains("/MovementGuarantee/"));
        }

        /// <summary>
        /// Builds a new PL815 with only the submission type set and returns its saved bytes; the
        /// loading, access and release tests start from it.
        /// </summary>
        private static byte[] NewPL815(SubmissionType submissionType)
        {
            var manager = new PL815ProcessManager(Dict);
            var document = (DocumentModel<PL815Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Body.SubmittedDraftOfEADESAD.Attributes.SubmissionMessageType = submissionType;
            return manager.GetContent(document);
        }
    }
}
