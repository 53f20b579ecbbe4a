/*
 * Drives the e-DD process managers the way the edit page does. Each test asks a manager for an
 * empty model with GetInitialData(null) and fills its message tree. It then serializes the tree
 * with GetContent and checks the bytes with the same manager's Validate. Most tests also reopen
 * the bytes through GetInitialData(xml) to compare fields, or pass them to ExampleCheck.Errors.
 * Header and Trader are shared helpers that write a fixed header and a trader with a fixed address
 * and language. Each test builds its own managers from the DD733 dictionary, so the tests share no
 * state.
 */
using Emcs.Tests.BusinessValidator;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using Logic.EDD.Utils;
using System;
using System.Linq;
using System.Text;
using Xunit;
using DeliveryTraderTypeType = Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryTraderTypeType;
using DeliveryClosingFlagType = Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryClosingFlagType;
using DeliveryDocumentModeFlag = Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryDocumentModeFlag;
using ExciseDutyRateType = Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.ExciseDutyRateType;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// New e-DD documents as the edit page handles them: empty document (InitiateView(null)), filled, validated and saved
    /// (GetContent), then opened again or checked with the validator example.
    /// </summary>
    public class EditPageTests
    {
        [Fact]
        public void NewDD815_IsFilledSavedToValidXmlAndReadBack()
        {
            // The manager is built from the DD733 dictionary bytes; every manager in this file is
            // built from the same dictionary.
            var processManager = new DD815ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());

            // A null argument asks for a new, empty document instead of parsing content. IsSuccess
            // is asserted first, so a failed creation stops the test here rather than at the cast
            // or a later field access.
            var created = processManager.GetInitialData(null);
            Assert.True(created.IsSuccess);
            // DocumentModel is cast to DocumentModel<DD815Type> to reach its Header and its
            // Message tree.
            var document = (DocumentModel<DD815Type>)created.DocumentModel;

            // The sender goes on the model's own Header, while recipient and identifier go on
            // Message.Header. The reopen check at the end reads the sender back from Header.
            document.Header.MessageSender = "PL00000000001";
            document.Message.Header.MessageRecipient = "NDEA.PL";
            document.Message.Header.MessageIdentifier = "MSG-7";
            // The test relies on draft being the object held inside the model, because GetContent
            // below is given document, not draft.
            SubmittedDraftOfEDDType draft = document.Message.Body.SubmittedDraftOfEDD;
            draft.DDDraft.LocalReferenceNumber = "LRN-7";
            draft.DDDraft.DateOfDispatch = new DateTime(2025, 3, 11);
            // Traderid is a choice element: ItemElementName picks which identifier kind Item is
            // written as, here an excise number.
            draft.ConsignorTrader.Traderid = new TraderidType { ItemElementName = ItemChoiceType.ExciseNumber, Item = "PL00000000001" };
            draft.ConsignorTrader.TraderName = "Łódzka Spółka";
            // This is the only goods line. Quantity is a decimal literal, so after the round trip
            // it compares exactly with 1500m.
            draft.BodyEDD = new[] { new FullBodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "E430", CnCode = "27101943", Quantity = 1500m } };

            // Validate runs on the bytes GetContent produced, not on the model, so it checks
            // exactly what would be saved.
            byte[] xml = processManager.GetContent(document);
            var validation = processManager.Validate(xml);
            // On failure the message joins every error's Message with "; " and appends
            // ErrorMessage, so a rejected document shows why.
            Assert.True(validation.IsSuccess, string.Join("; ", validation.Errors.ConvertAll(e => e.Message)) + validation.ErrorMessage);

            // Reopening the saved bytes follows the path of an existing file. The asserts below
            // cover a header string, a draft string, a date and a decimal, so each kind of value
            // is checked after the round trip.
            var reopened = (DocumentModel<DD815Type>)processManager.GetInitialData(xml).DocumentModel;
            Assert.Equal("PL00000000001", reopened.Header.MessageSender);
            Assert.Equal("LRN-7", reopened.Message.Body.SubmittedDraftOfEDD.DDDraft.LocalReferenceNumber);
            // DateOfDispatch is cast to DateTime so both arguments of Assert.Equal have one type.
            Assert.Equal(new DateTime(2025, 3, 11), (DateTime)reopened.Message.Body.SubmittedDraftOfEDD.DDDraft.DateOfDispatch);
            Assert.Equal(1500m, reopened.Message.Body.SubmittedDraftOfEDD.BodyEDD[0].Quantity);
        }

        /// <summary>
        /// A DD815 filled through the fields its form binds: every trader with its type, identifier kind and language, transport
        /// mode 0 with its text, a goods line with its masses, density, biofuel flag and commercial description in a language
        /// and a line of spirits with its alcoholic strength. It is saved valid, read back, and the validator example (which
        /// needs the trader types, C127, and C047 under the names it reads) finds nothing in it.
        /// </summary>
        [Fact]
        public void DD815_FilledThroughTheFormsFields_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            // Unlike the first test, this one does not assert that creation succeeded before
            // casting the model.
            var processManager = new DD815ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            var document = (DocumentModel<DD815Type>)processManager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000001";
            document.Message.Header.MessageRecipient = "NDEA.PL";
            document.Message.Header.MessageIdentifier = "MSG-8";
            SubmittedDraftOfEDDType draft = document.Message.Body.SubmittedDraftOfEDD;
            draft.DDDraft.LocalReferenceNumber = "00000000001000000012026";
            draft.DDDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            draft.DDDraft.JourneyTime = "D02";
            // Each party comes from Trader, so it carries its type, identifier kind, name, address
            // and language. Consignor and place of dispatch use excise numbers; consignee and
            // delivery place use tax numbers.
            draft.ConsignorTrader = Trader(DeliveryTraderTypeType.AuthorisedWarehouseKeeper, ItemChoiceType.ExciseNumber, "PL00000000001");
            draft.PlaceOfDispatchTrader = Trader(DeliveryTraderTypeType.TaxWarehouse, ItemChoiceType.ExciseNumber, "PL00000000001");
            draft.ConsigneeTrader = Trader(DeliveryTraderTypeType.ConsumingTrader, ItemChoiceType.TaxNumber, "1234567890");
            draft.DeliveryPlaceTrader = Trader(DeliveryTraderTypeType.ConsumingTrader, ItemChoiceType.TaxNumber, "1234567890");
            // This guarantee carries a reference number; the import test below gives only the
            // guarantor type.
            draft.DDMovementGuarantee = new GuaranteeType { GuarantorTypeCode = GuarantorTypeCode.Item1, GuaranteeReferenceNumber = "GRN-1" };
            draft.TransportMode.TransportModeCode = "0";
            draft.TransportMode.ComplementaryInformation = new LSDDDComplementaryInformation350Type { Value = "Przesyłka kurierska", language = "pl" };
            // Each optional value is paired with its Specified flag set to true. XmlSerializer
            // writes a value-type member that has a Specified companion only when the flag is
            // true. Without these flags the masses, density, biofuel flag and alcoholic strength
            // would not reach the XML, and the reopen checks would fail.
            draft.BodyEDD = new[] { new FullBodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "E430", CnCode = "27101943", Quantity = 1500m,
                GrossWeight = 1300m, GrossWeightSpecified = true, NetWeight = 1250m, NetWeightSpecified = true, Density = 830m, DensitySpecified = true,
                BiofuelContentMeetsQualityRequirements = Flag.YES_OR_TRUE, BiofuelContentMeetsQualityRequirementsSpecified = true,
                CommercialDescription = new LSDDDComplementaryInformation350Type { Value = "Olej napędowy", language = "pl" },
                Package = new[] { new PackageType { KindOfPackages = "VL" } } },
                new FullBodyEDDType { BodyRecordUniqueReference = "2", ExciseProductCode = "S200", CnCode = "22084011", Quantity = 70m, AlcoholicStrength = 40m, AlcoholicStrengthSpecified = true,
                    Package = new[] { new PackageType { KindOfPackages = "BO", NumberOfPackages = "100" } } } };

            // The fuel line has a package kind only, while the spirits line also gives a number of
            // packages.
            byte[] xml = processManager.GetContent(document);

            var validation = processManager.Validate(xml);
            Assert.True(validation.IsSuccess, string.Join("; ", validation.Errors.ConvertAll(e => e.Message)) + validation.ErrorMessage);
            // The reopened model is cast and navigated in one expression; only its draft is kept
            // for the checks.
            var reopened = ((DocumentModel<DD815Type>)processManager.GetInitialData(xml).DocumentModel).Message.Body.SubmittedDraftOfEDD;
            // DeliveryTraderTypeBinding is the property Trader sets, so this checks that the
            // trader type survives saving and reading.
            Assert.Equal(DeliveryTraderTypeType.ConsumingTrader, reopened.ConsigneeTrader.DeliveryTraderTypeBinding);
            // Trader sets language "pl" on every party; this checks it on the delivery place.
            Assert.Equal("pl", reopened.DeliveryPlaceTrader.language);
            Assert.Equal(830m, reopened.BodyEDD[0].Density);
            Assert.Equal("pl", reopened.BodyEDD[0].CommercialDescription.language);
            // ExampleCheck.Errors returns the validator example's findings for the saved bytes;
            // Assert.Empty lists them if any remain.
            Assert.Empty(ExampleCheck.Errors(xml));
        }

        /// <summary>
        /// A DD815 import as its form gives it: delivery mode 2 with its SAD number and the import office section, the consignor
        /// also the consignee. Saved valid, the validator example finds nothing in it (RuleDD_DispatchImportOffice among others).
        /// </summary>
        [Fact]
        public void DD815Import_WithItsImportOffice_PassesTheValidatorExample()
        {
            var processManager = new DD815ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            var document = (DocumentModel<DD815Type>)processManager.GetInitialData(null).DocumentModel;
            // The sender given to Header is the same tax number used below for consignor and
            // consignee.
            Header(document.Message.Header, "1234567890");
            SubmittedDraftOfEDDType draft = document.Message.Body.SubmittedDraftOfEDD;
            draft.DDDraft.LocalReferenceNumber = "01234567890000000002026";
            draft.DDDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            draft.DDDraft.JourneyTime = "D02";
            // Mode and closing flag are picked from the form's enums in Logic.EDD.Models.
            // EnumCodeHelper.Convert turns them into the message-model enums aliased at the top of
            // the file.
            draft.DDDraft.DeliveryDocumentMode = EnumCodeHelper.Convert<DeliveryDocumentModeFlag>(Logic.EDD.Models.DeliveryDocumentModeFlag._2);
            // Without the Specified flag the delivery document mode would not be serialized.
            draft.DDDraft.DeliveryDocumentModeSpecified = true;
            draft.DDDraft.DeliveryClosingFlag = EnumCodeHelper.Convert<DeliveryClosingFlagType>(Logic.EDD.Models.DeliveryClosingFlagType.pack);
            // The SAD number is added through ImportSadObservableCollection, the collection the
            // form binds, rather than by assigning an array.
            draft.DDDraft.ImportSadObservableCollection.Add(new ImportSadType { ImportSadNumber = "26PL00000000000001" });
            draft.ConsignorTrader = Trader(DeliveryTraderTypeType.ConsumingTrader, ItemChoiceType.TaxNumber, "1234567890");
            draft.ConsigneeTrader = Trader(DeliveryTraderTypeType.ConsumingTrader, ItemChoiceType.TaxNumber, "1234567890");
            // This fills the import office section for the import mode.
            draft.PlaceOfDispatchCustomsOffice = new DispatchAndImportCustomsOfficesType { DispatchImportOfficeReferenceNumber = "PL301000" };
            // This guarantee gives only the guarantor type, without a reference number.
            draft.DDMovementGuarantee = new GuaranteeType { GuarantorTypeCode = GuarantorTypeCode.Item1 };
            draft.TransportMode.TransportModeCode = "3";
            draft.BodyEDD = new[] { new FullBodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "S200", CnCode = "22084011", Quantity = 70m, AlcoholicStrength = 40m, AlcoholicStrengthSpecified = true } };

            byte[] xml = processManager.GetContent(document);

            // Only IsSuccess is asserted here, so a failure does not show the schema errors as the
            // first two tests do.
            Assert.True(processManager.Validate(xml).IsSuccess);
            Assert.Empty(ExampleCheck.Errors(xml));
        }

        /// <summary>
        /// A DD815B in each mode its form offers (delivery 0, return 1): consignees with their delivery places, transport mode 0
        /// with its text. Saved valid, the validator example finds nothing in it (no RuleDD_MessageType_DeliveryDocumentModeRestriction).
        /// </summary>
        [Theory]
        [InlineData(Logic.EDD.Models.DeliveryDocumentModeFlag.notDividedIntoPacks, DeliveryTraderTypeType.RegisteredConsignee, DeliveryTraderTypeType.ConsumingBusinessEntity)]
        [InlineData(Logic.EDD.Models.DeliveryDocumentModeFlag.dividedIntoPacks, DeliveryTraderTypeType.IntercessoryTrader, DeliveryTraderTypeType.ConsumingTrader)]
        public void DD815B_InEachModeOfItsForm_PassesTheValidatorExample(Logic.EDD.Models.DeliveryDocumentModeFlag mode, DeliveryTraderTypeType consignor, DeliveryTraderTypeType consignee)
        {
            // delivery is true for the notDividedIntoPacks row, which then uses excise duty rate
            // Item2 and closing flag pack. The dividedIntoPacks row uses Item1 and wholeDocument.
            bool delivery = mode == Logic.EDD.Models.DeliveryDocumentModeFlag.notDividedIntoPacks;
            var processManager = new DD815BProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            // DD815BType is written with its full namespace, because only the DD815 message
            // namespace is imported in this file.
            var document = (DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.DD815B.DD815BType>)processManager.GetInitialData(null).DocumentModel;
            Header(document.Message.Header, "PL00000000001");
            var draft = document.Message.Body.SubmittedDraftOfEDD;
            draft.DDDraft.LocalReferenceNumber = "00000000001000000012026";
            draft.DDDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            draft.DDDraft.JourneyTime = "D02";
            // The mode comes from the theory row and goes through the same EnumCodeHelper.Convert
            // as in the import test.
            draft.DDDraft.DeliveryDocumentMode = EnumCodeHelper.Convert<DeliveryDocumentModeFlag>(mode);
            draft.DDDraft.DeliveryDocumentModeSpecified = true;
            draft.DDDraft.ExciseDutyRate = EnumCodeHelper.Convert<ExciseDutyRateType>(delivery ? Logic.EDD.Models.ExciseDutyRateType.Item2 : Logic.EDD.Models.ExciseDutyRateType.Item1);
            draft.DDDraft.DeliveryClosingFlag = EnumCodeHelper.Convert<DeliveryClosingFlagType>(delivery ? Logic.EDD.Models.DeliveryClosingFlagType.pack : Logic.EDD.Models.DeliveryClosingFlagType.wholeDocument);
            draft.ConsignorTrader = Trader(consignor, ItemChoiceType.ExciseNumber, "PL00000000001");
            // GuaranteeType is qualified with the DD815B namespace, because the unqualified name
            // resolves to the imported DD815 type used in the tests above.
            draft.DDMovementGuarantee = new Gallatro.Emcs.Common.MessagesModel.Business.DD815B.GuaranteeType { GuarantorTypeCode = GuarantorTypeCode.Item1 };
            // One consignee and its delivery place are added as a ConsigneeTradersType pair
            // through the bound collection. Both parties use the consignee type of the theory row
            // and the same tax number.
            draft.ConsigneeTradersObservableCollection.Add(new ConsigneeTradersType { ConsigneeTrader = Trader(consignee, ItemChoiceType.TaxNumber, "1234567890"), DeliveryPlaceTrader = Trader(consignee, ItemChoiceType.TaxNumber, "1234567890") });
            draft.TransportMode.TransportModeCode = "0";
            draft.TransportMode.ComplementaryInformation = new LSDDDComplementaryInformation350Type { Value = "Poczta", language = "pl" };
            // In DD815B, BodyEDD holds a single FullBodyEDDType, not the array used in DD815.
            draft.BodyEDD = new FullBodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "E430", CnCode = "27101943", Quantity = 1000m, Density = 830m, DensitySpecified = true,
                BiofuelContentMeetsQualityRequirements = Flag.YES_OR_TRUE, BiofuelContentMeetsQualityRequirementsSpecified = true, Package = new[] { new PackageType { KindOfPackages = "VL" } } };

            byte[] xml = processManager.GetContent(document);

            Assert.True(processManager.Validate(xml).IsSuccess);
            Assert.Empty(ExampleCheck.Errors(xml));
        }

        /// <summary>
        /// A DD815C coal delivery with the codes its form offers (mode deliveryTransMainly, consignor exportSenderCode with a NIP,
        /// consignee exportReceiveClassCode with a PESEL), transport mode 0 with its text: the validator example finds nothing in it.
        /// </summary>
        [Fact]
        public void DD815CCoalDelivery_WithTheCodesOfItsForm_PassesTheValidatorExample()
        {
            var processManager = new DD815CProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            // The DD815C model is cast to its own message type, written with the full namespace.
            var document = (DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.DD815C.DD815CType>)processManager.GetInitialData(null).DocumentModel;
            Header(document.Message.Header, "1234567890");
            var draft = document.Message.Body.SubmittedDraftOfEDD;
            draft.DDDraft.LocalReferenceNumber = "01234567890000000002026";
            draft.DDDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            draft.DDDraft.JourneyTime = "D02";
            draft.DDDraft.DeliveryDocumentMode = EnumCodeHelper.Convert<DeliveryDocumentModeFlag>(Logic.EDD.Models.DeliveryDocumentModeFlag.deliveryTransMainly);
            draft.DDDraft.DeliveryDocumentModeSpecified = true;
            // The closing flag is the form's _3 member, converted like the other enums.
            draft.DDDraft.DeliveryClosingFlag = EnumCodeHelper.Convert<DeliveryClosingFlagType>(Logic.EDD.Models.DeliveryClosingFlagType._3);
            // The deferred submission flag is set together with its Specified flag, so that it is
            // written.
            draft.DDDraft.DeferredSubmissionFlag = Flag.YES_OR_TRUE;
            draft.DDDraft.DeferredSubmissionFlagSpecified = true;
            // The trader types are the form's export codes converted to the message enum, not
            // members of the message enum used directly.
            draft.ConsignorTrader = Trader(EnumCodeHelper.Convert<DeliveryTraderTypeType>(Logic.EDD.Models.DeliveryTraderTypeType.exportSenderCode), ItemChoiceType.TaxNumber, "1234567890");
            // The consignee is identified with a PersonalId, the third identifier kind used in
            // this file.
            draft.ConsigneeTrader = Trader(EnumCodeHelper.Convert<DeliveryTraderTypeType>(Logic.EDD.Models.DeliveryTraderTypeType.exportReceiveClassCode), ItemChoiceType.PersonalId, "12345678901");
            draft.TransportMode.TransportModeCode = "0";
            draft.TransportMode.ComplementaryInformation = new LSDDDComplementaryInformation350Type { Value = "Odbiór własny", language = "pl" };
            // DD815C goods lines are BodyEDDType items added through BodyEDDObservableCollection,
            // not FullBodyEDDType arrays.
            draft.BodyEDDObservableCollection.Add(new BodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "C100", CnCode = "27011100", Quantity = 1000m });

            byte[] xml = processManager.GetContent(document);

            Assert.True(processManager.Validate(xml).IsSuccess);
            Assert.Empty(ExampleCheck.Errors(xml));
        }

        /// <summary>
        /// The "0 – Inne" codes with their text on the change and cancellation forms: DD810 reason 0, DD813 and DD813B transport
        /// mode 0. The validator example reports neither C154 nor C162, and the DD813 invoice date given with its "podano" is saved.
        /// </summary>
        [Fact]
        public void CancellationAndChanges_WithCodeZeroAndItsText_AndTheInvoiceDate_PassTheValidatorExample()
        {
            // The three managers below share this one dictionary byte array.
            byte[] dictionary = DictionaryResourceProvider.GetDD733Dictionary();
            var cancellationManager = new DD810ProcessManager(dictionary);
            var cancellation = (DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.DD810.DD810Type>)cancellationManager.GetInitialData(null).DocumentModel;
            Header(cancellation.Message.Header, "PL00000000001");
            cancellation.Message.Body.CancellationOfEDD.DeliveryDocumentAdministrativeReferenceCode = "25PLD0000000000000012";
            // Reason code "0" is sent with complementary text and its language, which is what the
            // C154 check below is about.
            cancellation.Message.Body.CancellationOfEDD.Cancellation.CancellationReasonCode = "0";
            cancellation.Message.Body.CancellationOfEDD.Cancellation.ComplementaryInformation = new LSDDDComplementaryInformation350Type { Value = "Pomyłka w e-DD", language = "pl" };
            var changeManager = new DD813ProcessManager(dictionary);
            // DD813 is cast straight to Logic.EDD.Models.DD813.DD813Type, not to a DocumentModel.
            // Its update is reached through change.Body, while its header is reached through
            // change.Message.Header.
            var change = (Logic.EDD.Models.DD813.DD813Type)changeManager.GetInitialData(null).DocumentModel;
            Header(change.Message.Header, "PL00000000001");
            var update = change.Body.ChangeOfDestination.UpdateEDD;
            update.DocumentReference.DeliveryDocumentAdministrativeReferenceCode = "25PLD0000000000000012";
            // The invoice date only reaches the XML because InvoiceDateSpecified is also set; the
            // last assert checks that it does.
            update.InvoiceDate = new DateTime(2025, 3, 10);
            update.InvoiceDateSpecified = true;
            update.TransportMode.TransportModeCode = "0";
            update.TransportMode.ComplementaryInformation = new LSDDDComplementaryInformation350Type { Value = "Poczta", language = "pl" };
            var collectiveManager = new DD813BProcessManager(dictionary);
            var collective = (DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.DD813B.DD813BType>)collectiveManager.GetInitialData(null).DocumentModel;
            Header(collective.Message.Header, "PL00000000001");
            collective.Message.Body.ChangeOfDestination.UpdateEDD.DocumentReference.DeliveryDocumentAdministrativeReferenceCode = "25PLD0000000000000012";
            collective.Message.Body.ChangeOfDestination.UpdateEDD.TransportMode.TransportModeCode = "0";
            collective.Message.Body.ChangeOfDestination.UpdateEDD.TransportMode.ComplementaryInformation = new LSDDDComplementaryInformation350Type { Value = "Poczta", language = "pl" };

            // All three documents are serialized before any of them is checked.
            byte[] cancellationXml = cancellationManager.GetContent(cancellation), changeXml = changeManager.GetContent(change), collectiveXml = collectiveManager.GetContent(collective);

            // One assert covers all three validations, so a failure does not say which document
            // was rejected.
            Assert.True(cancellationManager.Validate(cancellationXml).IsSuccess && changeManager.Validate(changeXml).IsSuccess && collectiveManager.Validate(collectiveXml).IsSuccess);
            // Only errors starting with C154 fail this check; ExampleCheck may report other codes
            // for the cancellation.
            Assert.DoesNotContain(ExampleCheck.Errors(cancellationXml), e => e.StartsWith("C154"));
            // The findings for the change and the collective change are concatenated, so neither
            // document may report C162.
            Assert.DoesNotContain(ExampleCheck.Errors(changeXml).Concat(ExampleCheck.Errors(collectiveXml)), e => e.StartsWith("C162"));
            // The saved bytes are decoded as UTF-8 and searched for the exact element text, so the
            // date must be written in year-month-day form with no time part.
            Assert.Contains("<InvoiceDate>2025-03-10</InvoiceDate>", Encoding.UTF8.GetString(changeXml));
        }

        /// <summary>
        /// Writes the sender the test passes, plus a fixed recipient and a fixed message
        /// identifier. Every document built with it therefore carries the same identifier. It is
        /// internal and static, so it can be reached from elsewhere in this assembly.
        /// </summary>
        internal static void Header(Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType header, string sender)
        {
            header.MessageSender = sender;
            header.MessageRecipient = "NDEA.PL";
            header.MessageIdentifier = "MSG-9";
        }

        /// <summary>
        /// Builds a trader with a fixed name, address and language "pl", then writes the identifier
        /// kind and value. TraderidBinding is not created here; the code writes into the instance
        /// the new TraderType already holds.
        /// </summary>
        private static TraderType Trader(DeliveryTraderTypeType type, ItemChoiceType idKind, string id)
        {
            var trader = new TraderType { DeliveryTraderTypeBinding = type, TraderName = "Podmiot", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            trader.TraderidBinding.ItemElementName = idKind;
            trader.TraderidBinding.Item = id;
            return trader;
        }
    }
}
