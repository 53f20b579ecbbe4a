/*
 * Builds DD818 and DD818B documents through their process managers, fills them the way the forms
 * do, serialises them and checks the result. Each test follows the same order: create a manager
 * from the DD733 dictionary, take a fresh model from GetInitialData, edit it, then turn it into
 * bytes with GetContent. Those bytes are then checked in one or more ways: by matching text in the
 * XML, by the manager's own Validate, by ExampleCheck, or by the business Validator paired with a
 * related DD801B. No state is shared between tests; each builds its own manager and document.
 */
using Emcs.Tests.BusinessValidator;
using EMCS.BusinessValidator;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Example;
using EMCS.BusinessValidator.Types;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818;
using Gallatro.Emcs.Common.MessagesModel.Business.DD818B;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Logic.EDD.Models;
using Logic.EDD.ProcessManagers;
using Logic.EDD.Utils;
using System;
using System.IO;
using System.Text;
using System.Xml;
using Xunit;
using DeliveryTraderTypeType = Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.DeliveryTraderTypeType;
using DD818Type = Logic.EDD.Models.DD818.DD818Type;
using GlobalConclusionOfReceipt = Logic.EDD.Models.GlobalConclusionOfReceipt;

namespace Emcs.Tests.GeneratorEDD
{
    /// <summary>
    /// The DD818 members that DD818ViewModel.GlobalConclusionOfReceiptBinding works through: the conclusion set under
    /// the form's name is written with its code, the goods report and the refused quantity reach the XML; the DD818 and
    /// DD818B fields the forms bind, checked with the validator example.
    /// </summary>
    public class DD818BindingTests
    {
        [Fact]
        public void ConclusionGoodsAndRefusedQuantity_AreWrittenWithTheirCodes()
        {
            var processManager = new DD818ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            // GetInitialData(null) gives an empty document. The cast to DD818Type is what exposes
            // both the Body and BodyBinding views used below.
            var document = (DD818Type)processManager.GetInitialData(null).DocumentModel;

            // The conclusion is set through the binding's model enum. The assertion on the XML
            // expects the code 4 from _4, so this also checks how the enum maps to its code.
            document.BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.ReportOfReceiptBinding.GlobalConclusionOfReceipt = GlobalConclusionOfReceipt._4;
            // The lines are added to the Body collection but later read through BodyBinding, so
            // both views must reach the same goods lines.
            document.Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceiptObservableCollection.Add(new BodyReportOfReceiptType { BodyRecordUniqueReference = "1", RefusedQuantityBinding = 12.5m });
            // A null quantity must leave RefusedQuantitySpecified false. Otherwise the Single
            // check below would find two matching lines and fail.
            document.Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceiptObservableCollection.Add(new BodyReportOfReceiptType { BodyRecordUniqueReference = "2", RefusedQuantityBinding = null });

            // The bytes are decoded as UTF-8 so that exact element text, such as 12.5 with no
            // padding zeros, can be matched as a substring.
            string xml = Encoding.UTF8.GetString(processManager.GetContent(document));

            Assert.Contains("<GlobalConclusionOfReceipt>4</GlobalConclusionOfReceipt>", xml);
            Assert.Contains("<RefusedQuantity>12.5</RefusedQuantity>", xml);
            Assert.Single(document.BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.BodyReportOfReceipt, g => g.RefusedQuantitySpecified);
            // Reading the conclusion back after GetContent checks that serialising did not change
            // the bound value.
            Assert.Equal(GlobalConclusionOfReceipt._4, document.BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.ReportOfReceiptBinding.GlobalConclusionOfReceipt);
        }

        /// <summary>
        /// A DD818 goods line with a shortage and its observed quantity, and an unsatisfactory reason 0 with its text: the
        /// validator example reports neither C067 nor C126, and both values are saved.
        /// </summary>
        [Fact]
        public void ShortageWithItsQuantity_AndReasonZeroWithItsText_PassTheValidatorExample()
        {
            var processManager = new DD818ProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            var document = (DD818Type)processManager.GetInitialData(null).DocumentModel;
            // The shared header helper fills the message header with this trader number so the
            // schema check can pass.
            EditPageTests.Header(document.Message.Header, "PL1234567890");
            document.Body.AcceptedOrRejectedReportOfReceipt.DocumentReference.DeliveryDocumentAdministrativeReferenceCode = "25PLD0000000000000012";
            document.BodyBinding.AcceptedOrRejectedReportOfReceiptBinding.ReportOfReceiptBinding.GlobalConclusionOfReceipt = GlobalConclusionOfReceipt._2;
            // Each optional value comes with its Specified flag set. The shortage indicator S is
            // converted from the model enum to the message enum with EnumCodeHelper.Convert.
            var line = new BodyReportOfReceiptType { BodyRecordUniqueReference = "1", ExciseProductCode = "E430", IndicatorOfShortageOrExcessSpecified = true, ObservedShortageOrExcess = 12.5m, ObservedShortageOrExcessSpecified = true,
                IndicatorOfShortageOrExcess = EnumCodeHelper.Convert<Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.IndicatorOfShortageOrExcess>(Logic.EDD.Models.IndicatorOfShortageOrExcess.S) };
            // Reason code 0 is given complementary text with a language attribute, the pair the
            // two rule codes below are checked against.
            line.UnsatisfactoryReasonObservableCollection.Add(new UnsatisfactoryReasonType { UnsatisfactoryReasonCode = "0", ComplementaryInformation = new LSDDDComplementaryInformation350Type { Value = "Uszkodzone opakowanie", language = "pl" } });
            document.Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceiptObservableCollection.Add(line);

            byte[] xml = processManager.GetContent(document);

            // Schema validation must succeed first, otherwise the rule check below would be
            // running on an invalid message.
            Assert.True(processManager.Validate(xml).IsSuccess);
            // Only errors starting with these two codes fail the test; other errors from the
            // example check are ignored.
            Assert.DoesNotContain(ExampleCheck.Errors(xml), e => e.StartsWith("C067") || e.StartsWith("C126"));
            Assert.Contains("<ObservedShortageOrExcess>12.5</ObservedShortageOrExcess>", Encoding.UTF8.GetString(xml));
        }

