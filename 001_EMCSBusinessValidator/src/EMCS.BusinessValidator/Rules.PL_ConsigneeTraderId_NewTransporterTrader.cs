/*
 * Checks trader identifiers in incoming excise messages against the movement and related message
 * held in the shared Context, and adds a SemanticError to MessageWrapper for each mismatch. Each
 * public rule reads Context.Message and Context.MessageType, picks XPath locations for that
 * message type, and then either compares values directly or passes those locations to a private
 * helper. The DD818 and DD818B checks read Context.RelatedMessage and run only when
 * Context.ValidateWithRelatedMessageAndMovement is set. Checks that compare against
 * Context.Movement are skipped when no movement is loaded. A rule can add several errors for one
 * message; most of the DD818B checks stop at their first error.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using EMCS.ErrorMsgs;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// RuleNr: E_M0037 /PL/ DD/ PL_ConsigneeTraderId
        /// </summary>
        internal void RulePL_ConsigneeTraderIdForDD()
        {
            // Each rule builds a fresh XPath object from taxPathFactory, so no evaluator state is
            // shared between rules.
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            string consigneeTraderIdPath = "";
            string deliveryTraderTypePath = "";

            // For DD817, the consignee id and the deliveryTraderType attribute are compared with
            // the values stored on the movement, not with another message.
            if (messageType.Equals(MessageType.DD817))
            {
                consigneeTraderIdPath = "/DD817/Body/DeliveryNotificationForDeliveryDocument/ConsigneeTrader/Traderid";
                deliveryTraderTypePath = "/DD817/Body/DeliveryNotificationForDeliveryDocument/ConsigneeTrader/@deliveryTraderType";
                // With no movement loaded there is nothing to compare against, so the rule adds no
                // errors.
                if (Context.Movement != null)
                {
                    // A missing Traderid element gives a null node, and the rule then stays silent
                    // instead of reporting the absence.
                    Node consigneeTraderIdNode = (Node)xPath.evaluate(consigneeTraderIdPath, document, XPathConstants.NODE);
                    if (consigneeTraderIdNode != null)
                    {
                        string consigneeTraderId = consigneeTraderIdNode.getTextContent();
                        // A STRING evaluation of a missing attribute yields an empty string under
                        // XPath rules. A message without deliveryTraderType is therefore compared
                        // as "" against the movement's type.
                        string deliveryTraderType = (string)xPath.evaluate(deliveryTraderTypePath, document, XPathConstants.STRING);
                        string consigneeTraderIdMovement = Context.Movement.ConsigneeTraderId;
                        // The id check is skipped when the movement has no consignee id. An id of
                        // "A" against a movement id of "B" reports found "A" and expected "B".
                        if (consigneeTraderIdMovement != null && (!consigneeTraderId.Equals(consigneeTraderIdMovement)))
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("PL_ConsigneeTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(consigneeTraderIdPath);
                            semanticError.setFoundValue(consigneeTraderId);
                            semanticError.setExpectedValue(consigneeTraderIdMovement);
                            MessageWrapper.AddResult(semanticError);
                        }
                        // This check does not depend on the id check above, so one message can
                        // produce both errors, each pointing at its own path.
                        if (!(deliveryTraderType.Equals(Context.Movement.ConsigneeTraderType)))
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("PL_ConsigneeTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(deliveryTraderTypePath);
                            semanticError.setFoundValue(deliveryTraderType);
                            semanticError.setExpectedValue(Context.Movement.ConsigneeTraderType);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
            }
            else if (messageType.Equals(MessageType.DD818))
            {
                // DD818 needs the related message, so the rule returns before any XPath work when
                // related-message validation is off.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;

                consigneeTraderIdPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTrader/Traderid";
                deliveryTraderTypePath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTrader/@deliveryTraderType";
                // By default the expected values come from the ConsigneeTrader of a related DD801
                // message.
                string deliveryNoteConsigneeTraderIdPath = "/DD801/Body/EDDContainer/ConsigneeTrader/Traderid";
                string deliveryNoteConsigneeTraderTypePath = "/DD801/Body/EDDContainer/ConsigneeTrader/@deliveryTraderType";

                // An empty string results when the related message has no DeliveryDocumentMode
                // element, and the default paths are then kept.
                string deliveryDocumentMode = (string)xPath.evaluate("/DD801/Body/EDDContainer/EDD/DeliveryDocumentMode", Context.RelatedMessage, XPathConstants.STRING);

                // When the mode is exactly "1", the expected id and type are read from the related
                // message's ConsignorTrader instead of its ConsigneeTrader.
                if (deliveryDocumentMode == "1")
                {
                    deliveryNoteConsigneeTraderIdPath = "/DD801/Body/EDDContainer/ConsignorTrader/Traderid";
                    deliveryNoteConsigneeTraderTypePath = "/DD801/Body/EDDContainer/ConsignorTrader/@deliveryTraderType";
                }

                Node consigneeTraderIdNode = (Node)xPath.evaluate(consigneeTraderIdPath, document, XPathConstants.NODE);
                if (consigneeTraderIdNode != null)
                {
                    string consigneeTraderId = consigneeTraderIdNode.getTextContent();
                    string deliveryTraderType = (string)xPath.evaluate(deliveryTraderTypePath, document, XPathConstants.STRING);

                    // This is true only when the related message contains the Traderid element at
                    // the path chosen above. It therefore depends on both the root element name
                    // and the mode-selected trader element.
                    bool isRelatedMessageMessageType801 = (bool)xPath.evaluate(deliveryNoteConsigneeTraderIdPath, Context.RelatedMessage, XPathConstants.BOOLEAN);

                    // When that element exists, the received id and type are compared with the
                    // related message. Each mismatch adds its own error.
                    if (isRelatedMessageMessageType801)
                    {
                        string deliveryNoteConsigneeTraderId = (string)xPath.evaluate(deliveryNoteConsigneeTraderIdPath, Context.RelatedMessage, XPathConstants.STRING);
                        string deliveryNoteConsigneeTraderType = (string)xPath.evaluate(deliveryNoteConsigneeTraderTypePath, Context.RelatedMessage, XPathConstants.STRING);

                        if (!consigneeTraderId.Equals(deliveryNoteConsigneeTraderId))
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("PL_ConsigneeTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(consigneeTraderIdPath);
                            semanticError.setFoundValue(consigneeTraderId);
                            semanticError.setExpectedValue(deliveryNoteConsigneeTraderId);
                            MessageWrapper.AddResult(semanticError);
                        }
                        if (!deliveryTraderType.Equals(deliveryNoteConsigneeTraderType))
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("PL_ConsigneeTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(deliveryTraderTypePath);
                            semanticError.setFoundValue(deliveryTraderType);
                            semanticError.setExpectedValue(deliveryNoteConsigneeTraderType);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    else
                    {
                        // Without the related element, only the id is checked, and only against
                        // the movement. The delivery trader type is not compared on this path.
                        if (Context.Movement != null)
                        {
                            if (!consigneeTraderId.Equals(Context.Movement.ConsigneeTraderId))
                            {
                                SemanticError semanticError = new SemanticError();
                                semanticError.setRuleName("PL_ConsigneeTraderId");
                                semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                                semanticError.setValueLocation(consigneeTraderIdPath);
                                semanticError.setFoundValue(consigneeTraderId);
                                semanticError.setExpectedValue(Context.Movement.ConsigneeTraderId);
                                MessageWrapper.AddResult(semanticError);
                            }
                        }
                    }
                }
            }
            else if (messageType.Equals(MessageType.DD818B)) //AcceptedOrRejectedReportOfReceipt
            {
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;

                // The DD818B checks use a different document layout and several ConsigneeTraders
                // entries, so they are handled in a separate method that receives this rule's
                // XPath object.
                RulePL_ConsigneeTraderIdForDD_ValidateDD818B(xPath);
            }
        }

        /// <summary>
        /// Validates the ConsigneeTraders entries of a DD818B report against the related DD801B.
        /// The checks depend on whether the header sender is the consignor of that related message.
        /// </summary>
        private void RulePL_ConsigneeTraderIdForDD_ValidateDD818B(XPath xPath)
        {
            // The method returns immediately when related-message validation is off, whatever
            // check the caller has already made.
            if (!Context.ValidateWithRelatedMessageAndMovement) { return; };

            string xPathConsigneeTraders = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders";
            var document = Context.Message;

            // The sender taken from the header decides which of the two branches below runs.
            var messageSender = (string)xPath.evaluate("/DD818B/Header/MessageSender", document, XPathConstants.STRING);
            var consigneeTradersArray = (NodeList)xPath.evaluate(xPathConsigneeTraders, document, XPathConstants.NODESET);

            // A sender who is not the consignor may report only on their own receipt. The report
            // must have exactly one entry, and that entry must match the related declaration.
            if (!IsSenderConsignor(messageSender, Context.RelatedMessage))
            {
                // Zero entries or two or more entries both produce an OTHER error at the
                // ConsigneeTraders path, and no further checks run.
                if (consigneeTradersArray.getLength() != 1)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_ConsigneeTraderId");
                    semanticError.setErrorCode(SemanticErrorCode.OTHER);
                    semanticError.setValueLocation(xPathConsigneeTraders);
                    semanticError.Message = "Podmiot odbierający może złożyć raport odbioru tylko za siebie.";
                    MessageWrapper.AddResult(semanticError);
                    return;
                }

                // The single reported trader is compared with the first ConsigneeTrader found in
                // the related DD801B. A NODE evaluation returns only the first match in document
                // order.
                var receivingTrader = new Trader((Node)xPath.evaluate("ConsigneeTrader", consigneeTradersArray.item(0), XPathConstants.NODE), xPath);
                var deliveringTrader = new Trader((Node)xPath.evaluate("/DD801B/Body/EDDContainer/ConsigneeTraders/ConsigneeTrader", Context.RelatedMessage, XPathConstants.NODE), xPath);

                if (!receivingTrader.IsSameTraderAs(deliveringTrader))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_ConsigneeTraderId");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // Found and expected values prefer the trader id and fall back to the trader
                    // name when the id is null or empty.
                    semanticError.setFoundValue(!string.IsNullOrEmpty(receivingTrader.TraderId) ? receivingTrader.TraderId : receivingTrader.TraderName);
                    semanticError.setExpectedValue(!string.IsNullOrEmpty(deliveringTrader.TraderId) ? deliveringTrader.TraderId : deliveringTrader.TraderName);
                    semanticError.setValueLocation(xPathConsigneeTraders + "/");
                    semanticError.Message = string.Format("Podmiot odbierający nie odpowiada podmiotowi z deklaracji Dokumentu Dostawy.");
                    MessageWrapper.AddResult(semanticError);
                    // Returning here means a mismatched trader is not also checked for the
                    // PaidExcise flag.
                    return;
                }

                // For a non-consignor sender, any non-blank PaidExcise attribute on the single
                // entry is an error, whatever its value.
                var paidAttribute = consigneeTradersArray.item(0).XPathNavigator.GetAttribute("PaidExcise", "");
                if (!string.IsNullOrWhiteSpace(paidAttribute))
                {
                    var traderId = GetTraderId((Node)xPath.evaluate("ConsigneeTrader", consigneeTradersArray.item(0), XPathConstants.NODE), xPath);
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_ConsigneeTraderId");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(xPathConsigneeTraders);
                    semanticError.Message = string.Format("Podmiot o identyfikatorze '{0}' nie może mieć podanej flagi opłaconej akcyzy.", traderId);
                    MessageWrapper.AddResult(semanticError);
                }

                return;
            }

            // From here on the sender is the consignor. The CN code and excise product code come
            // from the related declaration's BodyEDD.
            var cnCode = (string)xPath.evaluate("/DD801B/Body/EDDContainer/BodyEDD/CnCode", Context.RelatedMessage, XPathConstants.STRING);
            var productCode = (string)xPath.evaluate("/DD801B/Body/EDDContainer/BodyEDD/ExciseProductCode", Context.RelatedMessage, XPathConstants.STRING);

            // The remaining checks are skipped when _aviationCodes lists the CN code under this
            // product code. The exception is when the product code is in _lpgExciseCodes and
            // isLpgCnCode accepts the CN code; in that case the checks still run.
            if (_aviationCodes.ContainsKey(productCode) && _aviationCodes[productCode].Contains(cnCode)
                && !(_lpgExciseCodes.Contains(productCode) && isLpgCnCode(cnCode)))
            {
                return;
            }

            // These are the ids of the related declaration's entries whose trader type is "8".
            // They are the only traders allowed to have unpaid excise in the report.
            var consigneeTraders = (NodeList)xPath.evaluate("/DD801B/Body/EDDContainer/ConsigneeTraders", Context.RelatedMessage, XPathConstants.NODESET);
            var consigneeTradersIds = consigneeTraders.Select(c => c)
                .Where(c => GetTraderType(c) == "8")
                .Select(c => GetTraderId((Node)xPath.evaluate("ConsigneeTrader", c, XPathConstants.NODE), xPath))
                .ToList();

            // Only reported entries that carry at least one attribute are checked below. An entry
            // with no attributes never reaches the unpaid-excise test.
            var nodeWrapperConsigneeTraders = consigneeTradersArray.Where(node => node.XPathNavigator.HasAttributes).ToList();

            var nodeWrapperConsigneeTradersCount = nodeWrapperConsigneeTraders.Count();
            var consigneeTradersIdsCount = consigneeTradersIds.Count();

            foreach (var nodeWrapper in nodeWrapperConsigneeTraders)
            {
                var paidAttribute = nodeWrapper.XPathNavigator.GetAttribute("PaidExcise", "");
                // An empty or missing PaidExcise value counts as "0", which means unpaid.
                paidAttribute = string.IsNullOrEmpty(paidAttribute) ? "0" : paidAttribute;
                var traderId = GetTraderId((Node)xPath.evaluate("ConsigneeTrader", nodeWrapper, XPathConstants.NODE), xPath);

                // Suppose the declaration's only type-"8" trader is A. A reported entry for B with
                // PaidExcise "0" or empty is an error, while B with any other PaidExcise value
                // passes this test. Each offending entry adds its own error.
                if (!consigneeTradersIds.Contains(traderId) && paidAttribute == "0")
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_ConsigneeTraderId");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(xPathConsigneeTraders);
                    semanticError.Message = string.Format("Podmiot o identyfikatorze '{0}' nie może mieć nieopłaconej akcyzy, jeżeli nie został podany w deklaracji Dokumentu Dostawy.", traderId);
                    MessageWrapper.AddResult(semanticError);
                }
            }

            // A second pass over every reported entry flags those whose PaidExcise equals the
            // value defined by ComplexPaidExciseValidator.PaidExciseAttrVisibleOption.
            var consigneeTradersWithVisiblePaidExciseAttr = consigneeTradersArray
                .Where(c => c.XPathNavigator.GetAttribute("PaidExcise", "") == ComplexPaidExciseValidator.PaidExciseAttrVisibleOption)
                .ToList();

            foreach (var consigneeTrader in consigneeTradersWithVisiblePaidExciseAttr)
            {
                var paidAttribute = consigneeTrader.XPathNavigator.GetAttribute("PaidExcise", "");
                if (!string.IsNullOrWhiteSpace(paidAttribute))
                {
                    // The message names the trader id read from the entry's ConsigneeTrader child,
                    // so a maintainer can tell which of several entries was rejected.
                    var traderId = GetTraderId((Node)xPath.evaluate("ConsigneeTrader", consigneeTrader, XPathConstants.NODE), xPath);
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_ConsigneeTraderId");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(xPathConsigneeTraders);
                    semanticError.Message = string.Format("Podmiot o identyfikatorze '{0}' nie może mieć podanej flagi opłaconej akcyzy.", traderId);
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Checks a consignee id by destination type code, using the XPath locations the caller
        /// passes in. Codes other than "4" and "1" add no errors.
        /// </summary>
        private void RulePL_ConsigneeTraderId_Item(XmlDocument document, XPath xPath, string consigneeTraderIdPath, string deliveryPlaceTraderIdPath, string destinationTypeCode)
        {
            // For destination type "4", an id that begins with "PL" is reported as
            // NOT_SUPPORTED_CODE_VALUE. The comparison is case-sensitive, so "pl" does not match.
            if (destinationTypeCode.Equals("4"))
            {
                string consigneeTraderId = (string)xPath.evaluate(consigneeTraderIdPath, document, XPathConstants.STRING);
                if (consigneeTraderId.StartsWith("PL"))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_ConsigneeTraderId");
                    semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                    semanticError.setValueLocation(consigneeTraderIdPath);
                    semanticError.setFoundValue(consigneeTraderId);
                    MessageWrapper.AddResult(semanticError);
                }
            }
            else if (destinationTypeCode.Equals("1"))
            {
                // For destination type "1", both elements must exist. If either is absent, the
                // prefix comparison is skipped without an error.
                bool isConsigneeTraderIdPresent = (bool)xPath.evaluate(consigneeTraderIdPath, document, XPathConstants.BOOLEAN);
                bool isDeliveryPlaceTraderIdPresent = (bool)xPath.evaluate(deliveryPlaceTraderIdPath, document, XPathConstants.BOOLEAN);

                if (isConsigneeTraderIdPresent && isDeliveryPlaceTraderIdPresent)
                {
                    string consigneeTraderId = (string)xPath.evaluate(consigneeTraderIdPath, document, XPathConstants.STRING);
                    string deliveryPlaceTraderId = (string)xPath.evaluate(deliveryPlaceTraderIdPath, document, XPathConstants.STRING);
                    /*
                    dodajemy reguly:
                    * lokalny podatnik -> inny kraj (zakladajac ze wartoscia <DestinationType> jest "1")
                    * 1. Jesli <DeliveryPlaceTrader>/<VatNumber> oraz <ConsigneeTrader>/<VatNumber> sa nastepujacego formatu:
                    * XXYYYYYYYYYYY, to powinny rozpoczynac sie od tego samego prefixu XX. Jesli prefixy roznia sie ->DANE NIEPRAWIDLOWE
                    * 2. W przeciwnym razie (tzn jesli sa obce i nie sa nastepujacego formatu) pomija sie walidacje tej reguly.
                    */

                    if (deliveryPlaceTraderId.Length == 13 && consigneeTraderId.Length == 13)
                    {
                        // Both prefixes are upper-cased, so "de" and "DE" count as equal.
                        if (consigneeTraderId.Substring(0, 2).ToUpper() != deliveryPlaceTraderId.Substring(0, 2).ToUpper())
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("PL_ConsigneeTraderId");
                            semanticError.setValueLocation(consigneeTraderIdPath);
                            semanticError.FoundValue = consigneeTraderId;
                            // The message text is fetched from WebMessage by key. The two
                            // placeholders are then replaced with the actual ids so that the text
                            // shows both compared values.
                            String outputMessage = String.Format(new WebMessage().GetWebMessage("PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));
                            outputMessage = outputMessage.Replace("$consigneeTraderId", consigneeTraderId);
                            outputMessage = outputMessage.Replace("$deliveryPlaceTraderId", deliveryPlaceTraderId);
                            semanticError.Message = outputMessage;
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// RuleNr: E_M0183 /PL/ 813/ PL_NewTransportArrangerTrader
        /// </summary>
        internal void RulePL_NewTransportArrangerTrader()
        {
            // Requires a VAT number whenever a NewTransportArrangerTrader element is present. Only
            // IE813 sets the element paths.
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            string newTransportArrangerTraderPath = "";
            string newTransportArrangerTraderVatNumberPath = "";
            if (messageType.Equals(MessageType.IE813))
            {
                newTransportArrangerTraderPath = "/IE813/Body/ChangeOfDestination/NewTransportArrangerTrader";
                newTransportArrangerTraderVatNumberPath = "/IE813/Body/ChangeOfDestination/NewTransportArrangerTrader/VatNumber";
            }
            // The BOOLEAN evaluation is true when the element exists anywhere at that path, even
            // if it is empty.
            bool isNewTransportArrangerTraderPresent = (bool)xPath.evaluate(newTransportArrangerTraderPath, document, XPathConstants.BOOLEAN);

            if (isNewTransportArrangerTraderPresent)
            {
                bool isNewTransportArrangerTraderVatNumberPresent = (bool)xPath.evaluate(newTransportArrangerTraderVatNumberPath, document, XPathConstants.BOOLEAN);
                // The VAT number is required only when IsSenderNDEA returns false. When it is
                // missing, a MISSING error points at the VatNumber path.
                if (!IsSenderNDEA())
                {
                    if (!isNewTransportArrangerTraderVatNumberPresent)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.setRuleName("PL_NewTransportArrangerTrader");
                        semanticError.setValueLocation(newTransportArrangerTraderVatNumberPath);
                        semanticError.setErrorCode(SemanticErrorCode.MISSING);
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }
        /// <summary>
        /// IE813| PL_NewTransporterTrader | E_M0134
        /// </summary>
        internal void RulePL_NewTransporterTrader()
        {
            // For IE813, the element paths are absolute and are checked once by the shared call at
            // the end of the method.
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            string newTransporterTraderPath = "";
            string newTransporterTraderVatNumberPath = "";
            if (messageType.Equals(MessageType.IE813))
            {
                newTransporterTraderPath = "/IE813/Body/ChangeOfDestination/NewTransporterTrader";
                newTransporterTraderVatNumberPath = "/IE813/Body/ChangeOfDestination/NewTransporterTrader/VatNumber";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                // For PL825, each SplitDetailsEad entry is checked separately, so an error's
                // location identifies the specific entry.
                string path = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList SplitDetailsEads = (NodeList)xPath.evaluate(path, document, XPathConstants.NODESET);

                for (int i = 0; i < SplitDetailsEads.getLength(); i++)
                {
                    Node SplitDetailsEad = SplitDetailsEads.item(i);
                    // XPath positions start at 1, so the loop index 0 gives
                    // ".../SplitDetailsEad[1]/" and the helper receives paths such as
                    // ".../SplitDetailsEad[1]/NewTransporterTrader".
                    string actualSplitDetailsEadPath = path + "[" + (i + 1) + "]/";

                    newTransporterTraderPath = "NewTransporterTrader";
                    newTransporterTraderVatNumberPath = "NewTransporterTrader/VatNumber";
                    RulePL_NewTransporterTrader_Item(document, xPath, actualSplitDetailsEadPath + newTransporterTraderPath, actualSplitDetailsEadPath + newTransporterTraderVatNumberPath);
                }
                // Returning here keeps the call below from running again with the relative paths
                // left over from the last loop pass.
                return;
            }
            RulePL_NewTransporterTrader_Item(document, xPath, newTransporterTraderPath, newTransporterTraderVatNumberPath);
        }

        /// <summary>
        /// IE813, PL825 |  PL_DestinationType | PL_NewTransporterTrader |E_M0191
        /// </summary>
        private void RulePL_NewTransporterTrader_Item(XmlDocument document, XPath xPath, string newTransporterTraderPath, string newTransporterTraderVatNumberPath)
        {
            bool isNewTransporterTraderPresent = (bool)xPath.evaluate(newTransporterTraderPath, document, XPathConstants.BOOLEAN);
            if (isNewTransporterTraderPresent)
            {
                bool isNewTransporterTraderVatNumberPresent = (bool)xPath.evaluate(newTransporterTraderVatNumberPath, document, XPathConstants.BOOLEAN);

                // The VAT number is required unless IsSenderNDEA returns true.
                if (!IsSenderNDEA())
                {
                    if (!isNewTransporterTraderVatNumberPresent)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.setRuleName("PL_NewTransporterTrader");
                        semanticError.setValueLocation(newTransporterTraderVatNumberPath);
                        semanticError.setErrorCode(SemanticErrorCode.MISSING);
                        MessageWrapper.AddResult(semanticError);
                    }
                }

                // The movement comparison runs only when the VAT number is present. A message can
                // therefore get the MISSING error or this mismatch error, but never both.
                if (Context.Movement != null)
                {
                    if (isNewTransporterTraderVatNumberPresent)
                    {
                        // The tenth character of the guarantee reference number must be "T" for
                        // the comparison to apply.
                        if (Context.Movement.GuaranteeReferenceNumber != null && Context.Movement.GuaranteeReferenceNumber.Substring(9, 1).Equals("T"))
                        {
                            // The check also requires guarantor type "2" and a known consignor TIN
                            // that differs from the guarantor TIN. If either TIN is null, the
                            // check is skipped.
                            if ((Context.Movement.GuarantorTypeCode != null) && (Context.Movement.GuarantorTypeCode.Equals("2")))
                            {
                                if ((Context.Movement.ConsignorTin != null) && (Context.Movement.GuarantorTin != null))
                                {
                                    if (!Context.Movement.ConsignorTin.Equals(Context.Movement.GuarantorTin))
                                    {
                                        string newTransporterTraderVatNumber = (string)xPath.evaluate(newTransporterTraderVatNumberPath, document, XPathConstants.STRING);
                                        // The new transporter's VAT number must equal the
                                        // movement's FirstTransporterVatNumber. The comparison is
                                        // exact and case-sensitive.
                                        if (!newTransporterTraderVatNumber.Equals(Context.Movement.FirstTransporterVatNumber))
                                        {
                                            SemanticError semanticError = new SemanticError();
                                            semanticError.setRuleName("PL_NewTransporterTrader");
                                            semanticError.setValueLocation(newTransporterTraderVatNumberPath);
                                            semanticError.FoundValue = newTransporterTraderVatNumber;
                                            semanticError.ExpectedValue = Context.Movement.FirstTransporterVatNumber;
                                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                                            MessageWrapper.AddResult(semanticError);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
