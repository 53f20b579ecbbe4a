/*
 * Builds each message as an XML string from small helper methods. It pairs that message with a
 * ValidationContext that supplies the related message, movement or delivery document where needed,
 * then runs a new Validator over CodeLists. Most tests make two calls: a message that must give an
 * empty list, then the same message with one value changed, whose error is matched by rule name,
 * error code and exact text. Some tests only check that a named rule is absent, and the last
 * checks that an unsupported message type throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using Xunit;

namespace Emcs.Tests.BusinessValidator
{
    /// <summary>
    /// The business validator (001) through Validator.Validate: for each job a good message has no errors
    /// and a message with a known mistake is reported with its rule, error code and Polish text.
    /// </summary>
    public class ValidatorTests
    {
        /// <summary>
        /// One ARC is shared by the related IE801 and by every message that refers to the movement,
        /// so the references always match.
        /// </summary>
        private const string Arc = "25PLA0000000000000015";

        /// <summary>
        /// Only the sender and preparation date vary; recipient, time and message identifier are
        /// fixed. IE801, IE821, IE839 and DD839 write their own shorter headers instead of using
        /// this one.
        /// </summary>
        private static string Header(string sender, string date) =>
            $"<Header><MessageSender>{sender}</MessageSender><MessageRecipient>NDEA.PL</MessageRecipient><DateOfPreparation>{date}</DateOfPreparation><TimeOfPreparation>10:00:00</TimeOfPreparation><MessageIdentifier>M1</MessageIdentifier></Header>";

        /// <summary>
        /// LoadXml throws on malformed XML, so a typo in a test string fails the test before
        /// validation starts.
        /// </summary>
        private static XmlDocument Xml(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        /// <summary>
        /// The message is set on the context here, after the context is built, so one context
        /// factory serves both the passing and the failing message. A new Validator and CodeLists
        /// are made on every call, so nothing carries over between calls. The config dictionary
        /// reaches the second constructor only when it is given.
        /// </summary>
        private static List<SemanticError> Validate(ValidationContext context, string message, Dictionary<string, string> config = null)
        {
            context.Message = Xml(message);
            var validator = config == null ? new Validator(new CodeLists()) : new Validator(new CodeLists(), config);
            return validator.Validate(context);
        }

        private static void AssertReported(List<SemanticError> errors, string rule, SemanticErrorCode code, string message)
        {
            // All three values must match on a single error. Other errors in the list do not fail
            // the assertion.
            Assert.Contains(errors, e => e.RuleName == rule && e.SemanticErrorCode == code && e.Message == message);
        }

        private const string IE801 = "<IE801>" + "<Header><MessageSender>NDEA.PL</MessageSender><DateOfPreparation>2025-03-01</DateOfPreparation></Header>" +
            "<Body><EADESADContainer><ConsigneeTrader><Traderid>PL00000000002</Traderid></ConsigneeTrader>" +
            "<ExciseMovement><AdministrativeReferenceCode>" + Arc + "</AdministrativeReferenceCode></ExciseMovement>" +
            "<EadEsad><OriginTypeCode>1</OriginTypeCode><DateOfDispatch>2025-03-01</DateOfDispatch></EadEsad>" +
            "<HeaderEadEsad><DestinationTypeCode>1</DestinationTypeCode></HeaderEadEsad>" +
            "<BodyEadEsad><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>W200</ExciseProductCode><CnCode>22042109</CnCode></BodyEadEsad>" +
            "</EADESADContainer></Body></IE801>";

        /// <summary>
        /// The identifier element depends on the section: ConsignorTrader gets TraderExciseNumber,
        /// PlaceOfDispatchTrader gets ReferenceOfTaxWarehouse, and any other section gets Traderid.
        /// For example, Trader("DeliveryPlaceTrader", "PL00000000002") yields a DeliveryPlaceTrader
        /// with Traderid PL00000000002 plus the fixed name and address. The language "pl" is the
        /// one code in LanguageCodes.
        /// </summary>
        private static string Trader(string element, string id) =>
            $"<{element} language=\"pl\"><{(element == "ConsignorTrader" ? "TraderExciseNumber" : element == "PlaceOfDispatchTrader" ? "ReferenceOfTaxWarehouse" : "Traderid")}>{id}</{(element == "ConsignorTrader" ? "TraderExciseNumber" : element == "PlaceOfDispatchTrader" ? "ReferenceOfTaxWarehouse" : "Traderid")}><TraderName>Podmiot</TraderName><StreetName>Polna</StreetName><Postcode>00-001</Postcode><City>Warszawa</City></{element}>";

        /// <summary>
        /// Only the journey time varies, and every coded value is in CodeLists: transport unit 1,
        /// transport mode 3, packaging BO with a package count, and W200 with an alcoholic
        /// strength, because its entry carries the alcoholic-strength flag. The
        /// maximum-journey-time entry is keyed "3", the transport mode code used here.
        /// </summary>
        private static string PL815(string journeyTime) =>
            "<PL815>" + Header("PL00000000001", "2025-03-01") + "<Body><SubmittedDraftOfEADESAD>" +
            "<Attributes><SubmissionMessageType>1</SubmissionMessageType><MovementCode>K</MovementCode></Attributes>" +
            Trader("ConsigneeTrader", "PL00000000002") + Trader("ConsignorTrader", "PL00000000001") +
            Trader("PlaceOfDispatchTrader", "PL00000000001") + Trader("DeliveryPlaceTrader", "PL00000000002") +
            "<CompetentAuthorityDispatchOffice><ReferenceNumber>PL000000</ReferenceNumber></CompetentAuthorityDispatchOffice>" +
            "<TransportDetails><TransportUnitCode>1</TransportUnitCode><IdentityOfTransportUnits>WA12345</IdentityOfTransportUnits></TransportDetails>" +
            "<EadEsadDraft><LocalReferenceNumber>0000000000100001202501</LocalReferenceNumber><OriginTypeCode>1</OriginTypeCode><DateOfDispatch>2025-03-01</DateOfDispatch></EadEsadDraft>" +
            $"<HeaderEadEsad><DestinationTypeCode>1</DestinationTypeCode><JourneyTime>{journeyTime}</JourneyTime><TransportArrangement>1</TransportArrangement></HeaderEadEsad>" +
            "<TransportMode><TransportModeCode>3</TransportModeCode></TransportMode>" +
            "<MovementGuarantee><GuarantorTypeCode>1</GuarantorTypeCode><GuaranteeReferenceNumber>25PL0000GA0000001</GuaranteeReferenceNumber></MovementGuarantee>" +
            "<BodyEadEsad><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>W200</ExciseProductCode><CnCode>22042109</CnCode><Quantity>100</Quantity><GrossMass>120</GrossMass><NetMass>100</NetMass>" +
            "<AlcoholicStrengthByVolumeInPercentage>12</AlcoholicStrengthByVolumeInPercentage><Package><KindOfPackages>BO</KindOfPackages><NumberOfPackages>100</NumberOfPackages></Package></BodyEadEsad>" +
            "</SubmittedDraftOfEADESAD></Body></PL815>";

        [Fact]
        public void EadDraftPL815_JourneyTimeOverTheMaximumIsReported()
        {
            // No related message or movement is given, and ValidateWithRelatedMessageAndMovement
            // is switched off to match.
            var context = new ValidationContext { MessageType = MessageType.PL815, ValidateWithRelatedMessageAndMovement = false };
            Assert.Empty(Validate(context, PL815("D01")));

            var errors = Validate(new ValidationContext { MessageType = MessageType.PL815, ValidateWithRelatedMessageAndMovement = false }, PL815("D99"));
            // With the same code lists, D01 passes and D99 is reported under R054, with the value
            // quoted in the text.
            AssertReported(errors, "R054", SemanticErrorCode.INCORRECT_CODE_VALUE, "Reguła R054: Czas trwania przewozu – niepoprawna wartość: D99.");
        }

        /// <summary>
        /// The one argument fills both the new consignee and the new delivery place, so the two
        /// always change together.
        /// </summary>
        private static string IE813(string newConsignee) =>
            "<IE813>" + Header("PL00000000001", "2025-03-02") + "<Body><ChangeOfDestination>" +
            $"<UpdateEadEsad><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode><JourneyTime>D02</JourneyTime><ChangedTransportArrangement>1</ChangedTransportArrangement><TransportModeCode>3</TransportModeCode></UpdateEadEsad>" +
            "<DestinationChanged><DestinationTypeCode>1</DestinationTypeCode>" + Trader("NewConsigneeTrader", newConsignee) + Trader("DeliveryPlaceTrader", newConsignee) +
            "</DestinationChanged></ChangeOfDestination></Body></IE813>";

        /// <summary>
        /// The movement's consignee and delivery place are both PL00000000002, as in the related
        /// IE801. The IE813 built above names no office.
        /// </summary>
        private static ValidationContext IE813Context() => new ValidationContext
        {
            MessageType = MessageType.IE813,
            RelatedMessage = Xml(IE801),
            RelatedMessageType = MessageType.IE801,
            Movement = new IE813Movement
            {
                SubmissionMessageType = "1", DestinationTypeCode = "1", ConsignorExciseNumber = "PL00000000001", ConsigneeTraderId = "PL00000000002",
                DeliveryPlaceTraderId = "PL00000000002", IsPlaceOfDeliveryDomestic = true, Products = new List<string> { "W200" }
            }
        };

        [Fact]
        public void ChangeOfDestinationIE813_WithTheSameDestinationAsTheMovementIsReported()
        {
            // PL00000000003 differs from the movement in both consignee and delivery place.
            Assert.Empty(Validate(IE813Context(), IE813("PL00000000003")));

            // PL00000000002 repeats the movement's consignee and delivery place, and no office is
            // given, so nothing differs; BR028 reports this.
            var errors = Validate(IE813Context(), IE813("PL00000000002"));
            AssertReported(errors, "BR028", SemanticErrorCode.INCORRECT_CODE_VALUE,
                "Przy zmianie miejsca przeznaczenia przynajmniej nowy odbierający lub miejsce dostawy, lub urząd musi się różnić.");
        }

        /// <summary>
        /// A null body gives a global conclusion of 1 and no goods section. Any other body gives 2
        /// and is appended after ReportOfReceiptExport; for example, PL818(null) is a receipt with
        /// conclusion 1 and no BodyReportOfReceiptExport.
        /// </summary>
        private static string PL818(string body) =>
            "<PL818>" + Header("PL00000000002", "2025-03-03") + "<Body><AcceptedOrRejectedReportOfReceiptExportWithGuarantee>" +
            Trader("ConsigneeTrader", "PL00000000002") +
            $"<ExciseMovement><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode><SequenceNumber>1</SequenceNumber></ExciseMovement>" +
            Trader("DeliveryPlaceTrader", "PL00000000002") + "<DestinationOffice><ReferenceNumber>PL000000</ReferenceNumber></DestinationOffice>" +
            $"<ReportOfReceiptExport><DateOfArrivalOfExciseProducts>2025-03-02</DateOfArrivalOfExciseProducts><GlobalConclusionOfReceipt>{(body == null ? 1 : 2)}</GlobalConclusionOfReceipt></ReportOfReceiptExport>" +
            body + "</AcceptedOrRejectedReportOfReceiptExportWithGuarantee></Body></PL818>";

        private static ValidationContext PL818Context() => new ValidationContext
        {
            MessageType = MessageType.PL818,
            RelatedMessage = Xml(IE801),
            RelatedMessageType = MessageType.IE801,
            Movement = new PL818Movement
            {
                SubmissionMessageType = "1", DestinationTypeCode = "1", ConsignorExciseNumber = "DE00000000001", ConsigneeTraderId = "PL00000000002",
                DeliveryPlaceTraderId = "PL00000000002", IsPlaceOfDeliveryDomestic = true,
                Products = new List<MovementProduct> { new MovementProduct { BodyUniqueReferenceNumber = "1", ExciseProductCode = "W200", CnCode = "22042109" } }
            }
        };

        [Fact]
        public void ReportOfReceiptPL818_WithAProductOtherThanInTheEadIsReported()
        {
            // A conclusion of 1 with no goods lines passes against this context.
            Assert.Empty(Validate(PL818Context(), PL818(null)));

            var errors = Validate(PL818Context(), PL818("<BodyReportOfReceiptExport><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>W999</ExciseProductCode>" +
                "<UnsatisfactoryReason><UnsatisfactoryReasonCode>1</UnsatisfactoryReasonCode></UnsatisfactoryReason></BodyReportOfReceiptExport>"));
            AssertReported(errors, "BC36", SemanticErrorCode.INCORRECT_CODE_VALUE, "Reguła BC36: Kod wyrobu akcyzowego (pozycja 1) – niepoprawna wartość: W999.");
            AssertReported(errors, "R058", SemanticErrorCode.NOT_SUPPORTED_HERE,
                "Podany kod wyrobu akcyzowego nie ma zastosowania dla podanego numeru identyfikacyjnego pozycji towarowej");
        }

        /// <summary>
        /// Only the reason code varies. The ARC is the shared one, and the complementary text
        /// carries the "pl" language code.
        /// </summary>
        private static string IE810(string reason) =>
            "<IE810>" + Header("PL00000000001", "2025-03-01") + "<Body><CancellationOfEAD>" +
            $"<ExciseMovementEad><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode></ExciseMovementEad>" +
            $"<Cancellation><CancellationReasonCode>{reason}</CancellationReasonCode><ComplementaryInformation language=\"pl\">Pomyłka</ComplementaryInformation></Cancellation>" +
            "</CancellationOfEAD></Body></IE810>";

        [Fact]
        public void CancellationIE810_WithAnUnknownReasonIsReported()
        {
            Assert.Empty(Validate(new ValidationContext { MessageType = MessageType.IE810 }, IE810("1")));

            // Reason 1 is among the listed cancellation reasons 0 to 4, and 7 is not; BC43 reports
            // it with a fixed text that does not quote the value.
            var errors = Validate(new ValidationContext { MessageType = MessageType.IE810 }, IE810("7"));
            AssertReported(errors, "BC43", SemanticErrorCode.INCORRECT_CODE_VALUE, "Podana wartość w polu 'Przyczyna anulowania' nie jest poprawną wartością słownikową");
        }

        /// <summary>
        /// The consignee and the delivery time vary; the delivery place stays PL00000000002,
        /// matching the movement.
        /// </summary>
        private static string PL817(string consignee, string delivery) =>
            "<PL817>" + Header("PL00000000002", "2025-03-02") + "<Body><DeliveryNotificationForExciseMovement>" +
            $"<ExciseMovementEad><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode></ExciseMovementEad>" +
            $"<ConsigneeTrader><Traderid>{consignee}</Traderid></ConsigneeTrader><DeliveryPlaceTrader><Traderid>PL00000000002</Traderid></DeliveryPlaceTrader>" +
            $"<DeliveryNotification><DateAndTimeOfDelivery>{delivery}</DateAndTimeOfDelivery></DeliveryNotification>" +
            "</DeliveryNotificationForExciseMovement></Body></PL817>";

        /// <summary>
        /// The delivery time in the passing PL817 below is 25 hours after this dispatch time. The
        /// one in RuleSwitchedOffInConfig_IsNotReported is 23 hours before it.
        /// </summary>
        private static ValidationContext PL817Context() => new ValidationContext
        {
            MessageType = MessageType.PL817,
            Movement = new Movement { ConsigneeTraderId = "PL00000000002", DeliveryPlaceTraderId = "PL00000000002", DateAndTimeOfDispatch = new DateTime(2025, 3, 1, 8, 0, 0) }
        };

        [Fact]
        public void NationalMessagePL817_WithAnotherConsigneeThanTheMovementIsReported()
        {
            // The movement's own consignee with a delivery after dispatch gives an empty list.
            Assert.Empty(Validate(PL817Context(), PL817("PL00000000002", "2025-03-02T09:00:00")));

            // Only the consignee differs from the movement, and PL_ConsigneeTraderId quotes the
            // wrong id in its text.
            var errors = Validate(PL817Context(), PL817("PL00000000009", "2025-03-02T09:00:00"));
            AssertReported(errors, "PL_ConsigneeTraderId", SemanticErrorCode.INCORRECT_CODE_VALUE,
                "Reguła PL_ConsigneeTraderId: Identyfikator podmiotu – niepoprawna wartość: PL00000000009.");
        }

        [Fact]
        public void RuleSwitchedOffInConfig_IsNotReported()
        {
            // This delivery time is 23 hours before the movement's dispatch, and
            // PL_DateAndTimeOfDelivery is expected among the errors.
            var deliveredBeforeDispatch = PL817("PL00000000002", "2025-02-28T09:00:00");
            Assert.Contains(Validate(PL817Context(), deliveredBeforeDispatch), e => e.RuleName == "PL_DateAndTimeOfDelivery");

            // The key is "BusinessValidator." followed by the rule name and ".Disable", with the
            // value "1". With it, the same message gives an empty list.
            var config = new Dictionary<string, string> { { "BusinessValidator.PL_DateAndTimeOfDelivery.Disable", "1" } };
            Assert.Empty(Validate(PL817Context(), deliveredBeforeDispatch, config));
        }

        /// <summary>
        /// The message is the same in both IE821 calls; only the movement's destination type in the
        /// context changes. Its delivery place is what C013 objects to.
        /// </summary>
        private const string IE821 = "<IE821><Header><MessageSender>NDEA.PL</MessageSender><DateOfPreparation>2025-03-04</DateOfPreparation><CorrelationIdentifier>C4</CorrelationIdentifier></Header>" +
            "<Body><ListOfEADESAD><EadEsadListItem>" +
            $"<ExciseMovement><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode></ExciseMovement>" +
            "<ConsigneeTrader><Traderid>PL00000000002</Traderid></ConsigneeTrader>" +
            "<PlaceOfDispatchTrader><ReferenceOfTaxWarehouse>PL00000000001</ReferenceOfTaxWarehouse><TraderName>Skład</TraderName></PlaceOfDispatchTrader>" +
            "<DeliveryPlaceTrader><Traderid>PL00000000002</Traderid></DeliveryPlaceTrader>" +
            "<ExciseProductsCategory><ExciseProductsCategoryCode>W</ExciseProductsCategoryCode></ExciseProductsCategory>" +
            "</EadEsadListItem></ListOfEADESAD></Body></IE821>";

        /// <summary>
        /// Returns an IE821ValidationContext, which carries the Movements array, typed as the
        /// ValidationContext that Validate takes.
        /// </summary>
        private static ValidationContext IE821Context(string destinationTypeCode) => new IE821ValidationContext
        {
            MessageType = MessageType.IE821,
            Movements = new[] { new IE821Movement { OriginTypeCode = "1", TransportArrangement = "1", DestinationTypeCode = destinationTypeCode } }
        };

        [Fact]
        public void MovementsListIE821_WithADeliveryPlaceNotFitForAnExportMovementIsReported()
        {
            Assert.Empty(Validate(IE821Context("1"), IE821));

            // Destination type 1 passes, while destination type 6 gets C013 for the same delivery
            // place.
            var errors = Validate(IE821Context("6"), IE821);
            AssertReported(errors, "C013", SemanticErrorCode.NOT_SUPPORTED_HERE, "Reguła C013: Miejsce dostawy – element nie jest dozwolony w tej pozycji.");
        }

        /// <summary>
        /// Only the ARC varies; the status X01 is fixed.
        /// </summary>
        private static string IE905(string arc) =>
            "<IE905><Header><MessageSender>NDEA.PL</MessageSender><DateOfPreparation>2025-03-01</DateOfPreparation><CorrelationIdentifier>C1</CorrelationIdentifier></Header>" +
            $"<Body><StatusResponse><Attributes><AdministrativeReferenceCode>{arc}</AdministrativeReferenceCode><Status>X01</Status></Attributes></StatusResponse></Body></IE905>";

        [Fact]
        public void StatusResponseIE905_WithAMalformedArcIsReported()
        {
            Assert.Empty(Validate(new ValidationContext { MessageType = MessageType.IE905 }, IE905(Arc)));

            // The shared ARC passes, but a shortened form of it is reported by R030, which quotes
            // the value.
            var errors = Validate(new ValidationContext { MessageType = MessageType.IE905 }, IE905("25PLA00000000000000"));
            AssertReported(errors, "R030", SemanticErrorCode.INCORRECT_CODE_VALUE, "Reguła R030: Numer referencyjny ARC – niepoprawna wartość: 25PLA00000000000000.");
        }

        /// <summary>
        /// Only the consignor's deliveryTraderType varies. The E430 line carries a density because
        /// E430's entry has the density flag. VR packaging, whose entry is not countable, has no
        /// package count.
        /// </summary>
        private static string DD815(string consignorType) =>
            "<DD815>" + Header("PL00000000001", "2025-03-01") + "<Body><SubmittedDraftOfEDD>" +
            $"<ConsignorTrader deliveryTraderType=\"{consignorType}\" language=\"pl\"><Traderid>PL00000000001</Traderid><TraderName>Skład</TraderName></ConsignorTrader>" +
            "<ConsigneeTrader deliveryTraderType=\"7\" language=\"pl\"><Traderid>1234567890</Traderid><TraderName>Zużywający</TraderName></ConsigneeTrader>" +
            "<PlaceOfDispatchTrader deliveryTraderType=\"1\" language=\"pl\"><Traderid>PL00000000001</Traderid><TraderName>Skład</TraderName></PlaceOfDispatchTrader>" +
            "<DDDraft><LocalReferenceNumber>00000000001000000012025</LocalReferenceNumber><DateOfDispatch>2025-03-01</DateOfDispatch><DeliveryDocumentMode>0</DeliveryDocumentMode>" +
            "<DeliveryClosingFlag>1</DeliveryClosingFlag><ExciseDutyRate>1</ExciseDutyRate><JourneyTime>D01</JourneyTime><DeferredSubmissionFlag>0</DeferredSubmissionFlag></DDDraft>" +
            "<DDMovementGuarantee><GuarantorTypeCode>1</GuarantorTypeCode></DDMovementGuarantee><TransportMode><TransportModeCode>3</TransportModeCode></TransportMode>" +
            "<BodyEDD><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>E430</ExciseProductCode><CnCode>27101943</CnCode><Quantity>1000</Quantity><GrossMass>900</GrossMass>" +
            "<NetMass>850</NetMass><Density>845</Density><BiofuelContentMeetsQualityRequirements>1</BiofuelContentMeetsQualityRequirements><Package><KindOfPackages>VR</KindOfPackages></Package></BodyEDD>" +
            "</SubmittedDraftOfEDD></Body></DD815>";

        private const string DD801 = "<DD801><Header><MessageSender>NDEA.PL</MessageSender><DateOfPreparation>2025-03-01</DateOfPreparation></Header><Body><EDDContainer>" +
            "<ConsignorTrader deliveryTraderType=\"5\"><Traderid>PL00000000001</Traderid></ConsignorTrader><ConsigneeTrader deliveryTraderType=\"7\"><Traderid>1234567890</Traderid></ConsigneeTrader>" +
            "<EDD><DateOfDispatch>2025-03-01</DateOfDispatch><DeliveryDocumentMode>0</DeliveryDocumentMode><DeliveryClosingFlag>1</DeliveryClosingFlag><ExciseDutyRate>1</ExciseDutyRate></EDD>" +
            "<BodyEDD><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>E430</ExciseProductCode><CnCode>27101943</CnCode></BodyEDD></EDDContainer></Body></DD801>";

        /// <summary>
        /// Only the product purpose varies. The sender is "PL" followed by the consignee's id,
        /// 1234567890.
        /// </summary>
        private static string DD818(string productPurpose) =>
            "<DD818>" + Header("PL1234567890", "2025-03-03") + "<Body><AcceptedOrRejectedReportOfReceipt>" +
            "<ConsigneeTrader deliveryTraderType=\"7\" language=\"pl\"><Traderid>1234567890</Traderid><TraderName>Zużywający</TraderName></ConsigneeTrader>" +
            "<DocumentReference><DeliveryDocumentAdministrativeReferenceCode>25PLD0000000000000012</DeliveryDocumentAdministrativeReferenceCode></DocumentReference>" +
            "<ReportOfReceipt><DateOfArrivalOfExciseProducts>2025-03-02</DateOfArrivalOfExciseProducts><GlobalConclusionOfReceipt>1</GlobalConclusionOfReceipt></ReportOfReceipt>" +
            "<BodyExciseExemptionInfo><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>E430</ExciseProductCode><CnCode>27101943</CnCode>" +
            $"<ExciseExemption><ProductPurpose>{productPurpose}</ProductPurpose></ExciseExemption></BodyExciseExemptionInfo>" +
            "</AcceptedOrRejectedReportOfReceipt></Body></DD818>";

        /// <summary>
        /// The DeliveryDocument repeats DD801: the same consignee of type 7, consignor
        /// PL00000000001 and closing flag 1.
        /// </summary>
        private static ValidationContext DD818Context() => new ValidationContext
        {
            MessageType = MessageType.DD818,
            RelatedMessage = Xml(DD801),
            RelatedMessageType = MessageType.DD801,
            DeliveryDocument = new DeliveryDocument { ConsigneeTraderId = "1234567890", ConsigneeTraderType = "7", ConsignorExciseNumber = "PL00000000001", DeliveryClosingFlag = "1" }
        };

        [Fact]
        public void DeliveryDocumentActsDD815AndDD818_WithAWrongTraderTypeOrProductPurposeAreReported()
        {
            Assert.Empty(Validate(new ValidationContext { MessageType = MessageType.DD815 }, DD815("5")));
            // Consignor type 5 passes, while type 1 is rejected in the consignor section, whose
            // text names it 'Skład podatkowy'.
            var draftErrors = Validate(new ValidationContext { MessageType = MessageType.DD815 }, DD815("1"));
            AssertReported(draftErrors, "RuleDD_TraderAndPlaceTypesRestrictions", SemanticErrorCode.INCORRECT_CODE_VALUE, "W sekcji 'Podmiot wysyłający' nie można podać typu 'Skład podatkowy'");

            Assert.Empty(Validate(DD818Context(), DD818("1")));
            // Purpose 1 passes and 9 is reported for E430 with CN 27101943, the pair that the
            // ProductPurposeMapping entry in CodeLists covers.
            var receiptErrors = Validate(DD818Context(), DD818("9"));
            AssertReported(receiptErrors, "RuleDD_DD818_ProductPurpose", SemanticErrorCode.INCORRECT_CODE_VALUE, "Niewłaściwy kod zwolnienia dla kodu CN");
        }

        /// <summary>
        /// This is static readonly, not const, because it is built by calling Header and Trader,
        /// which a constant cannot do.
        /// </summary>
        private static readonly string IE829 = "<IE829>" + Header("NDEA.PL", "2025-03-02") + "<Body><NotificationOfAcceptedExport>" + Trader("ConsigneeTrader", "PL00000000002") +
            $"<ExciseMovementEad><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode><SequenceNumber>1</SequenceNumber></ExciseMovementEad><ExportPlaceCustomsOffice><ReferenceNumber>PL000000</ReferenceNumber></ExportPlaceCustomsOffice>" +
            "<ExportDeclarationAcceptanceRelease><ReferenceNumberOfSenderCustomsOffice>PL000000</ReferenceNumberOfSenderCustomsOffice><DateOfRelease>2025-03-02</DateOfRelease></ExportDeclarationAcceptanceRelease>" +
            "</NotificationOfAcceptedExport></Body></IE829>";

        [Fact]
        public void MessagesWithoutAMovementOrAnOptionalId_AreValidatedWithoutAnException()
        {
            // Each assertion here fails on an exception as well as on any error. IE829 has a
            // related IE801 but no Movement.
            Assert.Empty(Validate(new ValidationContext { MessageType = MessageType.IE829, RelatedMessage = Xml(IE801), RelatedMessageType = MessageType.IE801 }, IE829));

            var acquisition = PL818Context();
            // The movement is cleared, and an empty IntraCommunityAcquisitionOfGoods element is
            // put before DestinationOffice.
            acquisition.Movement = null;
            Assert.Empty(Validate(acquisition, PL818(null).Replace("<DestinationOffice>", "<IntraCommunityAcquisitionOfGoods/><DestinationOffice>")));

            // A delivery place with only a name and no Traderid is put before DocumentReference.
            Assert.Empty(Validate(DD818Context(), DD818("1").Replace("<DocumentReference>", "<DeliveryPlaceTrader deliveryTraderType=\"7\" language=\"pl\"><TraderName>Miejsce</TraderName></DeliveryPlaceTrader><DocumentReference>")));

            // The local reference number is replaced by a shorter one, and still no error is
            // expected.
            Assert.Empty(Validate(new ValidationContext { MessageType = MessageType.DD815 }, DD815("5").Replace("00000000001000000012025", "0000000000100000012025")));
        }

        /// <summary>
        /// The LRN is the trader id followed by the product codes, so splits with the same trader
        /// and products would share an LRN. Goods lines are numbered from 1 in argument order. For
        /// example, Split("1", "PL00000000004", "W200") gives LRN PL00000000004W200 and one BodyEad
        /// with reference 1.
        /// </summary>
        private static string Split(string destinationTypeCode, string traderId, params string[] products) =>
            $"<SplitDetailsEad><LocalReferenceNumber>{traderId}{string.Concat(products)}</LocalReferenceNumber><JourneyTime>D01</JourneyTime><DestinationChanged><DestinationTypeCode>{destinationTypeCode}</DestinationTypeCode></DestinationChanged>" +
            Trader("NewConsigneeTrader", traderId) + Trader("DeliveryPlaceTrader", traderId) + string.Concat(products.Select((product, i) =>
            $"<BodyEad><BodyRecordUniqueReference>{i + 1}</BodyRecordUniqueReference><ExciseProductCode>{product}</ExciseProductCode><Quantity>10</Quantity><GrossMass>12</GrossMass><NetMass>10</NetMass></BodyEad>")) + "</SplitDetailsEad>";

        /// <summary>
        /// The splits follow the upstream ARC and member state PL in argument order.
        /// </summary>
        private static string PL825(params string[] splits) =>
            "<PL825>" + Header("PL00000000001", "2025-03-02") + "<Body><SubmittedDraftOfSplittingOperation>" +
            $"<SplittingEad><UpstreamArc>{Arc}</UpstreamArc></SplittingEad><MsaOfSplitting><MemberStateCode>PL</MemberStateCode></MsaOfSplitting>" +
            string.Concat(splits) + "</SubmittedDraftOfSplittingOperation></Body></PL825>";

        [Fact]
        public void SplittingPL825_WithARepeatedDeliveryPlaceOrAMissingDegreePlatoInASplitIsReported()
        {
            // There are four splits: PL00000000003 with E430 and N100 under destination type 8,
            // PL00000000004 twice (W200, then E430) under type 1, and DE00000000005 with B000.
            var errors = Validate(new ValidationContext { MessageType = MessageType.PL825, ValidateWithRelatedMessageAndMovement = false },
                PL825(Split("8", "PL00000000003", "E430", "N100"), Split("1", "PL00000000004", "W200"), Split("1", "PL00000000004", "E430"), Split("1", "DE00000000005", "B000")));

            // No PL_ExciseProductCode error is expected for any split, including N100, which has
            // no entry in CodeLists.
            Assert.DoesNotContain(errors, e => e.RuleName == "PL_ExciseProductCode");
            // PL00000000004 appears as the delivery place in two splits.
            AssertReported(errors, "RulePL_UniqueDeliveryDestination", SemanticErrorCode.INCORRECT_CODE_VALUE, "Reguła PL: miejsca dostawy muszą być unikalne.");
            // B000's entry has the degree-Plato flag, and no split gives a degree Plato. That
            // split goes to a DE trader, and DE is the one NationalAdministrationDegreePlato code.
            AssertReported(errors, "C048", SemanticErrorCode.MISSING, "Pole 'Stopień Plato' musi być wypełnione dla wyrobu 'B000'");
        }

        /// <summary>
        /// This is a refusal with reason 1 for the shared ARC and sequence number 1, with no
        /// diagnosis section.
        /// </summary>
        private const string IE839 = "<IE839><Header><MessageSender>NDEA.PL</MessageSender><DateOfPreparation>2025-03-02</DateOfPreparation></Header><Body><RefusalByCustoms>" +
            $"<Rejection><RejectionReasonCode>1</RejectionReasonCode></Rejection><CEadVal><AdministrativeReferenceCode>{Arc}</AdministrativeReferenceCode><SequenceNumber>1</SequenceNumber></CEadVal>" +
            "</RefusalByCustoms></Body></IE839>";

        /// <summary>
        /// This has the same shape for the delivery document: a rejection reason and a delivery
        /// document ARC only.
        /// </summary>
        private const string DD839 = "<DD839><Header><MessageSender>NDEA.PL</MessageSender><DateOfPreparation>2025-03-02</DateOfPreparation></Header><Body><RefusalByCustoms>" +
            "<Rejection><RejectionReasonCode>1</RejectionReasonCode></Rejection><CEddVal><DeliveryDocumentAdministrativeReferenceCode>25PLD0000000000000012</DeliveryDocumentAdministrativeReferenceCode></CEddVal>" +
            "</RefusalByCustoms></Body></DD839>";

        [Fact]
        public void RefusalByCustomsIE839AndDD839_WithAValidArcOrWithoutDiagnosesAreNotReported()
        {
            // Only the named rules are checked: R030 with a well-formed ARC, and C117 with no
            // diagnoses. Other errors in either list do not fail the test.
            Assert.DoesNotContain(Validate(new ValidationContext { MessageType = MessageType.IE839, ValidateWithRelatedMessageAndMovement = false }, IE839), e => e.RuleName == "R030");
            Assert.DoesNotContain(Validate(new ValidationContext { MessageType = MessageType.DD839 }, DD839), e => e.RuleName == "C117");
        }

        [Fact]
        public void ReportOfReceiptPL818_WithARefusedQuantityOfAShortageIsNotReported()
        {
            // The W200 line has shortage indicator S, an observed shortage of 1 and a refused
            // quantity of 1, with no related message or movement. Only the absence of C095 is
            // checked.
            var errors = Validate(new ValidationContext { MessageType = MessageType.PL818, ValidateWithRelatedMessageAndMovement = false },
                PL818("<BodyReportOfReceiptExport><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>W200</ExciseProductCode>" +
                "<IndicatorOfShortageOrExcess>S</IndicatorOfShortageOrExcess><ObservedShortageOrExcess>1</ObservedShortageOrExcess><RefusedQuantity>1</RefusedQuantity></BodyReportOfReceiptExport>"));
            Assert.DoesNotContain(errors, e => e.RuleName == "C095");
        }

        /// <summary>
        /// Only the journey time varies; the changed destination is a consignee of type 7.
        /// </summary>
        private static string DD813B(string journeyTime) =>
            "<DD813B>" + Header("PL00000000001", "2025-03-02") + "<Body><ChangeOfDestination>" +
            $"<UpdateEDD><DocumentReference><DeliveryDocumentAdministrativeReferenceCode>25PLD0000000000000012</DeliveryDocumentAdministrativeReferenceCode></DocumentReference><JourneyTime>{journeyTime}</JourneyTime>" +
            "<TransportMode><TransportModeCode>3</TransportModeCode></TransportMode></UpdateEDD>" +
            "<DestinationChanged><ConsigneeTrader deliveryTraderType=\"7\" language=\"pl\"><Traderid>1234567890</Traderid><TraderName>Zużywający</TraderName></ConsigneeTrader></DestinationChanged>" +
            "</ChangeOfDestination></Body></DD813B>";

        [Fact]
        public void ChangeOfDestinationDD813B_JourneyTimeOverTheMaximumIsReported()
        {
            // The text gives limits of 24 for H and 30 for D, the same 30 as the
            // MaximumJourneyTime item in CodeLists, so D99 is over the D limit.
            var errors = Validate(new ValidationContext { MessageType = MessageType.DD813B, ValidateWithRelatedMessageAndMovement = false }, DD813B("D99"));
            AssertReported(errors, "R054", SemanticErrorCode.INCORRECT_CODE_VALUE,
                "Wartość pola 'Czas przewozu' jest nie poprawna. Wskazana wartość dla „H” powinna być mniejsza lub równa 24. Wskazana wartość dla „D” powinna być mniejsza lub równa 30.");
        }

        [Fact]
        public void UnsupportedTypeDD801_Throws()
        {
            // Assert.Throws needs exactly Exception, not a subclass, and the message is compared
            // in full. DD801 is passed here as the message itself, not as a related message.
            var exception = Assert.Throws<Exception>(() => Validate(new ValidationContext { MessageType = MessageType.DD801 }, DD801));
            Assert.Equal("Validation not supported for DD801", exception.Message);
        }
    }
}
