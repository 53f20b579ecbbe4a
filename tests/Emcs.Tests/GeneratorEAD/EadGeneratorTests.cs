/*
 * Tests drive the e-AD generator through the Logic.EAD process managers in the same way the forms
 * do. For most message types a manager first builds an empty model with GetInitialData(null). The
 * test fills it field by field, turns it into XML with GetContent, checks that XML with Validate,
 * and loads it again with GetInitialData(content) to compare the fields that were set. Many tests
 * also pass the XML to ExampleCheck and expect either no errors or one specific error after a
 * field is broken. Other tests cover envelope removal, type and version detection, the access
 * check, PDF printing, and the code lists and helper rules that the forms bind.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Common.EAD.Enums;
using Emcs.Tests.BusinessValidator;
using Gallatro.Emcs.Common.Common;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.PL815;
using PL814 = Gallatro.Emcs.Common.MessagesModel.Business.PL814;
using PlTypes = Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using IE813 = Gallatro.Emcs.Common.MessagesModel.Business.IE813;
using IE837 = Gallatro.Emcs.Common.MessagesModel.Business.IE837;
using IE871 = Gallatro.Emcs.Common.MessagesModel.Business.IE871;
using PL705 = Gallatro.Emcs.Common.MessagesModel.Business.PL705;
using IE810 = Gallatro.Emcs.Common.MessagesModel.Business.IE810;
using IE819 = Gallatro.Emcs.Common.MessagesModel.Business.IE819;
using PL812 = Gallatro.Emcs.Common.MessagesModel.Business.PL812;
using PL818 = Gallatro.Emcs.Common.MessagesModel.Business.PL818;
using PL825 = Gallatro.Emcs.Common.MessagesModel.Business.PL825;
using TCL = Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using Logic.EAD.Models;
using Logic.EAD.ProcessManagers;
using Logic.EAD.Utils;
using Logic.Models;
using Logic.Utils;
using Xunit;

namespace Emcs.Tests.GeneratorEAD
{
    /// <summary>
    /// Prace generatora e-AD przez Logic.EAD, tak jak wołają je modele widoków (menu główne, strona edycji).
    /// </summary>
    public class EadGeneratorTests
    {
        /// <summary>
        /// The PL733 dictionary bytes are loaded once for the whole class. The same array is handed
        /// to every process manager and to DictionaryDataProvider wherever a test needs code lists.
        /// </summary>
        private static readonly byte[] Dict = DictionaryResourceProvider.GetPL733Dictionary();

        /// <summary>
        /// This is the default root namespace for Pl815Xml. WrongVersion_IsRefused swaps it for an
        /// older namespace so that reading the version no longer gives 14.
        /// </summary>
        private const string Pl815Ns = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/";

        /// <summary>
        /// Builds a minimal PL815 document as a string. Only SubmissionMessageType and the root
        /// namespace can be changed through the parameters, and every other value is fixed. The
        /// fixed LRN "LRN-1" is what EnvelopedPL815_IsUnwrappedTypedCheckedAndOpenedForEditing
        /// expects to read back.
        /// </summary>
        private static string Pl815Xml(string submissionType = "1", string ns = Pl815Ns)
        {
            // The Header element sits in the PL815 default namespace while its children carry the
            // t prefix of the TMS namespace. The Body elements have no prefix, so they inherit the
            // root namespace.
            return "<PL815 xmlns=\"" + ns + "\"><Header xmlns:t=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13\">" +
                "<t:MessageSender>PL00000000000</t:MessageSender><t:DateOfPreparation>2025-03-01</t:DateOfPreparation><t:TimeOfPreparation>10:00:00</t:TimeOfPreparation></Header>" +
                "<Body><SubmittedDraftOfEADESAD><Attributes><SubmissionMessageType>" + submissionType + "</SubmissionMessageType><MovementCode>K</MovementCode></Attributes>" +
                "<EadEsadDraft><LocalReferenceNumber>LRN-1</LocalReferenceNumber><InvoiceDate>2025-03-01</InvoiceDate><OriginTypeCode>1</OriginTypeCode>" +
                "<DateOfDispatch>2025-03-02</DateOfDispatch><TimeOfDispatch>08:00:00</TimeOfDispatch></EadEsadDraft></SubmittedDraftOfEADESAD></Body></PL815>";
        }

        [Fact]
        public void TypeList_OffersEditableTypesWithPolishDescriptions()
        {
            // This uses the parameterless constructor with no dictionary bytes, and the message
            // type list is still filled.
            var types = new DictionaryDataProvider().GetMessageTypeDictionary();

            // The PL815 entry must carry the Polish display text, because that text is what the
            // type picker shows.
            Assert.Contains(types, t => t.Value == DocumentType.PL815 && t.DisplayMember == "Projekt e-AD");
            Assert.Contains(types, t => t.Value == DocumentType.PL813);
            // Neither PL802 nor PLMIPS may be offered for editing. The PDF test below shows a
            // PL802 document being treated as print-only.
            Assert.DoesNotContain(types, t => t.Value == DocumentType.PL802 || t.Value == DocumentType.PLMIPS);
        }

        [Fact]
        public void NewPL815_IsSavedAsValidXml_AndReadBack()
        {
            var manager = new PL815ProcessManager(Dict);
            // Passing null content makes the manager create a new, empty document model instead of
            // parsing one.
            var created = manager.GetInitialData(null);
            Assert.True(created.IsSuccess);

            // DocumentModel is exposed through a non-generic type, so the cast to
            // DocumentModel<PL815Type> is needed to reach the typed message body.
            var draft = ((DocumentModel<PL815Type>)created.DocumentModel).Message.Body.SubmittedDraftOfEADESAD;
            // Attributes and EadEsadDraft are replaced by new objects that hold only a movement
            // code, an LRN and a dispatch date. Validate must still accept this bare draft.
            draft.Attributes = new AttributesType { MovementCode = Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.MovementCodeType.K };
            draft.EadEsadDraft = new EadEsadDraftType { LocalReferenceNumber = "LRN-815", DateOfDispatch = new DateTime(2025, 3, 2) };
            // The sender is set through the shared Header of the model, and the read-back below
            // checks that it survives.
            created.DocumentModel.Header.MessageSender = "PL11111111111";

            // GetContent serialises the model into the bytes that a saved file would hold.
            var content = manager.GetContent(created.DocumentModel);
            var validation = manager.Validate(content);
            // The failure message joins ErrorMessage with every error's Message, so a failing run
            // shows all the schema problems at once.
            Assert.True(validation.IsSuccess, validation.ErrorMessage + string.Join("; ", validation.Errors.Select(e => e.Message)));

            // Reloading from the bytes is the same path that opening a saved file takes, so
            // comparing fields here proves the round trip.
            var loaded = manager.GetInitialData(content);
            Assert.True(loaded.IsSuccess);
            Assert.Equal("PL11111111111", loaded.DocumentModel.Header.MessageSender);
            Assert.Equal("LRN-815", ((DocumentModel<PL815Type>)loaded.DocumentModel).Message.Body.SubmittedDraftOfEADESAD.EadEsadDraft.LocalReferenceNumber);
        }

        [Fact]
        public void NewPL814_WithGoodsLinesPackagesTransportAndGuarantee_IsSavedAsValidXml_AndReadBack()
        {
            var manager = new PL814ProcessManager(Dict);
            var created = manager.GetInitialData(null);
            // The lines below write straight into Attributes, EadDraft, HeaderEad, TransportMode
            // and MovementGuarantee without creating them. GetInitialData(null) must therefore
            // return these sub-objects already built, or the assignments would throw
            // NullReferenceException.
            var draft = ((DocumentModel<PL814.PL814Type>)created.DocumentModel).Message.Body.SubmittedDraftOfDelivery;
            draft.Attributes.MovementCode = PlTypes.MovementCodeType.K;
            draft.EadDraft.LocalReferenceNumber = "LRN-814";
            draft.HeaderEad.DestinationTypeCode = Gallatro.Emcs.Common.MessagesModel.Business.TCL.DestinationTypeCode.Item7;
            draft.TransportMode.TransportModeCode = "3";
            // TransportDetails, GuarantorTrader and BodyEad are arrays, so each one is replaced by
            // a new single-element array rather than appended to.
            draft.TransportDetails = new[] { new PL814.TransportDetailsType { TransportUnitCode = "1" } };
            draft.MovementGuarantee.GuarantorTypeCode = Gallatro.Emcs.Common.MessagesModel.Business.TCL.GuarantorTypeCode.Item2;
            draft.MovementGuarantee.GuarantorTrader = new[] { new PlTypes.GuarantorTraderType { TraderName = "Gwarant" } };
            // The one goods line nests one package. The read-back checks that this nested array
            // survives the serialisation.
            draft.BodyEad = new[] { new PL814.BodyEadType { BodyRecordUniqueReference = "1", ExciseProductCode = "E700", CnCode = "27111211", Quantity = 100, GrossMass = 60, NetMass = 50,
                Package = new[] { new PlTypes.PackageType { KindOfPackages = "CT", NumberOfPackages = "2" } } } };

            var content = manager.GetContent(created.DocumentModel);
            var validation = manager.Validate(content);
            Assert.True(validation.IsSuccess, validation.ErrorMessage + string.Join("; ", validation.Errors.Select(e => e.Message)));

            // Single() in the asserts below also proves that each array comes back with exactly
            // one element and no duplicates.
            var loaded = ((DocumentModel<PL814.PL814Type>)manager.GetInitialData(content).DocumentModel).Message.Body.SubmittedDraftOfDelivery;
            Assert.Equal("CT", loaded.BodyEad.Single().Package.Single().KindOfPackages);
            Assert.Equal("1", loaded.TransportDetails.Single().TransportUnitCode);
            Assert.Equal("Gwarant", loaded.MovementGuarantee.GuarantorTrader.Single().TraderName);
            Assert.Equal(Gallatro.Emcs.Common.MessagesModel.Business.TCL.DestinationTypeCode.Item7, loaded.HeaderEad.DestinationTypeCode);
        }

        /// <summary>
        /// An export PL815 from a tax warehouse filled only through the fields its form binds: goods lines with alcoholic strength,
        /// degree Plato, density, flags, fiscal mark and retail price, the place of dispatch and the transport arranger through the
        /// trader control's Traderid, the customs offices. It is saved valid, read back, and the validator example finds nothing in it.
        /// </summary>
        [Fact]
        public void PL815_FilledThroughTheFormsFields_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            var manager = new PL815ProcessManager(Dict);
            // The cast is done once, so both the typed body and the header can be reached through
            // one variable.
            var document = (DocumentModel<PL815Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000001";
            var draft = document.Message.Body.SubmittedDraftOfEADESAD;
            // SubmissionMessageType Item1 is set here. The access-check test further down shows
            // that submission type "3" is refused.
            draft.Attributes.SubmissionMessageType = Gallatro.Emcs.Common.MessagesModel.Business.TCL.SubmissionType.Item1;
            draft.Attributes.MovementCode = PlTypes.MovementCodeType.K;
            draft.ConsigneeTrader = new PlTypes.ConsigneeTraderType { Traderid = "PL00000000002", TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Kraków", language = "pl" };
            draft.ConsignorTrader.TraderExciseNumber = "PL00000000001";
            draft.ConsignorTrader.TraderName = "Wysyłający";
            draft.ConsignorTrader.StreetName = "Leśna";
            draft.ConsignorTrader.Postcode = "00-002";
            draft.ConsignorTrader.City = "Warszawa";
            // The Trader helper fills Traderid, and the read-back finds that value in
            // ReferenceOfTaxWarehouse. The place-of-dispatch type therefore carries its identifier
            // in that property.
            draft.PlaceOfDispatchTrader = Trader(new PlTypes.PlaceOfDispatchTraderType(), "PL00000000001");
            // For the transport arranger the same Traderid comes back as VatNumber, as the later
            // assert shows.
            draft.TransportArrangerTrader = Trader(new PlTypes.TransportTraderType(), "PL1234567890");
            draft.DeliveryPlaceCustomsOffice = new PlTypes.CustomsOfficeType { ReferenceNumber = "PL000000" };
            draft.CompetentAuthorityDispatchOffice = new PlTypes.CustomsOfficeType { ReferenceNumber = "PL000000" };
            draft.EadEsadDraft.LocalReferenceNumber = "00000000001000012026001";
            draft.EadEsadDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            draft.EadEsadDraft.OriginTypeCode = Gallatro.Emcs.Common.MessagesModel.Business.TCL.OriginTypeCode.Item1;
            draft.HeaderEadEsad.DestinationTypeCode = Gallatro.Emcs.Common.MessagesModel.Business.TCL.DestinationTypeCode.Item6;
            draft.HeaderEadEsad.JourneyTime = "D02";
            draft.HeaderEadEsad.TransportArrangement = Gallatro.Emcs.Common.MessagesModel.Business.TCL.TransportArrangement.Item4;
            draft.TransportMode.TransportModeCode = "3";
            draft.TransportDetails = new[] { new PlTypes.TransportDetailsType { TransportUnitCode = "1", IdentityOfTransportUnits = "WA12345" } };
            draft.MovementGuarantee.GuarantorTypeCode = Gallatro.Emcs.Common.MessagesModel.Business.TCL.GuarantorTypeCode.Item1;
            draft.MovementGuarantee.GuaranteeReferenceNumber = "26PL0000G000000001";
            // One flag value is kept here and reused by the two lines that need a yes flag.
            var yes = Gallatro.Emcs.Common.MessagesModel.Business.TCL.Flag.YES_OR_TRUE;
            // Each of the four lines adds a different group of optional fields through the Line
            // callback. Every value is paired with its ...Specified flag, because under the
            // XmlSerializer convention a value type is written only when that flag is true.
            draft.BodyEadEsad = new[]
            {
                Line("1", "W200", "22042109", l => { l.AlcoholicStrengthByVolumeInPercentage = 12.5m; l.AlcoholicStrengthByVolumeInPercentageSpecified = true; }),
                Line("2", "B000", "22030001", l => { l.AlcoholicStrengthByVolumeInPercentage = 5m; l.AlcoholicStrengthByVolumeInPercentageSpecified = true; l.DegreePlato = 12m; l.DegreePlatoSpecified = true; }),
                Line("3", "E430", "27101943", l => { l.Density = 830m; l.DensitySpecified = true; l.BiofuelContentMeetsQualityRequirements = yes; l.BiofuelContentMeetsQualityRequirementsSpecified = true; }),
                Line("4", "T200", "24022090", l => { l.FiscalMarkUsedFlag = yes; l.FiscalMarkUsedFlagSpecified = true; l.MaxRetailPrice = 20m; l.MaxRetailPriceSpecified = true;
                    ((IBodyEad)l).FiscalMark = new PlTypes.LSDFiscalMarkType { Value = "Znaki akcyzy", language = "pl" }; }),
            };

            var content = manager.GetContent(document);

            var validation = manager.Validate(content);
            Assert.True(validation.IsSuccess, validation.ErrorMessage + string.Join("; ", validation.Errors.Select(e => e.Message)));
            // The loaded body is read straight from the bytes, not from the model that was filled,
            // so each assert below checks what was actually written.
            var loaded = ((DocumentModel<PL815Type>)manager.GetInitialData(content).DocumentModel).Message.Body.SubmittedDraftOfEADESAD;
            Assert.Equal("PL00000000001", loaded.PlaceOfDispatchTrader.ReferenceOfTaxWarehouse);
            Assert.Equal("PL1234567890", loaded.TransportArrangerTrader.VatNumber);
            // Index 1 is the line numbered "2", the only one that sets DegreePlato to 12.
            Assert.Equal(12m, loaded.BodyEadEsad[1].DegreePlato);
            Assert.Equal("pl", loaded.BodyEadEsad[3].FiscalMark.language);
            // ExampleCheck.Errors returns the messages of the validator example's rules for the
            // content, and an empty result means no rule fired.
            Assert.Empty(ExampleCheck.Errors(content));
        }

        /// <summary>
        /// This is a full-length ARC shared by the IE871 and IE837 tests. Those tests later cut it
        /// to "25PLA" to make the validator example report an R030 error.
        /// </summary>
        private const string Arc = "25PLA0000000000000015";

        /// <summary>
        /// An IE871 from each submitter filled through its form's fields: the trader section that the submitter type asks for, the
        /// global explanation and an analysed line with its quantity and explanation. It is saved valid and read back, the validator
        /// example finds nothing in it, and it checks the ARC where the form puts it.
        /// </summary>
        [Theory]
        [InlineData("1", "PL00000000001")]
        [InlineData("2", "PL00000000002")]
        public void IE871_FromEachSubmitter_IsSavedValid_ReadBack_AndPassesTheValidatorExample(string submitterType, string trader)
        {
            // The test runs once per data row, with submitter type "1" and then type "2", each
            // with its own sender.
            var manager = new IE871ProcessManager(Dict);
            var document = (DocumentModel<IE871.IE871Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = trader;
            var explanation = document.Message.Body.ExplanationOnReasonForShortage;
            explanation.ExciseMovementEad.AdministrativeReferenceCode = Arc;
            explanation.Attributes.SubmitterType = submitterType;
            // Submitter type "1" fills the consignor section and type "2" the consignee section,
            // so exactly one trader section is present in each run.
            if (submitterType == "1")
                explanation.ConsignorTrader = Trader(new IE871.ConsignorTraderType(), trader);
            else
                explanation.ConsigneeTrader = Trader(new IE871.ConsigneeTraderType(), trader);
            explanation.Analysis.GlobalExplanation = new IE871.LSDComplementaryInformationType { Value = "Ubytek naturalny", language = "pl" };
            // The line is added through the observable collection, yet it is read back through
            // BodyAnalysis. This shows that the collection feeds the serialised array.
            // ActualQuantitySpecified must be true for the value 90 to be written.
            explanation.BodyAnalysisObservableCollection.Add(new IE871.BodyAnalysisType { BodyRecordUniqueReference = "1", ExciseProductCode = "W200", ActualQuantity = 90, ActualQuantitySpecified = true,
                Explanation = new IE871.LSDComplementaryInformationType { Value = "Stłuczka", language = "pl" } });

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            var loaded = ((DocumentModel<IE871.IE871Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ExplanationOnReasonForShortage;
            // The identifier set through Traderid comes back as TraderExciseNumber on the
            // consignor type and as Traderid on the consignee type.
            Assert.Equal(trader, submitterType == "1" ? loaded.ConsignorTrader.TraderExciseNumber : loaded.ConsigneeTrader.Traderid);
            Assert.Equal(90m, loaded.BodyAnalysis.Single().ActualQuantity);
            Assert.Empty(ExampleCheck.Errors(content));
            // After the clean check, the same model is changed and serialised again. The shortened
            // ARC must produce an error whose text starts with "R030 ". The trailing space keeps
            // codes that merely begin with those characters from matching.
            explanation.ExciseMovementEad.AdministrativeReferenceCode = "25PLA";
            Assert.Contains(ExampleCheck.Errors(manager.GetContent(document)), e => e.StartsWith("R030 "));
        }

        /// <summary>
        /// An IE837 with explanation code 0 ("Inne") and its complementary information in a language: saved valid, read back, nothing
        /// found by the validator example, and its ARC checked where the form puts it.
        /// </summary>
        [Fact]
        public void IE837_WithExplanationCode0AndItsText_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            var manager = new IE837ProcessManager(Dict);
            // As in the IE871 test, the sender is set on Message.Header.
            var document = (DocumentModel<IE837.IE837Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = "PL00000000001";
            var explanation = document.Message.Body.ExplanationOnDelayForDelivery;
            explanation.ExciseMovementEad.AdministrativeReferenceCode = Arc;
            // The submitter identification matches the message sender, and submitter type "1" is
            // used.
            explanation.Attributes.SubmitterIdentification = "PL00000000001";
            explanation.Attributes.SubmitterType = "1";
            // Explanation code "0" goes together with a free-text ComplementaryInformation that
            // carries a language. The read-back checks that this text survives.
            explanation.Attributes.ExplanationCode = "0";
            explanation.Attributes.ComplementaryInformation = new IE837.LSDComplementaryInformationType { Value = "Awaria pojazdu", language = "pl" };

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            Assert.Equal("Awaria pojazdu", ((DocumentModel<IE837.IE837Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ExplanationOnDelayForDelivery.Attributes.ComplementaryInformation.Value);
            Assert.Empty(ExampleCheck.Errors(content));
            // The same ARC mutation as in the IE871 test shows that R030 is also checked on this
            // message's ARC.
            explanation.ExciseMovementEad.AdministrativeReferenceCode = "25PLA";
            Assert.Contains(ExampleCheck.Errors(manager.GetContent(document)), e => e.StartsWith("R030 "));
        }

        /// <summary>
        /// An IE813 to a tax warehouse, to a registered consignee with a new transport arranger (arrangement 4) and to export,
        /// filled through its form's sections: the new consignee and the delivery place with their language, or the delivery-place
        /// office alone. It is saved valid and read back without the sections not added, and the validator example finds nothing in it.
        /// </summary>
        [Theory]
        [InlineData("1", "PL00000000003", false)]
        [InlineData("2", "DE00000000003", true)]
        [InlineData("6", null, false)]
        public void IE813_ToEachDestination_IsSavedValid_ReadBack_AndPassesTheValidatorExample(string destination, string consignee, bool otherArranger)
        {
            var manager = new IE813ProcessManager(Dict);
            // The three rows change the destination to "1", "2" and "6". Only the row for "2" also
            // changes the transport arranger.
            var document = (DocumentModel<IE813.IE813Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = "PL00000000001";
            var change = document.Message.Body.ChangeOfDestination;
            change.UpdateEadEsad.AdministrativeReferenceCode = Arc;
            change.UpdateEadEsad.JourneyTime = "D02";
            change.DestinationChanged.DestinationTypeCode = destination;
            // When a consignee is given, the same identifier fills both the new consignee and the
            // delivery-place trader. Otherwise only the delivery-place customs office is set. The
            // delivery place is therefore either a trader or an office, never both.
            if (consignee != null)
            {
                change.DestinationChanged.NewConsigneeTrader = Trader(new IE813.TraderType(), consignee);
                change.DestinationChanged.DeliveryPlaceTrader = Trader(new IE813.TraderType(), consignee);
            }
            else
                change.DestinationChanged.DeliveryPlaceCustomsOffice = new IE813.CustomsOfficeType { ReferenceNumber = "PL000000" };
            // The changed arrangement needs its Specified flag to be written at all, and this test
            // always pairs it with a new arranger trader.
            if (otherArranger)
            {
                change.UpdateEadEsad.ChangedTransportArrangement = Gallatro.Emcs.Common.MessagesModel.Business.TCL.TransportArrangement.Item4;
                change.UpdateEadEsad.ChangedTransportArrangementSpecified = true;
                change.NewTransportArrangerTrader = Trader(new IE813.NewTransporterTraderType(), "PL1234567890");
            }

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            var loaded = ((DocumentModel<IE813.IE813Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ChangeOfDestination;
            // The null-conditional reads turn a section that was never added into null instead of
            // an exception. In this way the asserts prove that no empty section appears after
            // reloading.
            Assert.Equal(consignee == null ? null : "pl", loaded.DestinationChanged.DeliveryPlaceTrader?.language);
            // The customs office comes back only in the row without a consignee, and it is null in
            // the other rows.
            Assert.Equal(consignee == null ? "PL000000" : null, loaded.DestinationChanged.DeliveryPlaceCustomsOffice?.ReferenceNumber);
            // The new arranger's Traderid comes back as VatNumber, and only in the row that set
            // it.
            Assert.Equal(otherArranger ? "PL1234567890" : null, loaded.NewTransportArrangerTrader?.VatNumber);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        [Fact]
        public void PL705_WithTheRequestingOperator_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            var manager = new PL705ProcessManager(Dict);
            var document = (DocumentModel<PL705.PL705Type>)manager.GetInitialData(null).DocumentModel;
            document.Message.Header.MessageSender = "PL00000000001";
            // The requesting operator is set to the same value as the sender. The read-back
            // compares this field alone.
            document.Message.Body.ExternalRequest.Attributes.RequestingEconomicOperator = "PL00000000001";
            // The RequestedListOfCodes value "1" is written as given, and this test does not read
            // it back.
            document.Message.Body.ExternalRequest.RequestedListOfCodes = "1";

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            Assert.Equal("PL00000000001", ((DocumentModel<PL705.PL705Type>)manager.GetInitialData(content).DocumentModel).Message.Body.ExternalRequest.Attributes.RequestingEconomicOperator);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        /// <summary>
        /// A cancellation (IE810) and a rejection (IE819) for the reason "0 – Inne", each with the complementary information and its
        /// language that their forms take: saved valid, read back, and the validator example finds nothing (no C154, no C161).
        /// </summary>
        [Fact]
        public void CancellationAndRejection_ForReasonOther_KeepTheirComplementaryInformation_AndPassTheValidatorExample()
        {
            var ie810 = new IE810ProcessManager(Dict);
            // The cancellation and the rejection are built with two separate managers, and each
            // manager serialises and validates only its own model.
            var cancellation = (DocumentModel<IE810.IE810Type>)ie810.GetInitialData(null).DocumentModel;
            cancellation.Header.MessageSender = "PL00000000001";
            // Both messages use the same ARC, and the rejection also gives a sequence number.
            cancellation.Message.Body.CancellationOfEAD.ExciseMovementEad.AdministrativeReferenceCode = "26PL00000000000000001";
            cancellation.Message.Body.CancellationOfEAD.Cancellation.CancellationReasonCode = "0";
            cancellation.Message.Body.CancellationOfEAD.Cancellation.ComplementaryInformation = new IE810.LSDComplementaryInformationType { Value = "Zmiana kontrahenta", language = "pl" };
            var ie819 = new IE819ProcessManager(Dict);
            var rejection = (DocumentModel<IE819.IE819Type>)ie819.GetInitialData(null).DocumentModel;
            rejection.Header.MessageSender = "PL00000000002";
            var alert = rejection.Message.Body.AlertOrRejectionOfEADESAD;
            alert.ExciseMovement.AdministrativeReferenceCode = "26PL00000000000000001";
            alert.ExciseMovement.SequenceNumber = "1";
            alert.AlertOrRejection.DateOfAlertOrRejection = new DateTime(2026, 12, 3);
            alert.AlertOrRejection.EadEsadRejectedFlag = TCL.Flag.YES_OR_TRUE;
            // The reason is added to the collection before its ComplementaryInformation is set.
            // The later read-back still sees the text, because the collection holds this same
            // instance and GetContent runs only after the assignment.
            var reason = new IE819.AlertOrRejectionOfEadEsadReasonType { AlertOrRejectionOfMovementReasonCode = "0" };
            alert.AlertOrRejectionOfEadEsadReasonObservableCollection.Add(reason);
            reason.ComplementaryInformation = new IE819.LSDComplementaryInformationType { Value = "Nie zamawiano", language = "pl" };

            var content810 = ie810.GetContent(cancellation);
            var content819 = ie819.GetContent(rejection);

            // Both validations are joined in one assert, so a failure does not tell which message
            // failed.
            Assert.True(ie810.Validate(content810).IsSuccess && ie819.Validate(content819).IsSuccess);
            Assert.Equal("pl", ((DocumentModel<IE810.IE810Type>)ie810.GetInitialData(content810).DocumentModel).Message.Body.CancellationOfEAD.Cancellation.ComplementaryInformation.language);
            Assert.Equal("Nie zamawiano", ((DocumentModel<IE819.IE819Type>)ie819.GetInitialData(content819).DocumentModel).Message.Body.AlertOrRejectionOfEADESAD.AlertOrRejectionOfEadEsadReason.Single().ComplementaryInformation.Value);
            // The errors of the two messages are concatenated, and the assert demands that the
            // combined list is empty.
            Assert.Empty(ExampleCheck.Errors(content810).Concat(ExampleCheck.Errors(content819)));
        }

        /// <summary>
        /// Reports of receipt (PL818) filled through the form's fields with an unsatisfactory reason "0 – Inne" and its complementary
        /// information, for a related e-AD to a registered consignee with the destination office, for an export without it: saved valid,
        /// read back, and the validator example given the related e-AD finds nothing (no C105, no C126).
        /// </summary>
        [Theory]
        [InlineData("2")]
        [InlineData("6")]
        public void PL818_DestinationOfficeAndOtherUnsatisfactoryReason_PassTheValidatorExampleWithTheRelatedEad(string destination)
        {
            // This PL818ProcessManager comes from the Logic.EAD.ProcessManager namespace, not from
            // the imported ProcessManagers one, so the name is fully qualified.
            var manager = new Logic.EAD.ProcessManager.PL818ProcessManager(Dict);
            var document = (DocumentModel<PL818.PL818Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000002";
            var report = document.Message.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee;
            report.ExciseMovement.AdministrativeReferenceCode = "26PL00000000000000001";
            report.ExciseMovement.SequenceNumber = "1";
            report.ConsigneeTrader = new PlTypes.ConsigneeTraderType { Traderid = "PL00000000002", TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Kraków", language = "pl" };
            // For destination "6" the destination office is left out, and for "2" it is set. The
            // read-back below checks that this choice survives.
            report.DestinationOffice = destination == "6" ? null : new PlTypes.CustomsOfficeType { ReferenceNumber = "PL000000" };
            report.ReportOfReceiptExport.DateOfArrivalOfExciseProducts = new DateTime(2026, 12, 3);
            // The global conclusion also depends on the row: EXIT_ACCEPTED_ALTHOUGH_UNSATISFACTORY
            // for "6" and RECEIPT_ACCEPTED_ALTHOUGH_UNSATISFACTORY for "2".
            report.ReportOfReceiptExport.GlobalConclusionOfReceipt = destination == "6" ? TCL.GlobalConclusionOfReceipt.EXIT_ACCEPTED_ALTHOUGH_UNSATISFACTORY : TCL.GlobalConclusionOfReceipt.RECEIPT_ACCEPTED_ALTHOUGH_UNSATISFACTORY;
            var line = new PL818.BodyReportOfReceiptExportType { BodyRecordUniqueReference = "1", ExciseProductCode = "W200" };
            // The line is added before its unsatisfactory reason is added. This works because the
            // collection keeps the same line instance that the next statement fills.
            report.BodyReportOfReceiptExportObservableCollection.Add(line);
            line.UnsatisfactoryReasonObservableCollection.Add(new PL818.UnsatisfactoryReasonType { UnsatisfactoryReasonCode = "0",
                ComplementaryInformation = new PlTypes.LSDComplementaryInformationType { Value = "Uszkodzone opakowania", language = "pl" } });

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            var loaded = ((DocumentModel<PL818.PL818Type>)manager.GetInitialData(content).DocumentModel).Message.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee;
            Assert.Equal("Uszkodzone opakowania", loaded.BodyReportOfReceiptExport.Single().UnsatisfactoryReason.Single().ComplementaryInformation.Value);
            Assert.Equal(destination == "6" ? null : "PL000000", loaded.DestinationOffice?.ReferenceNumber);
            // ErrorsWithRelatedEad receives the destination type of the related e-AD. This lets
            // the example run the rules that depend on it and still find nothing.
            Assert.Empty(ExampleCheck.ErrorsWithRelatedEad(content, destination));
        }

        /// <summary>
        /// The guarantee of the PL814 and PL815 drafts with a guarantor trader (guarantor type 2, the first transporter's guarantee):
        /// the trader's address and language and, on PL815, the guarantor's TIN that the forms take are saved valid and read back, and
        /// the validator example finds nothing in the guarantee (no C101, C002, PL_TIN).
        /// </summary>
        [Fact]
        public void DraftGuarantee_WithAGuarantorTrader_KeepsItsAddressLanguageAndTin_AndPassesTheValidatorExample()
        {
            // One guarantor instance is shared by both drafts, so both are serialised with the
            // same address, language and VAT number.
            var guarantor = new PlTypes.GuarantorTraderType { VatNumber = "PL1234567890", TraderName = "Przewoźnik", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            var pl814 = new PL814ProcessManager(Dict);
            var delivery = (DocumentModel<PL814.PL814Type>)pl814.GetInitialData(null).DocumentModel;
            var draft814 = delivery.Message.Body.SubmittedDraftOfDelivery;
            delivery.Header.MessageSender = "PL00000000001";
            draft814.EadDraft.LocalReferenceNumber = "00000000001000012026001";
            draft814.EadDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            // The PL814 draft takes its guarantor as an array, while the PL815 draft further down
            // adds it through GuarantorTraderObservableCollection. The two models expose the list
            // in different ways.
            draft814.MovementGuarantee.GuarantorTypeCode = TCL.GuarantorTypeCode.Item2;
            draft814.MovementGuarantee.GuarantorTrader = new[] { guarantor };
            // Both drafts also get a first transporter whose identifier equals the guarantor's VAT
            // number.
            draft814.FirstTransporterTrader = Trader(new PlTypes.TransportTraderType(), "PL1234567890");
            var pl815 = new PL815ProcessManager(Dict);
            var submitted = (DocumentModel<PL815Type>)pl815.GetInitialData(null).DocumentModel;
            var draft815 = submitted.Message.Body.SubmittedDraftOfEADESAD;
            submitted.Header.MessageSender = "PL00000000001";
            draft815.EadEsadDraft.LocalReferenceNumber = "00000000001000012026001";
            draft815.EadEsadDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            draft815.MovementGuarantee.GuarantorTypeCode = TCL.GuarantorTypeCode.Item2;
            draft815.MovementGuarantee.GuaranteeReferenceNumber = "26PL0000GT00000001";
            // Only the PL815 guarantee sets GuarantorTIN, and only PL815 reads it back.
            draft815.MovementGuarantee.GuarantorTIN = "PL1234567890";
            draft815.MovementGuarantee.GuarantorTraderObservableCollection.Add(guarantor);
            draft815.FirstTransporterTrader = Trader(new PlTypes.TransportTraderType(), "PL1234567890");
            // The empty callback builds one plain goods line with just the defaults from Line.
            draft815.BodyEadEsad = new[] { Line("1", "E700", "27111211", l => { }) };

            var content814 = pl814.GetContent(delivery);
            var content815 = pl815.GetContent(submitted);

            Assert.True(pl814.Validate(content814).IsSuccess && pl815.Validate(content815).IsSuccess);
            Assert.Equal("pl", ((DocumentModel<PL814.PL814Type>)pl814.GetInitialData(content814).DocumentModel).Message.Body.SubmittedDraftOfDelivery.MovementGuarantee.GuarantorTrader.Single().language);
            var loaded815 = ((DocumentModel<PL815Type>)pl815.GetInitialData(content815).DocumentModel).Message.Body.SubmittedDraftOfEADESAD.MovementGuarantee;
            Assert.Equal("PL1234567890", loaded815.GuarantorTIN);
            Assert.Equal("Warszawa", loaded815.GuarantorTrader.Single().City);
            // Only errors whose path contains "/MovementGuarantee/" fail this test. Errors
            // elsewhere in these partly filled drafts are tolerated.
            Assert.DoesNotContain(ExampleCheck.Errors(content814).Concat(ExampleCheck.Errors(content815)), error => error.Contains("/MovementGuarantee/"));
        }

        /// <summary>
        /// A transhipment (PL812) changing the transport arrangement to 4, with the new transport arranger that the form takes through
        /// the trader control: saved valid, read back, and the validator example finds nothing (no C103).
        /// </summary>
        [Fact]
        public void PL812_ChangedTransportArrangementWithTheNewArranger_IsSavedValid_AndPassesTheValidatorExample()
        {
            var manager = new PL812ProcessManager(Dict);
            var document = (DocumentModel<PL812.PL812Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000001";
            // The transhipment gets an ARC, a sequence number, the competent authority, a date
            // with a time of day and a transport mode before the arrangement is changed.
            var transhipment = document.Message.Body.TranshipmentOfProducts;
            transhipment.ExciseMovementEad.AdministrativeReferenceCode = "26PL00000000000000001";
            transhipment.ExciseMovementEad.SequenceNumber = "1";
            transhipment.TranshipmentDetails.CompetentAuthorityReferenceNumber = "PL000000";
            transhipment.TranshipmentDetails.DateAndTimeOfTranshipment = new DateTime(2026, 12, 3, 10, 0, 0);
            transhipment.TranshipmentDetails.TransportModeCode = "3";
            // Arrangement Item4 is written only because its Specified flag is set, and it is
            // paired with the new arranger trader.
            transhipment.TranshipmentDetails.ChangedTransportArrangement = TCL.TransportArrangement.Item4;
            transhipment.TranshipmentDetails.ChangedTransportArrangementSpecified = true;
            transhipment.NewTransportArrangerTrader = Trader(new PlTypes.TransportTraderType(), "PL1234567890");
            transhipment.TransportDetails = new[] { new PlTypes.TransportDetailsType { TransportUnitCode = "1", IdentityOfTransportUnits = "WA12345" } };

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            // The arranger's Traderid comes back as VatNumber, which matches the behaviour of the
            // PL815 and IE813 transport traders.
            Assert.Equal("PL1234567890", ((DocumentModel<PL812.PL812Type>)manager.GetInitialData(content).DocumentModel).Message.Body.TranshipmentOfProducts.NewTransportArrangerTrader.VatNumber);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        /// <summary>
        /// A splitting (PL825) into a part for a tax warehouse with its delivery place and the place's language, and an export part with
        /// the delivery-place customs office, as the form takes them: saved valid, read back, and the validator example finds nothing
        /// (no C002, no C164).
        /// </summary>
        [Fact]
        public void PL825_DeliveryPlaceLanguageAndExportCustomsOffice_AreSavedValid_AndPassTheValidatorExample()
        {
            var manager = new PL825ProcessManager(Dict);
            var document = (DocumentModel<PL825.PL825Type>)manager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000001";
            // The upstream ARC and the member state of splitting are set once for the whole
            // operation, and each part is then added in the loop.
            document.Message.Body.SubmittedDraftOfSplittingOperation.SplittingEad.UpstreamArc = "26PL00000000000000001";
            document.Message.Body.SubmittedDraftOfSplittingOperation.MsaOfSplitting.MemberStateCode = "PL";
            // The loop creates one split per destination, in order: Item1 first, then Item6. The
            // read-back indexes below rely on that order.
            foreach (var destination in new[] { TCL.SplittingDestinationTypeCode.Item1, TCL.SplittingDestinationTypeCode.Item6 })
            {
                var split = new PL825.SplitDetailsEadType();
                // The split is added to the collection before its fields are set, and this holds
                // because the collection stores this same instance.
                document.Message.Body.SplitDetailsEadObservableCollection.Add(split);
                // The integer value of the enum is appended to a fixed prefix, so each split's LRN
                // carries its own destination value.
                split.LocalReferenceNumber = "0000000000100001202600" + (int)destination;
                split.JourneyTime = "D02";
                split.DestinationChanged.DestinationTypeCode = destination;
                split.NewConsigneeTrader = new PlTypes.ConsigneeTraderType { Traderid = "PL00000000002", TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Kraków", language = "pl" };
                // The Item1 split gets a delivery-place trader and no office, while the Item6
                // split gets only the customs office. Each part therefore has exactly one kind of
                // delivery place.
                split.DeliveryPlaceTrader = destination == TCL.SplittingDestinationTypeCode.Item1 ? Trader(new PlTypes.DeliveryPlaceTraderType(), "PL00000000003") : null;
                split.DeliveryPlaceCustomsOffice = destination == TCL.SplittingDestinationTypeCode.Item6 ? new PlTypes.CustomsOfficeType { ReferenceNumber = "PL000000" } : null;
                // Each split has one goods line with gross mass 120 above net mass 100 and ten CT
                // packages.
                split.BodyEadObservableCollection.Add(new PL825.BodyEadType { BodyRecordUniqueReference = "1", ExciseProductCode = "E700", CnCode = "27111211", Quantity = 100, GrossMass = 120, NetMass = 100,
                    Package = new[] { new PlTypes.PackageType { KindOfPackages = "CT", NumberOfPackages = "10" } } });
            }

            var content = manager.GetContent(document);

            Assert.True(manager.Validate(content).IsSuccess);
            // loaded[0] is the Item1 split and loaded[1] is the Item6 split, in the order they
            // were added.
            var loaded = ((DocumentModel<PL825.PL825Type>)manager.GetInitialData(content).DocumentModel).Message.Body.SubmittedDraftOfSplittingOperation.SplitDetailsEad;
            Assert.Equal("pl", loaded[0].DeliveryPlaceTrader.language);
            Assert.Equal("PL000000", loaded[1].DeliveryPlaceCustomsOffice.ReferenceNumber);
            Assert.Empty(ExampleCheck.Errors(content));
        }

        /// <summary>
        /// Fills the common trader fields through IDeliveryPlaceTraderType and returns the same
        /// instance. Because the method is generic, the concrete type is kept, so the result can be
        /// assigned directly to a typed property. The read-backs show Traderid coming back as
        /// ReferenceOfTaxWarehouse, VatNumber or TraderExciseNumber, depending on the type.
        /// </summary>
        private static T Trader<T>(T trader, string id) where T : IDeliveryPlaceTraderType
        {
            trader.Traderid = id;
            trader.TraderName = "Podmiot";
            trader.StreetName = "Polna";
            trader.Postcode = "00-001";
            trader.City = "Warszawa";
            trader.language = "pl";
            return trader;
        }

        /// <summary>
        /// Builds one PL815 goods line with fixed quantity 100, gross mass 120, net mass 100 and
        /// one package of ten CT. It then hands the line to the callback to add the fields of its
        /// product. The callback is invoked directly, so it must not be null.
        /// </summary>
        private static FullBodyEadEsadType Line(string number, string product, string cnCode, Action<FullBodyEadEsadType> fields)
        {
            var line = new FullBodyEadEsadType { BodyRecordUniqueReference = number, ExciseProductCode = product, CnCode = cnCode, Quantity = 100, GrossMass = 120, NetMass = 100,
                Package = new[] { new PlTypes.PackageType { KindOfPackages = "CT", NumberOfPackages = "10" } } };
            fields(line);
            return line;
        }

        [Fact]
        public void EnvelopedPL815_IsUnwrappedTypedCheckedAndOpenedForEditing()
        {
            // The PL815 document is wrapped in a TraderToEAD envelope under a Message element,
            // which is the shape an enveloped file has.
            var file = "<TraderToEAD xmlns=\"http://www.mf.gov.pl/schematy/EAD/TraderToEAD/2025/02/\"><Message>" + Pl815Xml() + "</Message></TraderToEAD>";
            // After the envelope is removed, the returned bytes must hold the bare PL815 document.
            // All the checks below work on those bytes.
            var content = new EnvelopeRemover().RemoveEnvelopeIfExists(Encoding.UTF8.GetBytes(file));

            // The type is detected from the content itself, and the test expects PL815.
            var type = DocumentTypeHelper.GetDocumentTypeFromContent(content, DocumentType.PL019);
            // The version is passed by ref, so it needs an initial value. It must read 14 from the
            // unwrapped namespace.
            int version = 0;
            Assert.Equal(DocumentType.PL815, type);
            Assert.True(XmlHelper.TryGetContentVersion(content, ref version));
            Assert.Equal(14, version);
            // This is an XSD check for the detected type. Its errors are joined into the failure
            // message.
            var validation = new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(content, type);
            Assert.True(validation.IsSuccess, string.Join("; ", validation.Errors.Select(e => e.Message)));
            // The access check must accept a draft whose submission type is "1".
            Assert.True(new MessageAccessResolver().ResolveMessageAccess(content, type));
            // Because PL815 is not print-only, the file is opened for editing rather than only
            // printed.
            Assert.False(DocumentTypeHelper.IsPrintOnly(type));

            var loaded = new PL815ProcessManager(Dict).GetInitialData(content);
            Assert.True(loaded.IsSuccess);
            // "LRN-1" comes from Pl815Xml, which proves that the unwrapped content was parsed into
            // the model.
            Assert.Equal("LRN-1", ((DocumentModel<PL815Type>)loaded.DocumentModel).Message.Body.SubmittedDraftOfEADESAD.EadEsadDraft.LocalReferenceNumber);
        }

        [Fact]
        public void EsadFile_IsRefusedByTheAccessCheck()
        {
            // This is the same document as before, except that the submission type is "3", and the
            // access check must refuse it.
            var content = Encoding.UTF8.GetBytes(Pl815Xml(submissionType: "3"));

            Assert.False(new MessageAccessResolver().ResolveMessageAccess(content, DocumentType.PL815));
        }

        [Fact]
        public void WrongVersion_IsRefused()
        {
            // With the older namespace the version read must not be 14.
            var content = Encoding.UTF8.GetBytes(Pl815Xml(ns: "http://www.mf.gov.pl/schematy/EAD/PL815/2019/10/"));
            int version = 0;

            // The && short-circuits, so the version is compared only when reading succeeds. The
            // assert passes whether reading fails or the version differs.
            Assert.False(XmlHelper.TryGetContentVersion(content, ref version) && version == 14);
        }

        [Fact]
        public void PrintOnlyMessage_IsPrintedToPdf()
        {
            // This PL802 has an empty Body. Its Header elements use a default namespace instead of
            // the t prefix.
            var content = Encoding.UTF8.GetBytes("<PL802 xmlns=\"http://www.mf.gov.pl/schematy/EAD/PL802/2025/02/\"><Header xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13\">" +
                "<MessageSender>NDEA.PL</MessageSender><DateOfPreparation>2025-03-01</DateOfPreparation><TimeOfPreparation>10:00:00</TimeOfPreparation></Header><Body/></PL802>");
            var type = DocumentTypeHelper.GetDocumentTypeFromContent(content, DocumentType.PL019);
            // A Guid file name in the temp folder keeps runs from writing over each other's PDF.
            var pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            Assert.True(DocumentTypeHelper.IsPrintOnly(type));

            // For a print-only type the generic DocumentProcessManager, built from the detected
            // type, does the printing, with no typed manager involved.
            var result = new DocumentProcessManager(type).SavePdfDocument(content, pdf);

            Assert.True(result.IsSuccess, result.ErrorMessage);
            // The first four bytes must be the "%PDF" signature that every PDF file starts with.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            File.Delete(pdf);
        }

        [Fact]
        public void PL818_IsPrintedInEmergencyMode()
        {
            var manager = new Logic.EAD.ProcessManager.PL818ProcessManager(Dict);
            // The PL818 is serialised straight from a new, unfilled model. Printing must succeed
            // even on an empty report.
            var content = manager.GetContent(manager.GetInitialData(null).DocumentModel);
            var pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");

            // The third argument is true, which puts the print into emergency mode.
            var result = manager.SavePdfDocument(content, pdf, true);

            Assert.True(result.IsSuccess, result.ErrorMessage);
            Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            File.Delete(pdf);
        }

        [Fact]
        public void CodeLists_BoundByTheForms_ReturnTheirEntries()
        {
            // Unlike the type list test, this provider is given Dict, because the code lists below
            // are read from the dictionary.
            var provider = new DictionaryDataProvider(Dict);

            // The excise product list must hold E430 in category "E". The packaging, CN and
            // language lists must hold the codes used by the form tests above.
            Assert.Contains(provider.GetEADExciseProducts(), p => p.Value.ExciseProductCode == "E430" && p.Value.ExciseProductsCategoryCode == "E");
            Assert.Contains(provider.GetPackagingCodes(), p => ((PackagingCodeType)p.Value).PackagingCode == "CT");
            Assert.Contains(provider.GetCnCodes(), c => c.Value == "27101943");
            Assert.Contains(provider.GetLanguageCodes(), l => l.Value == "pl");
            Assert.Contains(provider.GetCorrespondenceCnCodeExciseProduct(), c => c.Value == "22030001");
            // Every list in this array must be non-empty, and a failure inside Assert.All names
            // the failing index.
            Assert.All(new[]
            {
                provider.GetCountryDictionary(), provider.GetNationalAdministrationCodeDictionary(), provider.GetTransportModes(),
                provider.GetTransportUnitCodes(), provider.GetUnsatisfactoryReasonCodes(), provider.GetWineGrowingZoneDictionary(),
                provider.GetWineOperationDictionary(), provider.GetAlertOrRejectionOfEadReasonCodes(), provider.GetCancellationReasonCodeDictionary(),
                provider.GetDelayExplanationTypeDictionary(), provider.GetMsaOfSplittingCodeDictionary(),
            }, list => Assert.NotEmpty(list));
            // The first entry of the nullable transport mode list has a null Value.
            Assert.Null(provider.GetTransportModesNullable()[0].Value);
            Assert.Contains(provider.GetDocumentTypeNullable(), d => d.Value == "1");
            Assert.Contains(provider.GetDestinationTypeCodes(), d => d.Value == DestinationTypeCode.RegisteredConsignee && d.DisplayMember == "Zarejestrowany odbiorca");
            // The Flag dictionary is keyed by the EnumStringAttribute string, and "1" must be one
            // of its values.
            Assert.Contains(provider.GetStringEnumDictionary<Flag, Gallatro.Emcs.Common.Common.Enums.EnumStringAttribute>(), f => f.Value == "1");
        }

        [Fact]
        public void OriginAndDestinationLists_HoldOnlyCodesTheAccessCheckAccepts_EachOnce()
        {
            var provider = new DictionaryDataProvider(Dict);
            // Each origin code, destination code and changed destination code becomes a small XML
            // element whose text comes from EnumHelper.GetXmlCode, which is the text the forms
            // would write.
            var codes = provider.GetOriginTypeCodes().Select(i => "<OriginTypeCode>" + EnumHelper.GetXmlCode(i.Value) + "</OriginTypeCode>")
                .Concat(provider.GetDestinationTypeCodes().Select(i => "<DestinationTypeCode>" + EnumHelper.GetXmlCode(i.Value) + "</DestinationTypeCode>"))
                .Concat(provider.GetChangedDestinationTypeCodes().Select(i => "<DestinationTypeCode>" + EnumHelper.GetXmlCode(i.Value) + "</DestinationTypeCode>"))
                .ToList();

            // Destination code 7 must be offered, because the PL814 test above writes
            // DestinationTypeCode Item7.
            Assert.Contains("<DestinationTypeCode>7</DestinationTypeCode>", codes);
            // Each fragment is wrapped in a bare PL815 element with no namespace and passed to the
            // access check. The fragment is the failure message, so a refused code is named in the
            // output.
            Assert.All(codes, code => Assert.True(new MessageAccessResolver().ResolveMessageAccess(Encoding.UTF8.GetBytes("<PL815>" + code + "</PL815>"), DocumentType.PL815), code));
            // The wine category list must contain exactly one entry whose display text is "Inne".
            Assert.Single(provider.GetEnumDictionary<CategoryOfWineProduct, Gallatro.Emcs.Common.Common.Enums.Description>(), i => i.DisplayMember == "Inne");
        }

        [Fact]
        public void GuarantorRule_AnswersForCodesOnEachSide()
        {
            // Item2 must count as a one-guarantor code and Item123 as a two-guarantor code.
            Assert.Contains(GuarantorTypeCode.Item2, GuarantorTraderHelper.OneGuarantorCodes);
            Assert.Contains(GuarantorTypeCode.Item123, GuarantorTraderHelper.TwoGuarantorCodes);
            // Item1 must appear in neither set. That matches the PL815 draft above, which uses
            // Item1 with only a reference number and no guarantor trader.
            Assert.DoesNotContain(GuarantorTypeCode.Item1, GuarantorTraderHelper.OneGuarantorCodes.Concat(GuarantorTraderHelper.TwoGuarantorCodes));
        }

        [Fact]
        public void ZeroRatedRule_AnswersForCnCodesOnEachSide()
        {
            // Two CN codes must fall under the zero-rated rule, and at least one code from the
            // dictionary must as well.
            Assert.True(ZeroRatedExciseTaxHelper.CnCodesWhichApplies("27050000"));
            Assert.True(ZeroRatedExciseTaxHelper.CnCodesWhichApplies("27101211"));
            Assert.Contains(new DictionaryDataProvider(Dict).GetCnCodes(), c => ZeroRatedExciseTaxHelper.CnCodesWhichApplies(c.Value));
            // The two codes used on the PL815 goods lines above must not fall under the rule.
            Assert.False(ZeroRatedExciseTaxHelper.CnCodesWhichApplies("27101943"));
            Assert.False(ZeroRatedExciseTaxHelper.CnCodesWhichApplies("22030001"));
        }
    }
}