        /// <summary>
        /// A DD818B for a DD815B whose consignee had a delivery place (zero rate): the consignee line with its delivery place
        /// and its date of arrival (an attribute, as 001 reads it), validated with the related DD801B, gives no error and throws nothing.
        /// </summary>
        [Fact]
        public void DD818BWithDeliveryPlaces_ValidatedWithItsDD801B_GivesNoError()
        {
            var processManager = new DD818BProcessManager(DictionaryResourceProvider.GetDD733Dictionary());
            // The DD818B model is a DocumentModel<DD818BType>, so its fields are reached through
            // Message.Body rather than binding members.
            var document = (DocumentModel<DD818BType>)processManager.GetInitialData(null).DocumentModel;
            EditPageTests.Header(document.Message.Header, "PL00000000001");
            var report = document.Message.Body.AcceptedOrRejectedReportOfReceipt;
            report.DocumentReference.DeliveryDocumentAdministrativeReferenceCode = "25PLD0000000000000012";
            // Trader() is called twice, so the consignee and the delivery place get separate
            // objects with the same data.
            report.ConsigneeTradersObservableCollection.Add(new ConsigneeTradersReceiptType { ConsigneeTrader = Trader(), DeliveryPlaceTrader = Trader(), DateOfArrivalOfExciseProducts = new DateTime(2025, 3, 2) });
            // The excise product and CN codes match the BodyEDD of the related DD801B built below.
            report.BodyEDDInfo = new BodyEDDInfoType { ExciseProductCode = "E430", CnCode = "27101943" };

            byte[] xml = processManager.GetContent(document);

            Assert.True(processManager.Validate(xml).IsSuccess);
            var message = new XmlDocument();
            // The validator works on XmlDocument, so the bytes are loaded through a stream.
            message.Load(new MemoryStream(xml));
            var related = new XmlDocument();
            // The related DD801B is written inline. Its consignee and delivery place use the same
            // tax number and address as Trader(), so matching the two messages finds no
            // difference.
            related.LoadXml("<DD801B><Header><DateOfPreparation>2025-03-01</DateOfPreparation></Header><Body><EDDContainer><EDD><DateOfDispatch>2025-03-01</DateOfDispatch><ExciseDutyRate>2</ExciseDutyRate></EDD>" +
                "<ConsigneeTraders><ConsigneeTrader deliveryTraderType=\"4\"><Traderid><TaxNumber>1234567890</TaxNumber></Traderid></ConsigneeTrader><DeliveryPlaceTrader deliveryTraderType=\"4\"><Traderid><TaxNumber>1234567890</TaxNumber></Traderid>" +
                "<StreetName>Polna</StreetName><Postcode>00-001</Postcode><City>Warszawa</City></DeliveryPlaceTrader></ConsigneeTraders><BodyEDD><ExciseProductCode>E430</ExciseProductCode><CnCode>27101943</CnCode></BodyEDD></EDDContainer></Body></DD801B>");
            // The context pairs the message with its related message and gives both types and the
            // direction, which the validator uses to pick its rules.
            var context = new ValidationContext { Message = message, MessageType = MessageType.DD818B, RelatedMessage = related, RelatedMessageType = MessageType.DD801B, MessageSource = MessageDirection.ED };
            // The code lists are read from codelists.txt in the output folder. Assert.Empty
            // requires the validator to report no error at all.
            Assert.Empty(new Validator(new FileDictionary(Path.Combine(AppContext.BaseDirectory, "codelists.txt"))).Validate(context));
        }

        /// <summary>
        /// Builds a consignee trader identified by tax number, with the address the related DD801B
        /// repeats.
        /// </summary>
        private static TraderType Trader()
        {
            var trader = new TraderType { DeliveryTraderTypeBinding = DeliveryTraderTypeType.ConsumingBusinessEntity, TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            // ItemElementName chooses which identifier element Item is written as. Both must be
            // set or the number is written under the wrong name.
            trader.TraderidBinding.ItemElementName = ItemChoiceType.TaxNumber;
            trader.TraderidBinding.Item = "1234567890";
            return trader;
        }
    }
}
