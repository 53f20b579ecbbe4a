using Gallatro.Emcs.Common.MessagesModel.Business.DD815;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using Logic.EDD.Utils;
using System;
using Xunit;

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
    }
}
