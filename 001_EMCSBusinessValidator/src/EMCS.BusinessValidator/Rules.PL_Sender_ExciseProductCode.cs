/*
 * Checks PL-specific business rules on an excise message: whether the header MessageSender matches
 * the right trader, whether an explanation is present, and whether transport mode and excise
 * product codes fit the movement or destination. Each rule reads Context.MessageType to choose
 * XPath expressions for that message layout. It then evaluates them against Context.Message, and
 * in some cases against Context.Movement or Context.RelatedMessage. Every rule appends each failed
 * check to MessageWrapper as a SemanticError and carries on, so one message can collect several
 * errors. Private helper methods hold the per-item or per-split logic that the public rule entry
 * points share.
 */
#region

using System;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;

#endregion

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Compares the header MessageSender with a trader identifier. For draft messages the
        /// identifier comes from the message body; for messages tied to an existing movement it
        /// comes from the movement's stored consignor or consignee recipient. Message types that
        /// match no branch leave every path empty and reach the final generic else block.
        /// </summary>
        internal void RulePL_Sender()
        {
            var message = Context.Message;

            var messageType = Context.MessageType;

            // A fresh XPath evaluator from the shared factory, used for every lookup in this rule.
            XPath xPath = this.taxPathFactory.newXpath();

            // These paths start empty and are filled only for the message types that use them.
            // Each later branch evaluates only the paths set for its own type.
            string depotIdPath = "";
            string originTypeCodePath = "";
            string transportDepotPath = "";
            string senderPath = "";
            string msgSender = "";
            
            
            // Trader id paths used only by the DD815 and DD815B branches, which resolve a sender
            // from a pair of trader nodes instead of a single path.
            string consignorTraderId = "";
            string placeOfDispatchTraderId = "";
            string consigneeTraderId = "";
            string deliveryPlaceTraderId = "";

            // PL815 and PL814 store no trader id paths. They are checked later by the generic else
            // block, which picks between the tax warehouse reference and the consignor excise
            // number using OriginTypeCode.
            if (messageType.Equals(MessageType.PL815))
            {
                senderPath = "/PL815/Header/MessageSender";
                originTypeCodePath =
                        "/PL815/Body/SubmittedDraftOfEAD/EadDraft/OriginTypeCode";
                depotIdPath =
                        "/PL815/Body/SubmittedDraftOfEAD/PlaceOfDispatchTrader/ReferenceOfTaxWarehouse";
                transportDepotPath =
                        "/PL815/Body/SubmittedDraftOfEAD/ConsignorTrader/TraderExciseNumber";

            }
            else if (messageType.Equals(MessageType.DD815))
            {
                // For DD815, originTypeCodePath actually points at DeliveryDocumentMode. The DD815
                // branch further down reads it to pick the consignee side or the consignor side.
                senderPath = "/DD815/Header/MessageSender";
                originTypeCodePath =
                        "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryDocumentMode";
                consignorTraderId =
                        "/DD815/Body/SubmittedDraftOfEDD/ConsignorTrader/Traderid";
                placeOfDispatchTraderId =
                        "/DD815/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader/Traderid";
                consigneeTraderId =
                        "/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader/Traderid";
                deliveryPlaceTraderId =
                        "/DD815/Body/SubmittedDraftOfEDD/DeliveryPlaceTrader/Traderid";

            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                // DD815B sets no mode path, so it is always checked against the consignor or
                // place-of-dispatch trader.
                senderPath = "/DD815B/Header/MessageSender";

                consignorTraderId =
                        "/DD815B/Body/SubmittedDraftOfEDD/ConsignorTrader/Traderid";
                placeOfDispatchTraderId =
                        "/DD815B/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader/Traderid";

            }
            else if (messageType.Equals(MessageType.PL814))
            {
                // Same layout as PL815, under the SubmittedDraftOfDelivery element.
                senderPath = "/PL814/Header/MessageSender";
                originTypeCodePath =
                        "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/OriginTypeCode";
                depotIdPath =
                        "/PL814/Body/SubmittedDraftOfDelivery/PlaceOfDispatchTrader/ReferenceOfTaxWarehouse";
                transportDepotPath =
                        "/PL814/Body/SubmittedDraftOfDelivery/ConsignorTrader/TraderExciseNumber";
            }
            else if (messageType.Equals(MessageType.IE810)
                || messageType.Equals(MessageType.PL812)
                || messageType.Equals(MessageType.IE813)
                || messageType.Equals(MessageType.PL809)
                || messageType.Equals(MessageType.PL825)                
                || messageType.Equals(MessageType.DD810)
                    || messageType.Equals(MessageType.DD813)
                    || messageType.Equals(MessageType.DD818B)
                )
            {
                // The outer condition already limits messageType to these eight cases, so the
                // default arm is never taken here.
                switch (messageType)
                {
                    case MessageType.IE810: senderPath = "/IE810/Header/MessageSender"; break;
                    case MessageType.IE813: senderPath = "/IE813/Header/MessageSender"; break;
                    case MessageType.PL809: senderPath = "/PL809/Header/MessageSender"; break;
                    case MessageType.PL812: senderPath = "/PL812/Header/MessageSender"; break;
                    case MessageType.PL825: senderPath = "/PL825/Header/MessageSender"; break;
                    case MessageType.DD810: senderPath = "/DD810/Header/MessageSender"; break;
                    case MessageType.DD813: senderPath = "/DD813/Header/MessageSender"; break;
                    case MessageType.DD818B: senderPath = "/DD818B/Header/MessageSender"; break;
                    default:
                        break;

                }

                // With no movement loaded there is nothing to compare against, so no error is
                // raised and the method returns.
                if (Context.Movement!=null)
                {
                    // Comparing with the movement is switched off by the context flag, so the rule
                    // stops before reading the sender.
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    // XPathConstants.STRING yields the text value of the node, or an empty string
                    // when the node is missing.
                    msgSender = (string)xPath.evaluate(senderPath, message, XPathConstants.STRING);
                    /* jeżeli wiadomość to DD818B a nadawca wiadomości nie jest zgodny z nadawcą powiązanej z nim wiadomości referencyjnej,
                     * to sprawdzanie przestaje mieć sens i następuje wyjście z metody
                     */
                    if (messageType.Equals(MessageType.DD818B) && !IsSenderConsignor(msgSender, Context.RelatedMessage))
                    {
                        return;
                    }
                    // A null ConsignorMsgRecipient skips the check. Otherwise any difference,
                    // including an empty sender, is reported, with the stored recipient as the
                    // expected value.
                    if (Context.Movement.ConsignorMsgRecipient != null && !Context.Movement.ConsignorMsgRecipient.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(senderPath);
                        err.setFoundValue(msgSender);
                        err.setExpectedValue(Context.Movement.ConsignorMsgRecipient);
                        MessageWrapper.AddResult(err);
                    }
                }
                return;

            }
            else if (messageType.Equals(MessageType.PL817)
                || messageType.Equals(MessageType.IE818)
                || messageType.Equals(MessageType.PL818)
                || messageType.Equals(MessageType.IE819)
                    || messageType.Equals(MessageType.DD817)

                )
            {

                // Messages in this group are compared with the consignee recipient of the
                // movement, not the consignor.
                if (messageType.Equals(MessageType.PL817))
                {
                    senderPath = "/PL817/Header/MessageSender";
                }
                else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
                {
                    senderPath = (messageType.Equals(MessageType.IE818))
                            ? "/IE818/Header/MessageSender"
                            : "/PL818/Header/MessageSender";
                }
                else if (messageType.Equals(MessageType.IE819))
                {
                    senderPath = "/IE819/Header/MessageSender";
                }
                else if (messageType.Equals(MessageType.DD817))
                {
                    senderPath = "/DD817/Header/MessageSender";
                }
                // Unlike the consignor group above, this group does not look at
                // ValidateWithRelatedMessageAndMovement; a non-null movement is enough.
                if (Context.Movement != null)
                {
                    msgSender = (string)xPath.evaluate(senderPath, message, XPathConstants.STRING);
                    // Same comparison as the consignor case, but against ConsigneeMsgRecipient; a
                    // null recipient skips it.
                    if (Context.Movement.ConsigneeMsgRecipient != null && !Context.Movement.ConsigneeMsgRecipient.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(senderPath);
                        err.setFoundValue(msgSender);
                        err.setExpectedValue(Context.Movement.ConsigneeMsgRecipient);
                        MessageWrapper.AddResult(err);
                    }
                }
                return;
            }
            else if (messageType.Equals(MessageType.IE837) || messageType.Equals(MessageType.IE871))
            {

                // IE837 and IE871 name the submitting party in SubmitterType, so the expected
                // recipient is picked per message instead of being fixed by the type.
                string submittertTypePath = string.Empty;

                if (messageType.Equals(MessageType.IE837))
                {
                    senderPath = "/IE837/Header/MessageSender";
                    submittertTypePath = "/IE837/Body/ExplanationOnDelayForDelivery/Attributes/SubmitterType";

                }
                else if (messageType.Equals(MessageType.IE871))
                {
                    senderPath = "/IE871/Header/MessageSender";
                    submittertTypePath = "/IE871/Body/ExplanationOnReasonForShortage/Attributes/SubmitterType";

                }

                // The sender is read before the movement check, but it is only used when a
                // movement exists.
                msgSender = (string)xPath.evaluate(senderPath, message, XPathConstants.STRING);

                if (Context.Movement != null)
                {

                    // SubmitterType is read only when a movement is present, so an unknown value
                    // raises no exception when there is no movement.
                    string submitterType = (string)xPath.evaluate(submittertTypePath, message,
                            XPathConstants.STRING);
                    string current = null;
                    // "1" selects the consignor recipient and "2" the consignee recipient; for
                    // example, SubmitterType "2" with ConsigneeMsgRecipient set compares the
                    // sender against that consignee value.
                    if (submitterType.Equals("1"))
                    {
                        current = Context.Movement.ConsignorMsgRecipient;
                    }
                    else if (submitterType.Equals("2"))
                    {
                        current = Context.Movement.ConsigneeMsgRecipient;
                    }
                    else
                    {
                        // Any other SubmitterType, including an empty one from a missing node,
                        // aborts the rule with an exception instead of adding a SemanticError.
                        throw new Exception("Nieznany SubmitterType " + submitterType);
                    }

                    // A null recipient on the movement skips the comparison, as in the other
                    // movement-based branches.
                    if (current != null && !msgSender.Equals(current))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(senderPath);
                        err.setFoundValue(msgSender);
                        err.setExpectedValue(current);
                        MessageWrapper.AddResult(err);
                    }
                }
                return;

            }

            // Every earlier branch returns, so only PL815, PL814, DD815, DD815B, DD818 and types
            // that matched nothing reach this chain.
            if (messageType.Equals(MessageType.DD810)
                    || messageType.Equals(MessageType.DD817)
                    || messageType.Equals(MessageType.DD818B)
                    )
            {
                //nie wykonujemy tej metody dla wiadomości DD810, DD817, DD818B - taka decyzja wynikła brakiem jednoznacznej
                //informacji jak wykonywać tę sprawdzanie
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                // DD815 is checked only against its own body, with no movement or related message
                // involved.
                msgSender = (string)xPath.evaluate(senderPath, message, XPathConstants.STRING);

                string deliveryDocumentMode = (string)xPath.evaluate(originTypeCodePath, message, XPathConstants.STRING);

                // Mode "2" checks the consignee side and any other value, including an empty one,
                // checks the consignor side. Here the found value is the body trader id and the
                // expected value is the header sender.
                if (deliveryDocumentMode == "2")
                {
                    // The second argument wins when it is non-empty. For example, if
                    // DeliveryPlaceTrader/Traderid holds a value, it is compared even when
                    // ConsigneeTrader/Traderid differs.
                    string current = GetTraderIdFromOptionalNodeOrNode(
                           (Node)xPath.evaluate(consigneeTraderId, message, XPathConstants.NODE),
                           (Node)xPath.evaluate(deliveryPlaceTraderId, message, XPathConstants.NODE)
                           );

                    // current is never null because the helper returns string.Empty when both
                    // nodes are missing or blank. In that case any non-empty sender gives an
                    // error.
                    if (!current.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(consigneeTraderId);
                        err.setFoundValue(current);
                        err.setExpectedValue(msgSender);
                        MessageWrapper.AddResult(err);
                    }
                }
                else
                {
                    // On this side the PlaceOfDispatchTrader id takes precedence over the
                    // ConsignorTrader id.
                    string current = GetTraderIdFromOptionalNodeOrNode(
                             (Node)xPath.evaluate(consignorTraderId, message, XPathConstants.NODE),
                             (Node)xPath.evaluate(placeOfDispatchTraderId, message, XPathConstants.NODE)
                             );

                    if (!current.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(consignorTraderId);
                        err.setFoundValue(current);
                        err.setExpectedValue(msgSender);
                        MessageWrapper.AddResult(err);
                    }
                }

            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                // DD815B has no mode field, so only the consignor side is checked.
                msgSender = (string)xPath.evaluate(senderPath, message, XPathConstants.STRING);

                // The same precedence as DD815: a non-empty place-of-dispatch trader id overrides
                // the consignor trader id.
                string current = GetTraderIdFromOptionalNodeOrNode(
                         (Node)xPath.evaluate(consignorTraderId, message, XPathConstants.NODE),
                         (Node)xPath.evaluate(placeOfDispatchTraderId, message, XPathConstants.NODE)
                         );

                if (!current.Equals(msgSender))
                {
                    SemanticError err = new SemanticError();
                    err.setRuleName("PL_Sender");
                    err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    err.setValueLocation(consignorTraderId);
                    err.setFoundValue(current);
                    err.setExpectedValue(msgSender);
                    MessageWrapper.AddResult(err);
                }
            }
            else if (messageType.Equals(MessageType.DD818))
            {
                // DD818 sets its sender path here because the first dispatch chain did not assign
                // one for it.
                senderPath = "/DD818/Header/MessageSender";
                msgSender = (string)xPath.evaluate(senderPath, message, XPathConstants.STRING);

                // The sender is read before this check, but nothing is compared when validation
                // against related data is disabled.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }

                // The delivery mode comes from the related DD801 message, not from the DD818
                // itself, so Context.RelatedMessage has to be a DD801 document for the path to
                // match.
                string deliveryDocumentMode = (string)xPath.evaluate("/DD801/Body/EDDContainer/EDD/DeliveryDocumentMode", Context.RelatedMessage, XPathConstants.STRING);

                // Mode "1" expects the consignor recipient; any other value, including an empty
                // result when the path does not match, expects the consignee recipient.
                if (deliveryDocumentMode == "1")
                {
                    if (Context.Movement.ConsignorMsgRecipient != null && !Context.Movement.ConsignorMsgRecipient.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(senderPath);
                        err.setFoundValue(msgSender);
                        err.setExpectedValue(Context.Movement.ConsignorMsgRecipient);
                        MessageWrapper.AddResult(err);
                    }
                }
                else
                {
                    // A null consignee recipient skips the comparison.
                    if (Context.Movement.ConsigneeMsgRecipient != null && !Context.Movement.ConsigneeMsgRecipient.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(senderPath);
                        err.setFoundValue(msgSender);
                        err.setExpectedValue(Context.Movement.ConsigneeMsgRecipient);
                        MessageWrapper.AddResult(err);
                    }
                }
            }
            else
            {
                // Reached by PL815 and PL814, the two types whose depot and transport paths were
                // set above.
                msgSender = (string)xPath.evaluate(senderPath, message, XPathConstants.STRING);
                string originTypeCode = (string)xPath.evaluate(originTypeCodePath,
                        message, XPathConstants.STRING);

                // OriginTypeCode "1" compares the tax warehouse reference of the place of dispatch
                // with the sender; any other value compares the consignor excise number.
                if (originTypeCode.Equals("1"))
                {
                    string currentDepotId = (string)xPath.evaluate(depotIdPath, message,
                            XPathConstants.STRING);

                    if (!currentDepotId.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(depotIdPath);
                        err.setFoundValue(currentDepotId);
                        err.setExpectedValue(msgSender);
                        MessageWrapper.AddResult(err);
                    }
                }
                else
                {
                    // For example, with OriginTypeCode "2", a consignor excise number that differs
                    // from the header sender is reported at transportDepotPath.
                    string currentTie = (string)xPath.evaluate(transportDepotPath, message,
                            XPathConstants.STRING);

                    if (!currentTie.Equals(msgSender))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_Sender");
                        err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        err.setValueLocation(transportDepotPath);
                        err.setFoundValue(currentTie);
                        err.setExpectedValue(msgSender);
                        MessageWrapper.AddResult(err);
                    }
                }
            }
        }



        /// <summary>
        /// Returns the optional node's text when that node exists and has a non-empty value,
        /// otherwise the main node's text under the same test, otherwise string.Empty. Callers
        /// therefore never get null.
        /// </summary>
        private string GetTraderIdFromOptionalNodeOrNode(Node node, Node optionalNode)
        {
            // The value is read through the node's XPathNavigator, so it is the node's text
            // content as XPath sees it.
            if (optionalNode != null && !string.IsNullOrEmpty(optionalNode.XPathNavigator.Value))
            {
                return optionalNode.XPathNavigator.Value;
            }
            else if (node != null && !string.IsNullOrEmpty(node.XPathNavigator.Value))
            {
                // Used only when the optional node is missing or has an empty value.
                return node.XPathNavigator.Value;
            }
            // Both nodes are absent or empty; the empty result makes any non-empty sender count as
            // a mismatch in the callers.
            return string.Empty;
        }


        /// <summary>
        /// For IE871 only, requires either a non-blank GlobalExplanation or at least one
        /// BodyAnalysis element; other message types are not checked.
        /// </summary>
        internal void RulePL_ExplanationRequired()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            string noMissingShortageGlobalExplanationPath = null;
            string bodyPath = null;

            // Both paths are absolute, so they are evaluated against the whole message.
            if (messageType.Equals(MessageType.IE871))
            {
                noMissingShortageGlobalExplanationPath = "/IE871/Body/ExplanationOnReasonForShortage/Analysis/GlobalExplanation";
                bodyPath = "/IE871/Body/ExplanationOnReasonForShortage/BodyAnalysis";

                // A BOOLEAN evaluation of a node path is true when at least one matching node
                // exists, whatever its text.
                bool noMissingShortageGlobalExplanation = (bool)xPath.evaluate(noMissingShortageGlobalExplanationPath, message, XPathConstants.BOOLEAN);
                bool body = (bool)xPath.evaluate(bodyPath, message, XPathConstants.BOOLEAN);

                // An existing but whitespace-only GlobalExplanation is treated as absent, because
                // its trimmed text is empty.
                if (noMissingShortageGlobalExplanation)
                {
                    var exp = (string)xPath.evaluate(noMissingShortageGlobalExplanationPath, message, XPathConstants.STRING);
                    noMissingShortageGlobalExplanation = !string.IsNullOrEmpty(exp.Trim());
                }
                // The error is raised only when both sources are missing. For example, an
                // explanation of "   " with no BodyAnalysis elements produces MISSING.
                if (!noMissingShortageGlobalExplanation && !body)
                {
                    SemanticError err = new SemanticError();
                    err.setRuleName("PL_ExplanationRequired");
                    err.setValueLocation(noMissingShortageGlobalExplanationPath);
                    // The message text is looked up by key and points at the GlobalExplanation
                    // path, even when BodyAnalysis is also missing.
                    string msg = new WebMessage().GetWebMessage("IE871_PL_ExplanationRequired_MISSING", null, null, noMissingShortageGlobalExplanationPath);
                    err.Message = msg;
                    err.setErrorCode(SemanticErrorCode.MISSING);
                    MessageWrapper.AddResult(err);
                }
            }
        }       

        /// <summary>
        /// Checks the transport mode code against the movement code and the destination type. Each
        /// message type takes its values either from the message body or from the loaded movement.
        /// </summary>
        internal void RulePL_TransportModeCode()
        {
            var message = Context.Message;

            var messageType = Context.MessageType;

            XPath xPath = this.taxPathFactory.newXpath();

            string transpModePath = "";
            string movementCodeTypePath = "";
            string destinationTypeCodePath = "";

            // PL815 and PL814 only set paths here and fall through to the shared evaluation at the
            // end of the method.
            if (messageType.Equals(MessageType.PL815))
            {
                transpModePath = "/PL815/Body/SubmittedDraftOfEAD/TransportMode/TransportModeCode";
                movementCodeTypePath = "/PL815/Body/SubmittedDraftOfEAD/Attributes/MovementCode";
                destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                transpModePath = "/PL814/Body/SubmittedDraftOfDelivery/TransportMode/TransportModeCode";
                movementCodeTypePath = "/PL814/Body/SubmittedDraftOfDelivery/Attributes/MovementCode";
                destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
            }
            else if (messageType.Equals(MessageType.IE813) || messageType.Equals(MessageType.PL812))
            {
                // IE813 and PL812 return in every path of this branch, so they never reach the
                // shared tail.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }
                if (Context.Movement != null)
                {
                    if (messageType.Equals(MessageType.IE813))
                    {
                        transpModePath = "/IE813/Body/ChangeOfDestination/UpdateEad/TransportModeCode";
                    }
                    else if (messageType.Equals(MessageType.PL812))
                    {
                        transpModePath = "/PL812/Body/TranshipmentOfProducts/TranshipmentDetails/TransportModeCode";
                    }

                    // The movement code comes from the stored movement, not from the message,
                    // because these message types do not carry it.
                    if ("R".Equals(Context.Movement.MovementCode))
                    {
                        // Only the transport mode is read from the message itself, at the path
                        // chosen just above.
                        string transpMode = (string)xPath.evaluate(transpModePath, message, XPathConstants.STRING);

                        // When the movement code is "R", any transport mode other than "7",
                        // including an empty one from a missing node, is reported.
                        if (!transpMode.Equals("7"))
                        {
                            SemanticError err = new SemanticError();
                            err.setRuleName("PL_TransportModeCode");
                            err.setValueLocation(transpModePath);
                            err.FoundValue = transpMode;
                            err.ExpectedValue = "7";

                            string message2 = string.Format(new WebMessage().GetWebMessage("PL_TransportModeCode_TransportModeCode_NOT_SUPPORTED_CODE_VALUE_1", err.ExpectedValue, err.FoundValue, err.Path));

                            err.Message = message2;
                            err.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                            MessageWrapper.AddResult(err);
                        }
                    }
                    return;
                }
                return;
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                // PL825 checks each split separately, using the transport mode stored on the
                // movement instead of reading one from the message.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }


                string splitDetailsEad = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";

                // One iteration per SplitDetailsEad element; when there are none, nothing is
                // checked.
                NodeList nodeLists = (NodeList)xPath.evaluate(splitDetailsEad, message, XPathConstants.NODESET);
                for (int i = 0; i < nodeLists.getLength(); i++)
                {
                    Node node = nodeLists.item(i);
                    // XPath positions are 1-based, so the first split is addressed as
                    // SplitDetailsEad[1] in the reported error location.
                    string customXPath = splitDetailsEad + "[" + (i + 1) + "]/";
                    
                    string pathDestinationChanged = "DestinationChanged/DestinationTypeCode";

                    // The destination path is relative and is evaluated against the current split
                    // node, not the whole document.
                    string desTypeCode = (string)xPath.evaluate(pathDestinationChanged, node, XPathConstants.STRING);

                    // The movement must be a PL825Movement for this cast to succeed. Destination
                    // "8" requires transport mode "1".
                    if (desTypeCode.Equals("8")
                            && !((PL825Movement)Context.Movement).TransportMode.Equals("1"))
                    {
                        /*transport mode powinno być 1 - morskie*/
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_TransportModeCode");
                        err.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                        err.setValueLocation(customXPath + pathDestinationChanged);
                        err.setFoundValue(desTypeCode);
                        err.Message = new WebMessage().GetWebMessage("PL_TransportModeCode_DestinationTypeCode_NOT_SUPPORTED_CODE_VALUE_8", err.ExpectedValue, err.FoundValue, err.Path);
                        MessageWrapper.AddResult(err);
                    }
                    // This check does not depend on the destination. Every split raises it
                    // whenever the movement's transport mode is not "2", so a split with
                    // destination "8" and mode "1" passes the first check but fails this one.
                    if (!((PL825Movement)Context.Movement).TransportMode.Equals("2"))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_TransportModeCode");
                        err.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                        err.setValueLocation(customXPath + pathDestinationChanged);
                        err.setFoundValue(desTypeCode);
                        err.setExpectedValue("2");
                        err.Message = "Podział przemieszczenia może być realizowany wyłącznie dla transportu kolejowego.";
                        MessageWrapper.AddResult(err);
                    }
                }

                return;
            }
            // Guard for PL812 when validation against related data is disabled.
            if (!Context.ValidateWithRelatedMessageAndMovement
                    && messageType.Equals(MessageType.PL812))
            {
                return;
            }

            // Missing nodes evaluate to empty strings, so the item check sees "" instead of null.
            string transpMode1 = (string)xPath.evaluate(transpModePath, message, XPathConstants.STRING);
            string movementCodeType = (string)xPath.evaluate(movementCodeTypePath,
                    message, XPathConstants.STRING);
            string destinationTypeCode = (string)xPath.evaluate(destinationTypeCodePath,
                    message, XPathConstants.STRING);

            // The three values are passed as plain strings, so the item check never reads the
            // message itself.
            RulePL_TransportModeCode_Item(transpModePath, transpMode1, movementCodeType,
                    destinationTypeCode);
        }
        /// <summary>
        /// Raises at most one error per call because of the else-if. For example, movement code
        /// "R", mode "3" and destination "8" report only the expected "7" and never the expected
        /// "1".
        /// </summary>
        private void RulePL_TransportModeCode_Item(string transpModePath,
                string transpMode, string movementCodeType, string destinationTypeCode)
        {

            // The movement code check comes first; destination "8" is considered only when the
            // movement code is not "R" or the mode is already "7".
            if (movementCodeType.Equals("R") && !transpMode.Equals("7"))
            {
                /*transport mode powinno być 7 - powietrzne*/
                SemanticError err = new SemanticError();
                err.setRuleName("PL_TransportModeCode");
                err.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                err.setValueLocation(transpModePath);
                err.setFoundValue(transpMode);
                err.setExpectedValue("7");
                MessageWrapper.AddResult(err);
            }
            else if (destinationTypeCode.Equals("8") && !transpMode.Equals("1"))
            {
                /*transport mode powinno być 1 - morskie*/
                SemanticError err = new SemanticError();
                err.setRuleName("PL_TransportModeCode");
                err.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                err.setValueLocation(transpModePath);
                err.setFoundValue(transpMode);
                err.setExpectedValue("1");
                MessageWrapper.AddResult(err);

            }
        }
        /// <summary>
        /// For destination type "8", checks that excise product codes start with "E". PL815 and
        /// PL814 check all BodyEad items together; PL825 checks each split with its own destination
        /// and consignee.
        /// </summary>
        internal void RulePL_ExciseProductCode()
        {
            var message = Context.Message;

            var messageType = Context.MessageType;

            XPath xPath = this.taxPathFactory.newXpath();
            string valueLocation = "";
            string destinationTypeCodePath = "";
            string destinationTypeCode = "";

            NodeList nodeList;
            // For PL815 and PL814 the branches only set absolute paths, which are evaluated after
            // the if chain.
            if (messageType.Equals(MessageType.PL815))
            {
                valueLocation = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
            }
            else if (messageType.Equals(MessageType.PL814))
            {

                valueLocation = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                // Each split has its own destination type and its own body items, so PL825 loops
                // and returns instead of using the shared evaluation below.
                string sPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList nodeLists = (NodeList)xPath.evaluate(sPath, message, XPathConstants.NODESET);
                for (int i = 0; i < nodeLists.getLength(); i++)
                {
                    Node node = nodeLists.item(i);
                    // The 1-based prefix is added to the relative paths so that error locations
                    // and the consignee lookup point at this particular split.
                    string customXPath = sPath + "[" + (i + 1) + "]/";

                    valueLocation = "BodyEad";
                    destinationTypeCodePath = "DestinationChanged/DestinationTypeCode";
                    // Relative paths are evaluated against the split node, so each split gets its
                    // own destination type and BodyEad list.
                    destinationTypeCode = (string)xPath.evaluate(destinationTypeCodePath, node, XPathConstants.STRING);
                    nodeList = (NodeList)xPath.evaluate(valueLocation, node, XPathConstants.NODESET);
                    string path = "NewConsigneeTrader/Traderid";
                    // The consignee path passed on is absolute with a positional predicate,
                    // because the helper evaluates it against the whole document.
                    RulePL_ExciseProductCode_Item_SplitEAD(message, xPath, customXPath + valueLocation,
                      destinationTypeCode, nodeList, customXPath + path);
                }

                return;
            }
            // Any other message type leaves both paths empty before this point.
            destinationTypeCode = (string)xPath.evaluate(destinationTypeCodePath, message,
                    XPathConstants.STRING);

            nodeList = (NodeList)xPath.evaluate(valueLocation, message,
                    XPathConstants.NODESET);

            // A destination other than "8" makes the helper do nothing, whatever the product codes
            // are.
            RulePL_ExciseProductCode_Item(xPath, valueLocation, destinationTypeCode, nodeList);

        }
        /// <summary>
        /// Walks the BodyEad nodes and reports each ExciseProductCode that does not start with "E",
        /// only when destinationTypeCode is "8".
        /// </summary>
        private void RulePL_ExciseProductCode_Item(XPath xPath,
                string valueLocation, string destinationTypeCode, NodeList nodeList)
        {

            // Destination "8" is the only case checked; every other value, including empty, passes
            // without a loop.
            if (destinationTypeCode.Equals("8"))
            {
                for (int i = 0; i < nodeList.getLength(); i++)
                {
                    Node node = nodeList.item(i);

                    /*kod EN dotyczy wszystkich produktów*/
                    string exciseProductCode = (string)xPath.evaluate("ExciseProductCode", node,
                            XPathConstants.STRING);

                    // A missing ExciseProductCode evaluates to "" and is reported, since the empty
                    // string does not start with "E"; "E430" passes and "W200" is reported.
                    if (!exciseProductCode.StartsWith("E"))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_ExciseProductCode");
                        err.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                        // The loop index i is appended as it stands after the body path to
                        // identify the item in the error location.
                        err.setValueLocation(valueLocation + "[" + i + "]/ExciseProductCode");
                        err.setFoundValue(exciseProductCode);
                        err.setExpectedValue("E");
                        MessageWrapper.AddResult(err);
                    }
                }
            }
        }
        /// <summary>
        /// Split variant of the item check: codes starting with "N" or "O" are also accepted when
        /// the new consignee trader id of this split starts with "PL".
        /// </summary>
        private void RulePL_ExciseProductCode_Item_SplitEAD(XmlDocument document, XPath xPath,
                string valueLocation, string destinationTypeCode, NodeList nodeList, string consigneeTraderIdPath)
        {

            // As in the non-split check, only destination type "8" triggers the item loop.
            if (destinationTypeCode.Equals("8"))
            {
                for (int i = 0; i < nodeList.getLength(); i++)
                {
                    // Reads NewConsigneeTrader/Traderid of the current split from the whole
                    // document. The value is the same for every item, even though it is evaluated
                    // again on each iteration.
                    string destinationCountryCode = (string)xPath.evaluate(consigneeTraderIdPath, document, XPathConstants.STRING);
                    Node node = nodeList.item(i);

                    /*kod EN dotyczy wszystkich produktów*/
                    string exciseProductCode = (string)xPath.evaluate("ExciseProductCode", node,
                            XPathConstants.STRING);

                    // An item passes if its code starts with "E", or starts with "N" or "O" while
                    // the consignee id starts with "PL". For example, "N123" with consignee
                    // "PL..." passes, but "N123" with a consignee starting "DE" is reported with
                    // "E" as the expected value.
                    if (!exciseProductCode.StartsWith("E") && !((exciseProductCode.StartsWith("N") || exciseProductCode.StartsWith("O")) && destinationCountryCode.StartsWith("PL")))
                    {
                        SemanticError err = new SemanticError();
                        err.setRuleName("PL_ExciseProductCode");
                        err.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                        err.setValueLocation(valueLocation + "[" + i + "]/ExciseProductCode");
                        err.setFoundValue(exciseProductCode);
                        err.setExpectedValue("E");
                        MessageWrapper.AddResult(err);
                    }
                }
            }
        }       
    }
}
