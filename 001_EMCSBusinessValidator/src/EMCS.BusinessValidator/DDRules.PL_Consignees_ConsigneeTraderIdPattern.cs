/*
 * Runs consignee-related business rules on excise messages read through XPath from
 * Context.Message. Some rules also compare against Context.RelatedMessage or
 * Context.DeliveryDocument. Every finding becomes a SemanticError passed to
 * MessageWrapper.AddResult; the rules return nothing and do not stop at the first problem. The
 * duplicate and pairing rules build one underscore-joined key per consignee from the trader id and
 * type and, when present, the delivery place trader's id, type, street, number, postcode and city,
 * then compare those keys. Each rule gets a fresh evaluator from taxPathFactory, so rules can run
 * in any order and share only Context and MessageWrapper.
 */
namespace EMCS.BusinessValidator {
    using System;
    using System.Collections.Generic;
    using EMCS.BusinessValidator.Types;
    using EMCS.BusinessValidator.Utils;
    using EMCS.BusinessValidator.XPaths;
    using System.Linq;

    public partial class DDRules : BaseRules {
        /// <summary>
        /// Checks that the DD818B consignee list matches the DD801B list entry by entry: same
        /// count, and for each position the same trader type and id, the same presence of a
        /// delivery place, and, when both have one, the same delivery place key. It applies only to
        /// the duty rate and product code combinations tested below.
        /// </summary>
        internal void RulePL_DD818B_Consignees() {

            // The rule needs the related DD801B message, so without related-message validation it
            // does nothing.
            if (!Context.ValidateWithRelatedMessageAndMovement) {
                return;
            }

            var DD818B = Context.Message;
            var DD801B = Context.RelatedMessage;
            var xpath = taxPathFactory.NewXpath();

            // CN code and product code come from DD818B, while the duty rate comes from DD801B.
            var cnCode = (string)xpath.Evaluate(DD818BPaths.BodyEDDInfoCnCode, DD818B, XPathConstants.STRING);
            var exciseProductCode = (string)xpath.Evaluate(DD818BPaths.BodyEDDInfoExciseProductCode, DD818B, XPathConstants.STRING);
            var exciseDuty = (string)xpath.Evaluate(DD801BPaths.ExciseDutyRate, DD801B, XPathConstants.STRING);

            // && binds tighter than ||, so EXCISE_DUTY_RATE_2 alone enables the check.
            // EXCISE_DUTY_RATE_1 needs either a MarineCodes entry for the product code whose list
            // holds the CN code, or an LPG product code whose CN code passes IsLpgCnCode.
            // ContainsKey is tested before indexing, so an unknown product code yields false
            // instead of a KeyNotFoundException.
            if (exciseDuty == EXCISE_DUTY_RATE_2 ||
                exciseDuty == EXCISE_DUTY_RATE_1 && (RulesConstants.MarineCodes.ContainsKey(exciseProductCode) &&
                         RulesConstants.MarineCodes[exciseProductCode].Contains(cnCode) ||
                     RulesConstants.LpgExciseCodes.Contains(exciseProductCode) && IsLpgCnCode(cnCode))) {


                var DD818BConsignees = (NodeList)xpath.Evaluate(DD818BPaths.ConsigneeTraders, DD818B, XPathConstants.NODESET);
                var DD801BConsignees = (NodeList)xpath.Evaluate(DD801BPaths.ConsigneeTraders, DD801B, XPathConstants.NODESET);

                // With unequal counts no positional comparison is attempted; only the single count
                // error in the else branch is recorded.
                if (DD818BConsignees.Count == DD801BConsignees.Count) {

                    // Entries are paired by index, so the same consignees in a different order
                    // count as mismatches. The bound uses the DD801B length, which equals the
                    // DD818B count inside this branch.
                    for (int i = 0; i < DD801BConsignees.GetLength(); i++) {
                        Node ddConsignee = DD818BConsignees.Item(i);
                        Node cadConsignee = DD801BConsignees.Item(i);

                        // Type and id are read for both sides through the shared helpers, so both
                        // messages are judged by the same extraction.
                        var ddTrader = (Node)xpath.Evaluate(DD818BPaths.ConsigneeTrader, ddConsignee, XPathConstants.NODE);
                        var ddType = GetTraderType(ddTrader);
                        var ddId = GetTraderId(xpath, ddTrader);

                        var cadTrader = (Node)xpath.Evaluate(DD801BPaths.ConsigneeTrader, cadConsignee, XPathConstants.NODE);
                        var cadType = GetTraderType(cadTrader);
                        var cadId = GetTraderId(xpath, cadTrader);

                        // The reported position is 1-based. For example, a differing id at index 0
                        // is reported as "1". The continue keeps each pair to at most one error.
                        if (ddType != cadType || ddId != cadId) {
                            RulePL_DD818B_Consignees_AddError((i + 1).ToString(), ddId);
                            continue;
                        }

                        // A BOOLEAN evaluation of the node path is true when at least one delivery
                        // place node exists, so this only tests presence.
                        var ddSample = (bool)xpath.Evaluate(DD818BPaths.DeliveryPlaceTrader, ddConsignee, XPathConstants.BOOLEAN);
                        var cadSample = (bool)xpath.Evaluate(DD801BPaths.DeliveryPlaceTrader, cadConsignee, XPathConstants.BOOLEAN);

                        // When one side has a delivery place and the other does not, the pair is
                        // reported without comparing address fields.
                        if (ddSample != cadSample) {
                            RulePL_DD818B_Consignees_AddError((i + 1).ToString(), ddId);
                            continue;
                        }

                        // When neither side has a delivery place, the pair already matches and the
                        // loop goes on without an error.
                        if (ddSample && cadSample) {
                            var ddDeliveryPlace = (Node)xpath.Evaluate(DD818BPaths.DeliveryPlaceTrader, ddConsignee, XPathConstants.NODE);
                            var ddSampleType = GetTraderType(ddDeliveryPlace);
                            var ddSampleId = GetTraderId(xpath, ddDeliveryPlace);
                            var ddSampleStreetName = (string)xpath.Evaluate(CommonPaths.StreetName, ddDeliveryPlace, XPathConstants.STRING);
                            var ddSampleStreetNumber = (string)xpath.Evaluate(CommonPaths.StreetNumber, ddDeliveryPlace, XPathConstants.STRING);
                            var ddSamplePostcode = (string)xpath.Evaluate(CommonPaths.Postcode, ddDeliveryPlace, XPathConstants.STRING);
                            var ddSampleCity = (string)xpath.Evaluate(CommonPaths.City, ddDeliveryPlace, XPathConstants.STRING);

                            // The key starts with the consignee id and type, followed by the
                            // delivery place fields in a fixed order. Any single differing field,
                            // such as only the postcode, makes the keys unequal.
                            var ddSampleString = ddId + "_" + ddType + "_" + ddSampleId + "_" + ddSampleType + "_" + ddSampleStreetName + "_" + ddSampleStreetNumber + "_" + ddSamplePostcode + "_" + ddSampleCity;


                            var cadSampleString = "";


                            var cadDeliveryPlace = (Node)xpath.Evaluate(DD801BPaths.DeliveryPlaceTrader, cadConsignee, XPathConstants.NODE);
                            var cadSampleType = GetTraderType(cadDeliveryPlace);
                            var cadSampleId = GetTraderId(xpath, cadDeliveryPlace);
                            var cadSampleStreetName = (string)xpath.Evaluate(CommonPaths.StreetName, cadDeliveryPlace, XPathConstants.STRING);
                            var cadSampleStreetNumber = (string)xpath.Evaluate(CommonPaths.StreetNumber, cadDeliveryPlace, XPathConstants.STRING);
                            var cadSamplePostcode = (string)xpath.Evaluate(CommonPaths.Postcode, cadDeliveryPlace, XPathConstants.STRING);
                            var cadSampleCity = (string)xpath.Evaluate(CommonPaths.City, cadDeliveryPlace, XPathConstants.STRING);

                            // Built in exactly the same field order as the DD818B key, so a string
                            // comparison compares field by field.
                            cadSampleString = cadId + "_" + cadType + "_" + cadSampleId + "_" + cadSampleType + "_" + cadSampleStreetName + "_" + cadSampleStreetNumber + "_" + cadSamplePostcode + "_" + cadSampleCity;

                            // Because the keys are plain concatenations, a trader and address
                            // identical on both sides match even when the values differ only in
                            // formatting that the XPath string values keep, such as spaces.
                            if (ddSampleString != cadSampleString) {
                                RulePL_DD818B_Consignees_AddError((i + 1).ToString(), ddId);
                                continue;
                            }

                        }
                    }
                } else {
                    // A count mismatch gives one error. Expected is the DD801B count and found is
                    // the DD818B count, e.g. expected "2", found "3". The path names the whole
                    // consignee list, not an entry.
                    var semanticError = new SemanticError();
                    semanticError.RuleName = "RuleDD_DD818BConsignees";
                    semanticError.SemanticErrorCode = SemanticErrorCode.OTHER;
                    semanticError.ExpectedValue = DD801BConsignees.Count.ToString();
                    semanticError.FoundValue = DD818BConsignees.Count.ToString();
                    semanticError.Path = DD818BPaths.ConsigneeTraders;
                    // The web message key is filled with expected, found and path in that order,
                    // so the text shows the same values as the error fields.
                    semanticError.Message = new WebMessage().GetWebMessage(
                        "RulePL_DD818B_Consignees_Consignees_OTHER_2",
                        semanticError.ExpectedValue,
                        semanticError.FoundValue,
                        semanticError.Path);

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Perform the rule validation.<br/>
        /// Sprawdzenie duplikacji w sekcji Consignee.<br/>
        /// Dla akcyzy paliwa lotniczego <br/>
        /// Błąd: SemanticErrorCode.DUPLICATE_DETECTED <br/>
        /// </summary>
        public void RulePL_DD818B_ConsigneesDuplication() {

            // Returns early when related-message validation is off, because the duty rate and
            // product codes used below are read from DD801B.
            if (!Context.ValidateWithRelatedMessageAndMovement) {
                return;
            }
            var DD818B = Context.Message;
            var DD801B = Context.RelatedMessage;
            var xpath = taxPathFactory.NewXpath();
            var set = new HashSet<string>();

            // Unlike RulePL_DD818B_Consignees, the CN and product codes here come from DD801B, not
            // from DD818B.
            var exciseDuty = (string)xpath.Evaluate(DD801BPaths.ExciseDutyRate, DD801B, XPathConstants.STRING);
            var cnCode = (string)xpath.Evaluate(DD801BPaths.BodyEDDCnCode, DD801B, XPathConstants.STRING);
            var exciseProductCode = (string)xpath.Evaluate(DD801BPaths.BodyEDDExciseProductCode, DD801B, XPathConstants.STRING);

            // The rule runs only for EXCISE_DUTY_RATE_1 with a product code listed in
            // AviationCodes whose list holds the CN code. Any other combination returns without
            // checking.
            if (!(exciseDuty == EXCISE_DUTY_RATE_1 && RulesConstants.AviationCodes.ContainsKey(exciseProductCode) && RulesConstants.AviationCodes[exciseProductCode].Contains(cnCode))) {
                return;
            }

            var consigneeTraders = (NodeList)xpath.Evaluate(DD818BPaths.ConsigneeTraders, DD818B, XPathConstants.NODESET);

            // The set holds the keys seen so far in document order. The first occurrence of a key
            // is accepted, and each later identical one is reported.
            for (int i = 0; i < consigneeTraders.Count; i++) {
                var consigneeTrader = consigneeTraders.Item(i);
                var trader = (Node)xpath.Evaluate(DD818BPaths.ConsigneeTrader, consigneeTrader, XPathConstants.NODE);
                var traderType = GetTraderType(trader);
                var traderId = GetTraderId(xpath, trader);

                // These stay null when there is no delivery place. In C#, concatenating null adds
                // nothing, so such a consignee's key ends in six bare underscores, e.g.
                // "A_1______" for id "A" and type "1".
                string deliveryPlaceTraderType = null;
                string deliveryPlaceTraderId = null;
                string deliveryPlaceStreetName = null;
                string deliveryPlaceStreetNumber = null;
                string deliveryPlacePostcode = null;
                string deliveryPlaceCity = null;

                // The node is fetched only after a BOOLEAN presence test, so the address reads
                // below always get a node.
                if ((bool)xpath.Evaluate(DD818BPaths.DeliveryPlaceTrader, consigneeTrader, XPathConstants.BOOLEAN)) {
                    var deliveryPlaceTrader = (Node)xpath.Evaluate(DD818BPaths.DeliveryPlaceTrader, consigneeTrader, XPathConstants.NODE);
                    deliveryPlaceTraderType = GetTraderType(deliveryPlaceTrader);
                    deliveryPlaceTraderId = GetTraderId(xpath, deliveryPlaceTrader);
                    deliveryPlaceStreetName = (string)xpath.Evaluate(CommonPaths.StreetName, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlaceStreetNumber = (string)xpath.Evaluate(CommonPaths.StreetNumber, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlacePostcode = (string)xpath.Evaluate(CommonPaths.Postcode, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlaceCity = (string)xpath.Evaluate(CommonPaths.City, deliveryPlaceTrader, XPathConstants.STRING);
                }

                // Two consignees with the same trader but different delivery places produce
                // different keys and are not reported as duplicates.
                var sample = traderId + "_" + traderType + "_" + deliveryPlaceTraderId + "_" + deliveryPlaceTraderType + "_" + deliveryPlaceStreetName + "_" + deliveryPlaceStreetNumber + "_" + deliveryPlacePostcode + "_" + deliveryPlaceCity;

                // The error marks the later entry. For example, if entries 1 and 3 share a key,
                // the path ends in "[3]" and entry 1 is left unflagged.
                if (set.Contains(sample)) {
                    var semanticError = new SemanticError();
                    semanticError.RuleName = "RuleDD_DD818B_ConsigneesDuplication";
                    semanticError.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
                    // XPath positions are 1-based, so i + 1 gives the position of the current node
                    // in the list.
                    semanticError.Path = string.Format("{0}[{1}]", DD818BPaths.ConsigneeTraders, i + 1);
                    semanticError.FoundValue = traderId;
                    semanticError.Message = "Podmiot został już zadeklarowany w sekcji 'Odbiorcy'.";
                    MessageWrapper.AddResult(semanticError);
                    // The key is already in the set, so continue avoids a redundant Add.
                    continue;
                }
                set.Add(sample);
            }
        }

        /// <summary>
        /// Perform the rule validation.<br/>
        /// Sprawdzenie duplikacji w sekcji Consignee.<br/>
        /// Błąd: SemanticErrorCode.DUPLICATE_DETECTED <br/>
        /// </summary>
        public void RulePL_DD813B_ConsigneesDuplication() {
            // Needs no related message and runs on any DD813B. Each DestinationChanged section
            // holds one consignee, and duplicates are looked for across sections.
            var message = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var set = new HashSet<string>();

            // With no DestinationChanged sections the loop does not run and nothing is reported.
            var destinationChangedSections = (NodeList)xpath.Evaluate(DD813BPaths.DestinationChanged, message, XPathConstants.NODESET);

            for(int i=0; i<destinationChangedSections.Count; i++) {
                var destinationChangedSection = destinationChangedSections.Item(i);

                var trader = (Node)xpath.Evaluate(DD813BPaths.ConsigneeTrader, destinationChangedSection, XPathConstants.NODE);
                var traderType = GetTraderType(trader);
                var traderId = GetTraderId(xpath, trader);

                string deliveryPlaceTraderType = null;
                string deliveryPlaceTraderId = null;
                string deliveryPlaceStreetName = null;
                string deliveryPlaceStreetNumber = null;
                string deliveryPlacePostcode = null;
                string deliveryPlaceCity = null;

                // The delivery place is read from the section itself, beside its consignee trader,
                // using DD813B paths.
                if ((bool)xpath.Evaluate(DD813BPaths.DeliveryPlaceTrader, destinationChangedSection, XPathConstants.BOOLEAN)) {
                    var deliveryPlaceTrader = (Node)xpath.Evaluate(DD813BPaths.DeliveryPlaceTrader, destinationChangedSection, XPathConstants.NODE);
                    deliveryPlaceTraderType = GetTraderType(deliveryPlaceTrader);
                    deliveryPlaceTraderId = GetTraderId(xpath, deliveryPlaceTrader);
                    deliveryPlaceStreetName = (string)xpath.Evaluate(CommonPaths.StreetName, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlaceStreetNumber = (string)xpath.Evaluate(CommonPaths.StreetNumber, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlacePostcode = (string)xpath.Evaluate(CommonPaths.Postcode, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlaceCity = (string)xpath.Evaluate(CommonPaths.City, deliveryPlaceTrader, XPathConstants.STRING);
                }

                // The key has the same layout as in the DD818B duplicate rule, so equal trader and
                // address data counts as a duplicate here in the same way.
                var sample = traderId + "_" + traderType + "_" + deliveryPlaceTraderId + "_" + deliveryPlaceTraderType + "_" + deliveryPlaceStreetName + "_" + deliveryPlaceStreetNumber + "_" + deliveryPlacePostcode + "_" + deliveryPlaceCity;

                if (set.Contains(sample)) {
                    var semanticError = new SemanticError();
                    semanticError.RuleName = "RuleDD_DD813B_ConsigneesDuplication";
                    semanticError.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
                    // The path indexes the DestinationChanged section of the repeated consignee,
                    // counted from 1.
                    semanticError.Path = string.Format("{0}[{1}]", DD813BPaths.DestinationChanged, i+1);
                    semanticError.FoundValue = traderId;
                    semanticError.Message = "Podmiot został już zadeklarowany w sekcji 'Odbiorcy'.";
                    MessageWrapper.AddResult(semanticError);
                    continue;
                }
                set.Add(sample);
            }
        }

        /// <summary>
        /// Perform the rule validation.<br/>
        /// Sprawdzenie duplikacji w sekcji Consignee. <br/>
        /// Błąd: SemanticErrorCode.DUPLICATE_DETECTED <br/>
        /// </summary>
        internal void RulePL_DD815B_ConsigneesDuplication() {

            // Same duplicate check as for DD813B, but over the DD815B consignee list. It uses no
            // related message and no product or duty condition.
            var message = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var set = new HashSet<string>();

            var consigneeTraders = (NodeList)xpath.Evaluate(DD815BPaths.ConsigneeTraders, message, XPathConstants.NODESET);

            for (int i = 0; i < consigneeTraders.Count; i++) {
                var consigneeTrader = consigneeTraders.Item(i);
                var trader = (Node)xpath.Evaluate(DD815BPaths.ConsigneeTrader, consigneeTrader, XPathConstants.NODE);
                var traderType = GetTraderType(trader);
                var traderId = GetTraderId(xpath, trader);

                string deliveryPlaceTraderType = null;
                string deliveryPlaceTraderId = null;
                string deliveryPlaceStreetName = null;
                string deliveryPlaceStreetNumber = null;
                string deliveryPlacePostcode = null;
                string deliveryPlaceCity = null;

                // Without a delivery place the fields stay null and add nothing to the key, so
                // entries with the same trader and no delivery place collide.
                if ((bool)xpath.Evaluate(DD815BPaths.DeliveryPlaceTrader, consigneeTrader, XPathConstants.BOOLEAN)) {
                    var deliveryPlaceTrader = (Node)xpath.Evaluate(DD815BPaths.DeliveryPlaceTrader, consigneeTrader, XPathConstants.NODE);
                    deliveryPlaceTraderType = GetTraderType(deliveryPlaceTrader);
                    deliveryPlaceTraderId = GetTraderId(xpath, deliveryPlaceTrader);
                    deliveryPlaceStreetName = (string)xpath.Evaluate(CommonPaths.StreetName, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlaceStreetNumber = (string)xpath.Evaluate(CommonPaths.StreetNumber, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlacePostcode = (string)xpath.Evaluate(CommonPaths.Postcode, deliveryPlaceTrader, XPathConstants.STRING);
                    deliveryPlaceCity = (string)xpath.Evaluate(CommonPaths.City, deliveryPlaceTrader, XPathConstants.STRING);
                }

                var sample = traderId + "_" + traderType + "_" + deliveryPlaceTraderId + "_" + deliveryPlaceTraderType + "_" + deliveryPlaceStreetName + "_" + deliveryPlaceStreetNumber + "_" + deliveryPlacePostcode + "_" + deliveryPlaceCity ;

                if (set.Contains(sample)) {
                    var semanticError = new SemanticError();
                    semanticError.RuleName = "RuleDD_DD815B_ConsigneesDuplication";
                    semanticError.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
                    // Points at the consignee entry, 1-based, where the repeat was found.
                    semanticError.Path = string.Format("{0}[{1}]", DD815BPaths.ConsigneeTraders, i+1);
                    semanticError.FoundValue = traderId;
                    semanticError.Message = "Podmiot został już zadeklarowany w sekcji 'Odbiorcy'.";
                    MessageWrapper.AddResult(semanticError);
                    continue;
                }
                set.Add(sample);
            }
        }

        /// <summary>
        /// Compares the DD817 consignee trader id and type with Context.DeliveryDocument. Nothing
        /// is checked without related-message validation, a delivery document or a trader id node
        /// in the message.
        /// </summary>
        internal void RulePL_DD817_ConsigneeTraderId() {
            if (!Context.ValidateWithRelatedMessageAndMovement) {
                return;
            }

            var message = Context.Message;
            var xpath = taxPathFactory.NewXpath();

            if (Context.DeliveryDocument != null) {
                // Read as a NODE so a missing element gives null and skips both checks. The type,
                // read as a STRING, is an empty string when absent.
                var consigneeTraderTraderIdNode = (Node)xpath.Evaluate(DD817Paths.ConsigneeTraderTraderid, message, XPathConstants.NODE);

                if (consigneeTraderTraderIdNode != null) {
                    var consigneeTraderTraderId = consigneeTraderTraderIdNode.GetTextContent();
                    var consigneeTraderType = (string)xpath.Evaluate(DD817Paths.ConsigneeTraderDeliveryTraderType, message, XPathConstants.STRING);

                    // The id is compared only when the delivery document carries a consignee id.
                    // Equals is case- and culture-sensitive.
                    if(Context.DeliveryDocument.ConsigneeTraderId != null && !consigneeTraderTraderId.Equals(Context.DeliveryDocument.ConsigneeTraderId)) {
                        var semanticError = new SemanticError();

                        semanticError.RuleName = "PL_ConsigneeTraderId";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = DD817Paths.ConsigneeTraderTraderid;
                        semanticError.FoundValue = consigneeTraderTraderId;
                        semanticError.ExpectedValue = Context.DeliveryDocument.ConsigneeTraderId;
                        semanticError.Message = new WebMessage().GetWebMessage(
                            "DD817_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE",
                            Context.DeliveryDocument.ConsigneeTraderId,
                            consigneeTraderTraderId,
                            DD817Paths.ConsigneeTraderTraderid);

                        MessageWrapper.AddResult(semanticError);
                    }

                    // The type is checked independently of the id, so one message can get two
                    // errors, one per field, each with its own path and message key.
                    if (!consigneeTraderType.Equals(Context.DeliveryDocument.ConsigneeTraderType)) {
                        var semanticError = new SemanticError();

                        semanticError.RuleName = "PL_ConsigneeTraderId";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = DD817Paths.ConsigneeTraderDeliveryTraderType;
                        semanticError.FoundValue = consigneeTraderType;
                        semanticError.ExpectedValue = Context.DeliveryDocument.ConsigneeTraderType;
                        semanticError.Message = new WebMessage().GetWebMessage(
                            "DD817_PL_ConsigneeTraderId_TraderType_INCORRECT_CODE_VALUE",
                            Context.DeliveryDocument.ConsigneeTraderType,
                            consigneeTraderType,
                            DD817Paths.ConsigneeTraderDeliveryTraderType);

                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the DD818 consignee trader id and type. When the delivery document's closing flag
        /// is DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO, the expected values come from that
        /// document. Otherwise they come from the related DD801 message. Each field mismatch gives
        /// its own error.
        /// </summary>
        internal void RulePL_DD818_ConsigneeTraderId() {
            if (!Context.ValidateWithRelatedMessageAndMovement) {
                return;
            }

            var message = Context.Message;
            var xpath = taxPathFactory.NewXpath();

            // By default the expected values come from the DD801 consignee trader.
            var traderXPath = DD801Paths.ConsigneeTraderTraderid;
            var traderTypeXPath = DD801Paths.ConsigneeTraderDeliveryTraderType;

            var documentMode = (string)xpath.Evaluate(DD801Paths.DeliveryDocumentMode, Context.RelatedMessage, XPathConstants.STRING);

            // In DELIVERY_DOCUMENT_MODE_ZWROT the expected id and type are taken from the DD801
            // consignor trader instead. The error keys and paths still name the DD818 consignee
            // fields.
            if (documentMode == DELIVERY_DOCUMENT_MODE_ZWROT) {
                traderXPath = DD801Paths.ConsignorTraderTraderid;
                traderTypeXPath = DD801Paths.ConsignorTraderDeliveryTraderType;
            }

            // With no trader id node in DD818, neither source is consulted and no error is
            // possible.
            var traderIdNode = (Node)xpath.Evaluate(DD818Paths.ConsigneeTraderTraderid, message, XPathConstants.NODE);

            if (traderIdNode != null) {
                var traderId = traderIdNode.GetTextContent();
                var traderType = (string)xpath.Evaluate(DD818Paths.ConsigneeTraderDeliveryTraderType, message, XPathConstants.STRING);

                // The delivery document takes priority only with this closing flag. With any other
                // flag, or no document, the related-message comparison below is used.
                if (Context.DeliveryDocument != null && Context.DeliveryDocument.DeliveryClosingFlag == DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO) {
                    if (!traderId.Equals(Context.DeliveryDocument.ConsigneeTraderId)) {
                        var semanticError = new SemanticError();

                        semanticError.RuleName = "PL_ConsigneeTraderId";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = DD818Paths.ConsigneeTraderTraderid;
                        semanticError.FoundValue = traderId;
                        semanticError.ExpectedValue = Context.DeliveryDocument.ConsigneeTraderId;
                        semanticError.Message = new WebMessage().GetWebMessage(
                            "DD818_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE",
                            Context.DeliveryDocument.ConsigneeTraderId,
                            traderId,
                            DD818Paths.ConsigneeTraderTraderid);

                        MessageWrapper.AddResult(semanticError);
                    }

                    if (!traderType.Equals(Context.DeliveryDocument.ConsigneeTraderType)) {
                        var semanticError = new SemanticError();

                        semanticError.RuleName = "PL_ConsigneeTraderId";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = DD818Paths.ConsigneeTraderDeliveryTraderType;
                        semanticError.FoundValue = traderType;
                        semanticError.ExpectedValue = Context.DeliveryDocument.ConsigneeTraderType;
                        semanticError.Message = new WebMessage().GetWebMessage(
                            "DD818_PL_ConsigneeTraderId_TraderType_INCORRECT_CODE_VALUE",
                            Context.DeliveryDocument.ConsigneeTraderType,
                            traderType,
                            DD818Paths.ConsigneeTraderDeliveryTraderType);

                        MessageWrapper.AddResult(semanticError);
                    }

                    // Returning here keeps the related-message comparison from running as well, so
                    // the message is judged against one source only.
                    return;
                }

                // Runs only when the selected DD801 trader path matches a node. If it does not,
                // the DD818 values are accepted without comparison.
                if (Context.RelatedMessage != null && (bool)xpath.Evaluate(traderXPath, Context.RelatedMessage, XPathConstants.BOOLEAN)) {
                    // Read as STRING, so the chosen path's text is compared directly with the
                    // DD818 id.
                    var dd801ConsigneeTraderId = (string)xpath.Evaluate(traderXPath, Context.RelatedMessage, XPathConstants.STRING);
                    var dd801ConsigneeTraderType = (string)xpath.Evaluate(traderTypeXPath, Context.RelatedMessage, XPathConstants.STRING);

                    if (!traderId.Equals(dd801ConsigneeTraderId)) {
                        var semanticError = new SemanticError();

                        semanticError.RuleName = "PL_ConsigneeTraderId";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = DD818Paths.ConsigneeTraderTraderid;
                        semanticError.FoundValue = traderId;
                        semanticError.ExpectedValue = dd801ConsigneeTraderId;
                        semanticError.Message = new WebMessage().GetWebMessage(
                            "DD818_PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE",
                            dd801ConsigneeTraderId,
                            traderId,
                            DD818Paths.ConsigneeTraderTraderid);

                        MessageWrapper.AddResult(semanticError);
                    }

                    // Checked even when the id already differed, so both errors can appear
                    // together.
                    if (!traderType.Equals(dd801ConsigneeTraderType)) {
                        var semanticError = new SemanticError();

                        semanticError.RuleName = "PL_ConsigneeTraderId";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = DD818Paths.ConsigneeTraderDeliveryTraderType;
                        semanticError.FoundValue = traderType;
                        semanticError.ExpectedValue = dd801ConsigneeTraderType;
                        semanticError.Message = new WebMessage().GetWebMessage(
                            "DD818_PL_ConsigneeTraderId_TraderType_INCORRECT_CODE_VALUE",
                            dd801ConsigneeTraderType,
                            traderType,
                            DD818Paths.ConsigneeTraderDeliveryTraderType);

                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the consignee trader id pattern for DD813, DD815 and DD815C by choosing each
        /// type's consignee trader path and passing it to the shared item check.
        /// </summary>
        public void RulePL_ConsigneeTraderIdPattern() {

            var messageType = Context.MessageType;
            var message = Context.Message;
            var xpath = taxPathFactory.NewXpath();

            string consigneeTraderPath = String.Empty;

            switch (messageType) {
                case MessageType.DD813:
                    consigneeTraderPath = DD813Paths.NewConsigneeTrader;
                    break;
                case MessageType.DD815:
                    consigneeTraderPath = DD815Paths.ConsigneeTrader;
                    break;
                case MessageType.DD815C:
                    consigneeTraderPath = DD815CPaths.ConsigneeTrader;
                    break;
            }

            // Expected and found are passed as null, so the message text depends only on the key
            // and the path.
            var errorMessage = new WebMessage().GetWebMessage(
                "PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_0",
                null,
                null,
                consigneeTraderPath);

            // The path, rule name and prepared message are handed to
            // RulePL_TraderIdPattern_ItemCheck, which does the pattern test and any error
            // reporting.
            RulePL_TraderIdPattern_ItemCheck(message, xpath, consigneeTraderPath, "PL_ConsigneeTraderId", errorMessage);
        }

        /// <summary>
        /// Variant for message types with repeated consignee sections (DD813B and DD815B). It runs
        /// the same pattern check once per section, with a path that points at that section's
        /// trader.
        /// </summary>
        internal void RulePL_DD813B_DD815B_ConsigneeTraderIdPattern() {

            var messageType = Context.MessageType;
            var message = Context.Message;
            var xpath = taxPathFactory.NewXpath();

            var traderPath = String.Empty;
            var sectionPath = String.Empty;

            switch (messageType) {
                case MessageType.DD813B:
                    traderPath = DD813BPaths.ConsigneeTrader;
                    sectionPath = DD813BPaths.DestinationChanged;
                    break;
                case MessageType.DD815B:
                    traderPath = DD815BPaths.ConsigneeTrader;
                    sectionPath = DD815BPaths.ConsigneeTraders;
                    break;
            }

            // The section count sets how many indexed paths are checked. With zero sections
            // nothing is checked.
            var sections = (NodeList)xpath.Evaluate(sectionPath, message, XPathConstants.NODESET);

            // Starts at 1 because XPath positional predicates are 1-based. With sectionPath "S",
            // traderPath "T" and two sections, the paths are "S[1]/T" and "S[2]/T".
            for (int i=1; i<=sections.Count; i++) {

                var consigneeTraderPath = string.Format("{0}[{1}]/{2}", sectionPath, i, traderPath);

                // Built per section so each error message names the path of its own section.
                var errorMessage = new WebMessage().GetWebMessage(
                "PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_0",
                null,
                null,
                consigneeTraderPath);

                RulePL_TraderIdPattern_ItemCheck(message, xpath, consigneeTraderPath, "PL_ConsigneeTraderId", errorMessage);
            }
        }
    }
}
