using Emcs.Tests.BusinessValidator;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using Logic.EDD.Utils;
using System;
using Xunit;
using DeliveryTraderTypeType = Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryTraderTypeType;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// A new DD815 as the edit page handles it: empty document (InitiateView(null)), filled, validated and saved
    /// (GetContent), then opened again.
    /// </summary>
    public class EditPageTests
    {
        [Fact]
        public void NewDD815_IsFilledSavedToValidXmlAndReadBack()
        {
            var processManager = new DD815ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());

            var created = processManager.GetInitialData(null);
            Assert.True(created.IsSuccess);
            var document = (DocumentModel<DD815Type>)created.DocumentModel;

            document.Header.MessageSender = "PL00000000001";
            document.Message.Header.MessageRecipient = "NDEA.PL";
            document.Message.Header.MessageIdentifier = "MSG-7";
            SubmittedDraftOfEDDType draft = document.Message.Body.SubmittedDraftOfEDD;
            draft.DDDraft.LocalReferenceNumber = "LRN-7";
            draft.DDDraft.DateOfDispatch = new DateTime(2025, 3, 11);
            draft.ConsignorTrader.Traderid = new TraderidType { ItemElementName = ItemChoiceType.ExciseNumber, Item = "PL00000000001" };
            draft.ConsignorTrader.TraderName = "Łódzka Spółka";
            draft.BodyEDD = new[] { new FullBodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "E430", CnCode = "27101943", Quantity = 1500m } };

            byte[] xml = processManager.GetContent(document);
            var validation = processManager.Validate(xml);
            Assert.True(validation.IsSuccess, string.Join("; ", validation.Errors.ConvertAll(e => e.Message)) + validation.ErrorMessage);

            var reopened = (DocumentModel<DD815Type>)processManager.GetInitialData(xml).DocumentModel;
            Assert.Equal("PL00000000001", reopened.Header.MessageSender);
            Assert.Equal("LRN-7", reopened.Message.Body.SubmittedDraftOfEDD.DDDraft.LocalReferenceNumber);
            Assert.Equal(new DateTime(2025, 3, 11), (DateTime)reopened.Message.Body.SubmittedDraftOfEDD.DDDraft.DateOfDispatch);
            Assert.Equal(1500m, reopened.Message.Body.SubmittedDraftOfEDD.BodyEDD[0].Quantity);
        }

        /// <summary>
        /// A DD815 filled through the fields its form binds: every trader with its type, identifier kind and language, the goods
        /// line with its masses, density, biofuel flag and commercial description in a language. It is saved valid, read back,
        /// and the validator example (which needs the trader types) finds nothing in it.
        /// </summary>
        [Fact]
        public void DD815_FilledThroughTheFormsFields_IsSavedValid_ReadBack_AndPassesTheValidatorExample()
        {
            var processManager = new DD815ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            var document = (DocumentModel<DD815Type>)processManager.GetInitialData(null).DocumentModel;
            document.Header.MessageSender = "PL00000000001";
            document.Message.Header.MessageRecipient = "NDEA.PL";
            document.Message.Header.MessageIdentifier = "MSG-8";
            SubmittedDraftOfEDDType draft = document.Message.Body.SubmittedDraftOfEDD;
            draft.DDDraft.LocalReferenceNumber = "00000000001000000012026";
            draft.DDDraft.DateOfDispatch = new DateTime(2026, 12, 2);
            draft.DDDraft.JourneyTime = "D02";
            draft.ConsignorTrader = Trader(DeliveryTraderTypeType.AuthorisedWarehouseKeeper, ItemChoiceType.ExciseNumber, "PL00000000001");
            draft.PlaceOfDispatchTrader = Trader(DeliveryTraderTypeType.TaxWarehouse, ItemChoiceType.ExciseNumber, "PL00000000001");
            draft.ConsigneeTrader = Trader(DeliveryTraderTypeType.ConsumingTrader, ItemChoiceType.TaxNumber, "1234567890");
            draft.DeliveryPlaceTrader = Trader(DeliveryTraderTypeType.ConsumingTrader, ItemChoiceType.TaxNumber, "1234567890");
            draft.DDMovementGuarantee = new GuaranteeType { GuarantorTypeCode = GuarantorTypeCode.Item1, GuaranteeReferenceNumber = "GRN-1" };
            draft.TransportMode.TransportModeCode = "3";
            draft.BodyEDD = new[] { new FullBodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "E430", CnCode = "27101943", Quantity = 1500m,
                GrossMass = 1300m, GrossMassSpecified = true, NetMass = 1250m, NetMassSpecified = true, Density = 830m, DensitySpecified = true,
                BiofuelContentMeetsQualityRequirements = Flag.YES_OR_TRUE, BiofuelContentMeetsQualityRequirementsSpecified = true,
                CommercialDescription = new LSDDDComplementaryInformation350Type { Value = "Olej napędowy", language = "pl" },
                Package = new[] { new PackageType { KindOfPackages = "VL" } } } };

            byte[] xml = processManager.GetContent(document);

            var validation = processManager.Validate(xml);
            Assert.True(validation.IsSuccess, string.Join("; ", validation.Errors.ConvertAll(e => e.Message)) + validation.ErrorMessage);
            var reopened = ((DocumentModel<DD815Type>)processManager.GetInitialData(xml).DocumentModel).Message.Body.SubmittedDraftOfEDD;
            Assert.Equal(DeliveryTraderTypeType.ConsumingTrader, reopened.ConsigneeTrader.DeliveryTraderTypeBinding);
            Assert.Equal("pl", reopened.DeliveryPlaceTrader.language);
            Assert.Equal(830m, reopened.BodyEDD[0].Density);
            Assert.Equal("pl", reopened.BodyEDD[0].CommercialDescription.language);
            Assert.Empty(ExampleCheck.Errors(xml));
        }

        private static TraderType Trader(DeliveryTraderTypeType type, ItemChoiceType idKind, string id)
        {
            var trader = new TraderType { DeliveryTraderTypeBinding = type, TraderName = "Podmiot", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            trader.TraderidBinding.ItemElementName = idKind;
            trader.TraderidBinding.Item = id;
            return trader;
        }
    }
}
