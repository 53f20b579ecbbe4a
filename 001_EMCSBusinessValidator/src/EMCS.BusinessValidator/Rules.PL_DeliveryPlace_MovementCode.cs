/*
 * Validation rules for excise movement messages that check delivery-place traders, the
 * delivery-place customs office reference, product-purpose exemption codes and the movement code.
 * Each rule reads fields from Context.Message through a fresh XPath evaluator and picks its paths
 * by Context.MessageType. It compares them with the stored Context.Movement, the earlier related
 * message in Context.RelatedMessage, or reference data from refDataHelper. No rule returns a value
 * or stops at the first problem: each mismatch becomes a SemanticError passed to
 * MessageWrapper.AddResult, so one call can report several errors. Rules that need the related
 * message or movement return early unless Context.ValidateWithRelatedMessageAndMovement is set.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System;
using System.Xml;
using EMCS.Dictionary;


namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Checks that the delivery-place trader in a receipt or delivery notification matches the
        /// one already known for the movement. The branch is chosen by message type. PL817 and
        /// DD817 compare against Context.Movement. IE818, PL818 and DD818 compare against the
        /// related message. DD818B hands off to a per-consignee check that only runs for LPG CN
        /// codes. Any other message type does nothing.
        /// </summary>
        internal void RulePL_DeliveryPlaceTraderId()
        {
            var Message = Context.Message;
            var MessageType = Context.MessageType;       
            // A new evaluator is made on every call, so nothing carries over between rules or
            // messages.
            XPath xPath = taxPathFactory.newXpath();
            string xPath_IE817 = "";
            string xPath_IE801 = "";
            string xPath_IE001 = "";
            string error_field = "";
            // PL817 reports an error only when the notification carries a Traderid, a movement
            // exists and that movement has a non-null stored id.
            if (MessageType.Equals(MessageType.PL817))
            {
                xPath_IE817 = "/PL817/Body/DeliveryNotificationForExciseMovement/DeliveryPlaceTrader/Traderid";
                Node DeliveryPlaceTraderIdNode = (Node)xPath.evaluate(xPath_IE817, Message, XPathConstants.NODE);
                // When the Traderid element is absent there is nothing to compare, so the rule
                // silently passes.
                if (DeliveryPlaceTraderIdNode != null)
                {
                    var DeliveryPlaceTraderId = DeliveryPlaceTraderIdNode.getTextContent();
                    if (Context.Movement != null)
                    {
                        var DeliveryPlaceTraderId_IE001 = Context.Movement.DeliveryPlaceTraderId;
                        // The comparison is an exact string Equals. Differences in case or
                        // surrounding whitespace count as a mismatch. A null stored id means there
                        // is no reference value, so no error is raised.
                        if (DeliveryPlaceTraderId_IE001 != null && !DeliveryPlaceTraderId.Equals(DeliveryPlaceTraderId_IE001))
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(xPath_IE817);
                            semanticError.setFoundValue(DeliveryPlaceTraderId);
                            semanticError.setExpectedValue(DeliveryPlaceTraderId_IE001);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
            }
            else if (MessageType.Equals(MessageType.DD817))
            {
                // DD817 makes two independent checks: the trader id, as for PL817, and the
                // deliveryTraderType attribute, read from error_field against the movement's
                // stored type.
                xPath_IE817 = "/DD817/Body/DeliveryNotificationForDeliveryDocument/DeliveryPlaceTrader/Traderid";
                error_field = "/DD817/Body/DeliveryNotificationForDeliveryDocument/DeliveryPlaceTrader/@deliveryTraderType";
                Node DeliveryPlaceTraderIdNode = (Node)xPath.evaluate(xPath_IE817, Message, XPathConstants.NODE);
                if (DeliveryPlaceTraderIdNode != null)
                {
                    var DeliveryPlaceTraderID = DeliveryPlaceTraderIdNode.getTextContent();
                    // The type is read as a string value beside the id, and only when the Traderid
                    // node exists.
                    var DeliveryPlaceTraderType = (string)xPath.evaluate(error_field, Message, XPathConstants.STRING);
                    if (Context.Movement != null)
                    {
                        var DeliveryPlaceTraderId_IE001 = Context.Movement.DeliveryPlaceTraderId;
                        if (DeliveryPlaceTraderId_IE001 != null && !DeliveryPlaceTraderID.Equals(DeliveryPlaceTraderId_IE001))
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(xPath_IE817);
                            semanticError.setFoundValue(DeliveryPlaceTraderID);
                            semanticError.setExpectedValue(DeliveryPlaceTraderId_IE001);
                            MessageWrapper.AddResult(semanticError);
                        }

                        // This check does not depend on the stored id being non-null. Any
                        // inequality with Context.Movement.DeliveryPlaceTraderType is reported,
                        // and its location points at the attribute rather than the Traderid.
                        if (!DeliveryPlaceTraderType.Equals(Context.Movement.DeliveryPlaceTraderType))
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(error_field);
                            semanticError.setFoundValue(DeliveryPlaceTraderType);
                            semanticError.setExpectedValue(Context.Movement.DeliveryPlaceTraderType);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
            }
            else if (MessageType.Equals(MessageType.IE818) || MessageType.Equals(MessageType.PL818))
            {
                // The comparison needs the related message and the movement, so without that flag
                // the rule skips these types entirely.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                // The path is picked per type because IE818 and PL818 use different body element
                // names. The expected value is always taken from the IE801 structure in the
                // related message.
                xPath_IE817 = MessageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/Traderid" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/Traderid";
                xPath_IE001 = "/IE801/Body/EADContainer/DeliveryPlaceTrader/Traderid";
                Node DeliveryPlaceTraderIdNode = (Node)xPath.evaluate(xPath_IE817, Message, XPathConstants.NODE);
                
                if (DeliveryPlaceTraderIdNode != null)
                {
                    var DeliveryPlaceTraderId = DeliveryPlaceTraderIdNode.getTextContent();
                    // A boolean evaluation is used first so the string comparison runs only when
                    // the related message actually has a Traderid.
                    var exists801 = (bool)xPath.evaluate(xPath_IE001, Context.RelatedMessage, XPathConstants.BOOLEAN);
                    if (exists801)
                    {
                        var DeliveryPlaceTraderId_IE001 = (string)xPath.evaluate(xPath_IE001, Context.RelatedMessage, XPathConstants.STRING);

                        // The difference is tolerated when the movement's DestinationTypeCode is
                        // "1". Only other destination types produce an error.
                        if (!DeliveryPlaceTraderId.Equals(DeliveryPlaceTraderId_IE001) && !Context.Movement.DestinationTypeCode.Equals("1"))
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(xPath_IE817);
                            semanticError.setFoundValue(DeliveryPlaceTraderId);
                            semanticError.setExpectedValue(DeliveryPlaceTraderId_IE001);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
            }
            else if (MessageType.Equals(MessageType.DD818))
            {
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                // DD818 first requires the DeliveryPlaceTrader element itself. Its Traderid child
                // is optional.
                xPath_IE817 = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/DeliveryPlaceTrader/Traderid";
                xPath_IE001 = "/DD801/Body/EDDContainer/DeliveryPlaceTrader/Traderid";
                var xPath_DeliveryPlaceTrader = @"/DD818/Body/AcceptedOrRejectedReportOfReceipt/DeliveryPlaceTrader";
                Node deliveryPlaceTraderNode = (Node)xPath.evaluate(xPath_DeliveryPlaceTrader, Message, XPathConstants.NODE);
                if (deliveryPlaceTraderNode != null)
                {
                    Node DeliveryPlaceTraderIdNode = (Node)xPath.evaluate(xPath_IE817, Message, XPathConstants.NODE);
                    // A missing Traderid becomes an empty string. If the DD801 related message has
                    // a non-empty id, this compares as a mismatch.
                    var DeliveryPlaceTraderId = DeliveryPlaceTraderIdNode != null ? DeliveryPlaceTraderIdNode.getTextContent() : string.Empty;
                    var exists801 = (bool)xPath.evaluate(xPath_IE001, Context.RelatedMessage, XPathConstants.BOOLEAN);
                    if (exists801)
                    {
                        var DeliveryPlaceTraderId_IE001 = (string)xPath.evaluate(xPath_IE001, Context.RelatedMessage, XPathConstants.STRING);
                        // The trader type is read straight off the node through
                        // XPathNavigator.GetAttribute, which returns an empty string when the
                        // attribute is absent. That value is never "1", so the check then applies.
                        var deliveryPlaceTraderType = deliveryPlaceTraderNode.XPathNavigator.GetAttribute("deliveryTraderType", string.Empty);

                        // Unlike the IE818 branch, the exemption here comes from the receipt's own
                        // deliveryTraderType attribute. A value of "1" suppresses the mismatch
                        // error.
                        if (!DeliveryPlaceTraderId.Equals(DeliveryPlaceTraderId_IE001) &&
                            (deliveryPlaceTraderType != "1"))
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setValueLocation(xPath_IE817);
                            semanticError.setFoundValue(DeliveryPlaceTraderId);
                            semanticError.setExpectedValue(DeliveryPlaceTraderId_IE001);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
            }
            else if (MessageType.Equals(MessageType.DD818B))
            {
                // DD818B needs the related DD801B to learn the CN code, so it also requires the
                // related-message flag.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;

                string xPath_IE001CnCode = "/DD801B/Body/EDDContainer/BodyEDD/CnCode";
                string cnCode = (string)xPath.evaluate(xPath_IE001CnCode, Context.RelatedMessage, XPathConstants.STRING);

                //Only for LPG
                if (isLpgCnCode(cnCode))
                {
                    // The evaluator is passed on so the helper reuses it rather than creating
                    // another.
                    RulePL_DeliveryPlaceTraderIdForDD_ValidateDD818B_ForLPG(xPath);
                }
            }
        }

        /// <summary>
        /// Compares, consignee by consignee, the DeliveryPlaceTrader under each ConsigneeTraders
        /// entry of the DD818B with the entry at the same position in the related DD801B. Entries
        /// are paired by position, not by any identifier. For each pair it reports a MISSING error
        /// when only one side has a delivery place. It reports INCORRECT_CODE_VALUE when both sides
        /// have one but Trader.IsSameTraderAs says they differ. At most one error is raised per
        /// position.
        /// </summary>
        private void RulePL_DeliveryPlaceTraderIdForDD_ValidateDD818B_ForLPG(XPath xPath)
        {
          
            const string xPathConsigneeTraders = @"/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders";
            var Message = Context.Message;

            // The header sender is read so that messages sent by the consignor of the related
            // DD801B are exempt from the whole check.
            string MessageSender = (string)xPath.evaluate("/DD818B/Header/MessageSender", Message, XPathConstants.STRING);

            NodeList nodeListConsigneeTraders818 = (NodeList)xPath.evaluate(xPathConsigneeTraders, Message, XPathConstants.NODESET);

            const string xPathConsigneeTraders801 = @"/DD801B/Body/EDDContainer/ConsigneeTraders";
            NodeList nodeListConsigneeTraders801 = (NodeList)xPath.evaluate(xPathConsigneeTraders801, Context.RelatedMessage, XPathConstants.NODESET);

            int consigneeCount818 = nodeListConsigneeTraders818.getLength();
            int consigneeCount801 = nodeListConsigneeTraders801.getLength();
            // The whole comparison is skipped when the sender is the consignor or the two
            // consignee counts differ. With 3 entries in the DD818B and 2 in the DD801B, no
            // per-position error is raised at all.
            if (!IsSenderConsignor(MessageSender, Context.RelatedMessage) && (consigneeCount801 == consigneeCount818))
            {
                for (int i = 0; i < consigneeCount818; i++)
                {
                    Trader delPlaceTrader818 = null;
                    Trader delPlaceTrader801 = null;

                    // XPath positions are 1-based, so loop index 0 builds
                    // "/DD801B/Body/EDDContainer/ConsigneeTraders[1]/DeliveryPlaceTrader".
                    string xpathDeliveryPlaceTraderInDD801 = $"{xPathConsigneeTraders801}[{i + 1}]/DeliveryPlaceTrader";
                    // On the DD818B side the path is relative to the i-th consignee node. The
                    // DD801B side uses the absolute indexed path built above.
                    bool ddDeliveryPlaceTraderExists = (bool)xPath.evaluate("DeliveryPlaceTrader",
                        nodeListConsigneeTraders818.item(i), XPathConstants.BOOLEAN);
                    bool ddDeliveryPlaceTraderExistsInDD801 = (bool)xPath.evaluate(xpathDeliveryPlaceTraderInDD801,
                        Context.RelatedMessage, XPathConstants.BOOLEAN);

                    // Neither side has a delivery place at this position, so there is nothing to
                    // compare.
                    if (!ddDeliveryPlaceTraderExists && !ddDeliveryPlaceTraderExistsInDD801)
                    {
                        continue;
                    }

                    #region // SEMANTIC ERROR MISSING REQUIRED FIELD
                    // The DD818B trader is built first because it supplies the value for the
                    // MISSING error when the DD801B has none.
                    if (ddDeliveryPlaceTraderExists)
                    {
                        delPlaceTrader818 = new Trader((Node)xPath.evaluate("DeliveryPlaceTrader",
                                            nodeListConsigneeTraders818.item(i), XPathConstants.NODE), xPath);

                        if (!ddDeliveryPlaceTraderExistsInDD801)
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.MISSING);
                            // The value shown is the trader id when present, otherwise the trader
                            // name. The same fallback is used for every value reported by this
                            // method.
                            semanticError.setExpectedValue(!string.IsNullOrEmpty(delPlaceTrader818.TraderId) ? delPlaceTrader818.TraderId : delPlaceTrader818.TraderName);
                            semanticError.setValueLocation(xPathConsigneeTraders + "[" + (i + 1) + "]/");
                            if (i == consigneeCount801)
                            {
                                semanticError.Message = string.Format("Dla podmiotu na pozycji {0} miejsce dostawy jest wymagane, jeżeli podano miejsce wysyłki w deklaracji Dokumentu Dostawy.", i + 1);
                            }
                            else
                            {
                                semanticError.Message = string.Format("Dla podmiotu na pozycji {0} miejsce dostawy jest wymagane, jeżeli podano miejsce odbioru podmiotu na pozycji {0} w deklaracji Dokumentu Dostawy.", i + 1);
                            }
                            MessageWrapper.AddResult(semanticError);
                            // The continue ensures the mismatch check below is never reached with
                            // a null DD801B trader.
                            continue;
                        }
                    }
                    // The mirror case: the DD801B has a delivery place at this position but the
                    // receipt does not. The DD801B trader is reported as the found value.
                    if (ddDeliveryPlaceTraderExistsInDD801)
                    {
                        delPlaceTrader801 = new Trader((Node)xPath.evaluate(xpathDeliveryPlaceTraderInDD801,
                                            Context.RelatedMessage, XPathConstants.NODE), xPath);

                        if (!ddDeliveryPlaceTraderExists)
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                            semanticError.setErrorCode(SemanticErrorCode.MISSING);
                            semanticError.setFoundValue(!string.IsNullOrEmpty(delPlaceTrader801.TraderId) ? delPlaceTrader801.TraderId : delPlaceTrader801.TraderName);
                            semanticError.setValueLocation(xPathConsigneeTraders + "[" + (i + 1) + "]/");
                            if (i == consigneeCount801)
                            {
                                semanticError.Message = string.Format("Dla podmiotu na pozycji {0} miejsce dostawy nie jest obsługiwane, ponieważ nie podano miejsca wysyłki w deklaracji Dokumentu Dostawy.", i+1);
                            } else
                            {
                                semanticError.Message = string.Format("Dla podmiotu na pozycji {0} miejsce dostawy nie jest obsługiwane, ponieważ nie podano miejsca wysyłki dla podmiotu {0} w deklaracji Dokumentu Dostawy.", i + 1);
                            }
                            MessageWrapper.AddResult(semanticError);
                             continue;
                        }
                    }
                    #endregion // SEMANTIC ERROR MISSING REQUIRED FIELD

                    // Both traders are non-null here. Each one-sided case above ends with
                    // continue, and the both-absent case was skipped earlier.
                    if (!delPlaceTrader818.IsSameTraderAs(delPlaceTrader801))
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("PL_DeliveryPlaceTraderId");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setFoundValue(!string.IsNullOrEmpty(delPlaceTrader818.TraderId) ? delPlaceTrader818.TraderId : delPlaceTrader818.TraderName);
                        semanticError.setExpectedValue(!string.IsNullOrEmpty(delPlaceTrader801.TraderId) ? delPlaceTrader801.TraderId : delPlaceTrader801.TraderName);
                        semanticError.setValueLocation(xPathConsigneeTraders + "[" + (i + 1) + "]/");
                        semanticError.Message = string.Format("Miejsce dostawy podmiotu na pozycji {0} nie odpowiada miejscu dostawy podmiotu na pozycji {0} w deklaracji Dokumentu Dostawy.", i + 1);
                        MessageWrapper.AddResult(semanticError);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the delivery-place customs office reference number of PL814 and PL815 drafts, and
        /// of each split item in a PL825. The actual rule lives in the _Item method. This method
        /// only decides where the submission type and reference come from.
        /// </summary>
        internal void RulePL_DeliveryPlaceCustomsOfficeReferenceNumber()
        {
            var Message = Context.Message;
            var MessageType = Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            string submissionMessagePath = "";
            string taxwhRefPath = "";
            string submissionMessageType = "";
            string taxwhRef = "";
            // PL814 and PL815 only set the two paths here. Both values are read after the
            // branches, from the message's own Attributes.
            if (MessageType.Equals(MessageType.PL814))
            {
                submissionMessagePath = "/PL814/Body/SubmittedDraftOfDelivery/Attributes/SubmissionMessageType";
                taxwhRefPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceCustomsOffice/ReferenceNumber";
            }
            else if (MessageType.Equals(MessageType.PL815))
            {
                submissionMessagePath = "/PL815/Body/SubmittedDraftOfEAD/Attributes/SubmissionMessageType";
                taxwhRefPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceCustomsOffice/ReferenceNumber";
            }
            else if (MessageType.Equals(MessageType.PL825))
            {
                // PL825 takes the submission type from the stored movement rather than the
                // message, so it needs the related-data flag. It handles each split item itself
                // and returns before the shared read below.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                submissionMessageType = Context.Movement.SubmissionMessageType;
                var referenceToSplitDetailsXPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList nodes = (NodeList)xPath.evaluate(referenceToSplitDetailsXPath, Message, XPathConstants.NODESET);
                for (int i = 0; i < nodes.getLength(); i++)
                {
                    Node currentNode = nodes.item(i);
                    // The location string combines the SplitDetailsEad path, the loop index and
                    // the relative reference path. It is used only to report where an error was
                    // found.
                    string currentSplitDetailsEadItemXpath = referenceToSplitDetailsXPath + "[" + i + "]/";
                    taxwhRefPath = "DeliveryPlaceCustomsOffice/ReferenceNumber";
                    // The reference is read relative to the current SplitDetailsEad node, so each
                    // split item is checked against its own customs office.
                    taxwhRef = (string)xPath.evaluate(taxwhRefPath, currentNode, XPathConstants.STRING);
                    RulePL_DeliveryPlaceCustomsOfficeReferenceNumber_Item(currentSplitDetailsEadItemXpath+taxwhRefPath, submissionMessageType, taxwhRef);
                }
                return;
            }                
            // This shared read applies to PL814 and PL815, after their paths were set above.
            submissionMessageType = (string)xPath.evaluate(submissionMessagePath, Message, XPathConstants.STRING);
            taxwhRef = (string)xPath.evaluate(taxwhRefPath, Message, XPathConstants.STRING);
            RulePL_DeliveryPlaceCustomsOfficeReferenceNumber_Item(taxwhRefPath, submissionMessageType, taxwhRef);
           
        }
        /// <summary>
        /// Applies the rule to one reference number: when the submission message type is "2", the
        /// reference must begin with "PL". For other submission types any value, including an empty
        /// one, passes.
        /// </summary>
        private void RulePL_DeliveryPlaceCustomsOfficeReferenceNumber_Item(string taxwhRefPath, string submissionMessageType, string taxwhRef)
        {
            if (submissionMessageType.Equals("2"))
            {
                // The prefix test is case-sensitive. For example, "PL123" passes, while "pl123",
                // "DE123" or an empty reference are reported with the found value.
                if (!taxwhRef.StartsWith("PL"))
                {
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("PL_DeliveryPlaceCustomsOfficeReferenceNumber");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(taxwhRefPath);
                    semanticError.setFoundValue(taxwhRef);
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Checks that each excise exemption product purpose code fits the product's excise product
        /// code and CN code on the message's preparation date. The fit is decided by
        /// refDataHelper.isCorrespondingPurposeCodeValid. DD818 checks every
        /// BodyExciseExemptionInfo entry. DD818B checks every ConsigneeTraders entry that has an
        /// ExciseExemption.
        /// </summary>
        internal void RuleDD_ProductPurpose()
        {
            XmlDocument Message = Context.Message;
            MessageType MessageType = Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            string productCode_xpath = "";
            string dateOfPreperation_xpath = "//Header/DateOfPreparation";
            string productPurpose_xpath = "";
            string cn_code_xpath = "";
            string exciseDutyRate_801 = "";
            string dateOfPreperation;
            // The preparation date is read and parsed before the message type is examined, so this
            // happens for every message type that reaches this rule. The reference-data lookup is
            // date-dependent.
            dateOfPreperation = (string)xPath.evaluate(dateOfPreperation_xpath, Message, XPathConstants.STRING);
            var DateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreperation);

            if (MessageType.Equals(MessageType.DD818))
            {
                // Without any exemption entries there is nothing to validate.
                if (!(bool)xPath.evaluate("/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo", Message, XPathConstants.BOOLEAN))
                    return;
                
                NodeList nodes = (NodeList)xPath.evaluate("/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo", Message, XPathConstants.NODESET);
                productCode_xpath = @"/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[{0}]/ExciseProductCode";
                cn_code_xpath = @"/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[{0}]/CnCode";
                productPurpose_xpath = @"/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyExciseExemptionInfo[{0}]/ExciseExemption/ProductPurpose";
                // The duty rate comes from the related DD801. Without related data it defaults to
                // "1", so the purpose code is still checked against reference data.
                if (Context.ValidateWithRelatedMessageAndMovement)
                {
                    exciseDutyRate_801 = (string)xPath.evaluate("/DD801/Body/EDDContainer/EDD/ExciseDutyRate", Context.RelatedMessage, XPathConstants.STRING);
                }
                else
                {
                    exciseDutyRate_801 = "1";
                }

                for (int i = 0; i < nodes.getLength(); i++)
                {
                    Node currentNode = nodes.item(i);

                    // The indexed path is absolute, so the current node does not affect the
                    // result. Entry i+1 is checked, and an entry without ProductPurpose is
                    // skipped.
                    if (!(bool)xPath.evaluate(string.Format(productPurpose_xpath, (i+1)), currentNode, XPathConstants.BOOLEAN))
                        continue;
                    // A rate of "2" rejects any purpose code on the entry outright, without
                    // consulting reference data. The error carries no location or found value.
                    if (exciseDutyRate_801 == "2")
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleDD_ProductPurpose");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.Message = "Wyrób ze stawką zerową nie może posiadać kodu zwolnienia";
                        MessageWrapper.AddResult(semanticError);
                    }
                    else if (exciseDutyRate_801 == "1" || !MessageType.Equals(MessageType.DD818))
                    {
                        // The three values are read by index, so entry 2 uses
                        // BodyExciseExemptionInfo[2] for purpose, product code and CN code. The
                        // error location points at the product code path.
                        string productPurpose = (string)xPath.evaluate(string.Format(productPurpose_xpath, (i + 1)), Message, XPathConstants.STRING);
                        string productCode = (string)xPath.evaluate(string.Format(productCode_xpath, (i + 1)), Message, XPathConstants.STRING);
                        string cn_code = (string)xPath.evaluate(string.Format(cn_code_xpath, (i + 1)), Message, XPathConstants.STRING);
                        if (!refDataHelper.isCorrespondingPurposeCodeValid(productCode, productPurpose, cn_code, DateOfPreparation))
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("RuleDD_ProductPurpose");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setFoundValue(productPurpose);
                            semanticError.setValueLocation(string.Format(productCode_xpath, (i + 1)));
                            semanticError.Message = "Niewłaściwy kod zwolnienia dla kodu CN";
                            MessageWrapper.AddResult(semanticError);
                        }
                    }                    
                }
            }
            else if (MessageType.Equals(MessageType.DD818B))
            {
                // For DD818B the loop runs over consignees. The purpose path is indexed by
                // consignee, but the product and CN code paths have no {0} placeholder.
                // string.Format returns them unchanged, so every consignee is checked against the
                // same BodyEDDInfo product and CN code.
                NodeList nodes = (NodeList)xPath.evaluate("/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders", Message, XPathConstants.NODESET);
                productCode_xpath = @"/DD818B/Body/AcceptedOrRejectedReportOfReceipt/BodyEDDInfo/ExciseProductCode";
                cn_code_xpath = @"/DD818B/Body/AcceptedOrRejectedReportOfReceipt/BodyEDDInfo/CnCode";
                productPurpose_xpath = @"/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders[{0}]/ExciseExemption/ProductPurpose";
                for (int i = 0; i < nodes.getLength(); i++)
                {
                    Node currentNode = nodes.item(i);

                    // Consignees without an ExciseExemption child are skipped before the purpose
                    // path is tried.
                    if (MessageType.Equals(MessageType.DD818B) && !(bool)xPath.evaluate("ExciseExemption", currentNode, XPathConstants.BOOLEAN))
                        continue;

                    if (!(bool)xPath.evaluate(string.Format(productPurpose_xpath, i+1), currentNode, XPathConstants.BOOLEAN))
                        continue;

                    string productPurpose = (string)xPath.evaluate(string.Format(productPurpose_xpath, (i + 1)), Message, XPathConstants.STRING);
                    string productCode = (string)xPath.evaluate(string.Format(productCode_xpath, (i + 1)), Message, XPathConstants.STRING);
                    string cn_code = (string)xPath.evaluate(string.Format(cn_code_xpath, (i + 1)), Message, XPathConstants.STRING);                    
                    if (!refDataHelper.isCorrespondingPurposeCodeValid(productCode, productPurpose, cn_code, DateOfPreparation))
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleDD_ProductPurpose");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setFoundValue(productPurpose);
                        // No duty-rate check applies here, unlike DD818. Every consignee with a
                        // purpose code goes straight to the reference-data lookup.
                        semanticError.setValueLocation(string.Format(productCode_xpath, (i + 1)));
                        semanticError.Message = "Niewłaściwy kod zwolnienia dla kodu CN";
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }

        }

        
        /// <summary>
        /// Checks that the movement code fits the destination type, origin type, whether the
        /// delivery place is domestic and, for some codes, the excise product codes. PL814 and
        /// PL815 read everything from the draft and raise at most one error. PL825 validates split
        /// items against the stored movement's code and may raise one error per item. Codes other
        /// than A, R, K and U are accepted without checks.
        /// </summary>
        internal void RulePL_MovementCode()
        {
            var Message = Context.Message;
            var MessageType = Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            string MovementCode_xpath = "";
            string destinationTypeCode_B_xpath ="";
            string originTypeCode_B_xpath="";
            string BodyEad_xpath = "";
            string destinationTypeCode = "";
            bool SemanticErrorFound = false;
            // This value is nullable. A null result from IsPlaceOfDeliveryDomestic never equals
            // true, so it fails the checks that require a domestic delivery place.
            bool? placeOfDelivery = null;
            string originTypeCode = "";
            string MovementCode = "";

            if (MessageType.Equals(MessageType.PL815))
            {
                BodyEad_xpath = @"/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                MovementCode_xpath = @"/PL815/Body/SubmittedDraftOfEAD/Attributes/MovementCode";
                destinationTypeCode_B_xpath = @"/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                originTypeCode_B_xpath = @"/PL815/Body/SubmittedDraftOfEAD/EadDraft/OriginTypeCode";
                
            }
            else if (MessageType.Equals(MessageType.PL814))
            {
                BodyEad_xpath = @"PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                MovementCode_xpath = @"/PL814/Body/SubmittedDraftOfDelivery/Attributes/MovementCode";
                destinationTypeCode_B_xpath = @"/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                originTypeCode_B_xpath = @"/PL814/Body/SubmittedDraftOfDelivery/EadDraft/OriginTypeCode";

            }
            else if (MessageType.Equals(MessageType.PL825))
            {
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                // For a stored movement code "K", each split item must be domestic with a changed
                // destination type of 1, 2, 3, 5 or 6. For example, a split item with destination
                // type "4" raises an error for that item.
                if (Context.Movement.MovementCode == "K")
                {
                    var referenceToSplitDetailsXPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                    NodeList nodes = (NodeList)xPath.evaluate(referenceToSplitDetailsXPath, Message, XPathConstants.NODESET);
                    for (int i = 0; i < nodes.getLength(); i++)
                    {
                        Node currentNode = nodes.item(i);
                        string currentSplitDetailsEadItemParentXpath = referenceToSplitDetailsXPath + "[" + i + "]/";
                        string destinationTypeCode_Now3_xpath = "DestinationChanged/DestinationTypeCode";
                        destinationTypeCode = (string)xPath.evaluate(destinationTypeCode_Now3_xpath, currentNode, XPathConstants.STRING);
                        // The PL825 overload works per split node, so each item's own delivery
                        // place decides its outcome.
                        placeOfDelivery = IsPlaceOfDeliveryDomestic(currentNode, EMCS.BusinessValidator.Types.MessageType.PL825);

                        if (placeOfDelivery == true && (destinationTypeCode.Equals("1") ||
                                                        destinationTypeCode.Equals("2") || destinationTypeCode.Equals("3") || destinationTypeCode.Equals("5") || destinationTypeCode.Equals("6")))
                        {
                        }
                        else
                        {
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("PL_MovementCode");
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            semanticError.setFoundValue(Context.Movement.MovementCode);
                            semanticError.Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_5", null, null, MovementCode_xpath);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
                else if (Context.Movement.MovementCode != "U")
                {
                    // A stored movement code other than "K" or "U" cannot be split. It raises a
                    // single error carrying that code, and no split item is examined.
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("PL_MovementCode");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setFoundValue(Context.Movement.MovementCode);
                    semanticError.Message = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_7", null, Context.Movement.MovementCode, String.Empty);
                    MessageWrapper.AddResult(semanticError);
                }
                return;
            }
            
            // Shared path for PL814 and PL815, using the paths chosen above.
            MovementCode = (string)xPath.evaluate(MovementCode_xpath, Message, XPathConstants.STRING);
            destinationTypeCode = (string)xPath.evaluate(destinationTypeCode_B_xpath, Message, XPathConstants.STRING);
            originTypeCode = (string)xPath.evaluate(originTypeCode_B_xpath, Message, XPathConstants.STRING);
            // The parameterless overload decides domestic delivery for the whole message, not per
            // item.
            placeOfDelivery = IsPlaceOfDeliveryDomestic();


            NodeList nodeList_b_ead = (NodeList)xPath.evaluate(BodyEad_xpath, Message, XPathConstants.NODESET);
            string semanticErrorMessage = "";

            // Code "A" needs a domestic delivery place and destination and origin type "1". Beyond
            // that, every BodyEad item must be S300 with a CN code starting 2207 or 2208, or must
            // be S400 or S500.
            if (MovementCode.Equals("A"))
            {
                if (placeOfDelivery == true && destinationTypeCode.Equals("1") && originTypeCode.Equals("1"))
                {

                    for (int i = 0; i < nodeList_b_ead.getLength(); i++)
                    {
                        Node currentNode = nodeList_b_ead.item(i);
                        string exciseproductcode = (string)xPath.evaluate("ExciseProductCode", currentNode, XPathConstants.STRING);
                        string cncode = (string)xPath.evaluate("CnCode", currentNode, XPathConstants.STRING);
                        // For example, S300 with CN 22089000 passes, while S300 with CN 22030001
                        // or an E300 item fails. An empty BodyEad list raises no error.
                        if ((exciseproductcode.Equals("S300") && (cncode.StartsWith("2207") || cncode.StartsWith("2208"))) ||
                            (exciseproductcode.Equals("S400")) ||
                            (exciseproductcode.Equals("S500")))
                            continue;
                        // The first failing item ends the scan, because one error message is
                        // enough for the single result raised below.
                        SemanticErrorFound = true;
                        semanticErrorMessage = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_1", null, null, MovementCode_xpath);
                        break;
                    }
                }
                else
                {
                    // Any failure of the header conditions is reported with its own message,
                    // regardless of the items.
                    semanticErrorMessage = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_2", null, null, MovementCode_xpath);
                    SemanticErrorFound = true;
                }
            }
            else if (MovementCode.Equals("R"))
            {
                // Code "R" requires destination and origin type "1" but, unlike "A", does not look
                // at whether the delivery place is domestic.
                if (destinationTypeCode.Equals("1") && originTypeCode.Equals("1"))
                {
                    for (int i = 0; i < nodeList_b_ead.getLength(); i++)
                    {
                        Node currentNode = nodeList_b_ead.item(i);
                        string exciseproductcode = (string)xPath.evaluate("ExciseProductCode", currentNode, XPathConstants.STRING);
                        // Each item's excise product code must be one of this fixed set of E, N
                        // and O codes. The CN code is not consulted.
                        if (exciseproductcode.Equals("E300") ||
                            exciseproductcode.Equals("E410") ||
                            exciseproductcode.Equals("E420") ||
                            exciseproductcode.Equals("E430") ||
                            exciseproductcode.Equals("E440") ||
                            exciseproductcode.Equals("E450") ||
                            exciseproductcode.Equals("E460") ||
                            exciseproductcode.Equals("E470") ||
                            exciseproductcode.Equals("E480") ||
                            exciseproductcode.Equals("E490") ||
                            exciseproductcode.Equals("E500") ||
                            exciseproductcode.Equals("E600") ||
                            exciseproductcode.Equals("E700") ||
                            exciseproductcode.Equals("E910") ||
                            exciseproductcode.Equals("E920") ||
                            exciseproductcode.Equals("E930") ||
                            exciseproductcode.Equals("N100") ||
                            exciseproductcode.Equals("N200") ||
                            exciseproductcode.Equals("N300") ||

                            exciseproductcode.Equals("O100"))
                            continue;
                        // There is no break here. Several failing items only overwrite the same
                        // message, and the flag still yields one error.
                        semanticErrorMessage = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_3", null, null, MovementCode_xpath);
                        SemanticErrorFound = true;
                    }
                }
                else
                {
                    semanticErrorMessage = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_4", null, null, MovementCode_xpath);
                    SemanticErrorFound = true;
                }
            }
            else if (MovementCode.Equals("K"))
            {
                // Code "K" requires a domestic delivery place and a destination type of 1, 2, 3, 5
                // or 6. With destination "5" and a non-domestic or undetermined place, an error is
                // raised.
                if (placeOfDelivery == true && (destinationTypeCode.Equals("1") ||
                                                destinationTypeCode.Equals("2") || destinationTypeCode.Equals("3") || destinationTypeCode.Equals("5") || destinationTypeCode.Equals("6")))
                {
                }
                else
                {
                    SemanticErrorFound = true;
                    semanticErrorMessage = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_5", null, null, MovementCode_xpath);
                }

            }
            else if (MovementCode.Equals("U"))
            {
                // Code "U" fails only when the delivery place is domestic and the destination type
                // is not "8". A non-domestic or null result passes for any destination. Writing
                // "8".Equals keeps the test valid if the value is null.
                if (placeOfDelivery == true && !"8".Equals(destinationTypeCode))
                {
                    semanticErrorMessage = new WebMessage().GetWebMessage("PL_MovementCode_MovementCode_INCORRECT_CODE_VALUE_6", null, null, MovementCode_xpath);
                    SemanticErrorFound = true;
                }
            }
            // All PL814 and PL815 branches share this single report, located at the movement code
            // with the found code as value.
            if (SemanticErrorFound)
            {
                var semanticError = new SemanticError();
                semanticError.setRuleName("PL_MovementCode");
                semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                semanticError.setValueLocation(MovementCode_xpath);
                semanticError.setFoundValue(MovementCode);
                semanticError.Message = semanticErrorMessage;
                MessageWrapper.AddResult(semanticError);
            }
               
        }

    }
}
