/*
 * Implements the cross-field checks C010, C012, C164 and C165 on excise movement messages, plus
 * the decision helper for C013. Each RuleCxxx method picks XPath expressions by
 * Context.MessageType. It reads a type code and existence flags from the message, or for some
 * types from the related message or the movement held in Context, and passes them to the matching
 * RuleCxxxItem helper. The helpers hold the rule tables: depending on the code, they report
 * MISSING when a required element is absent or NOT_SUPPORTED_HERE when a forbidden one is present,
 * adding each SemanticError to MessageWrapper. Messages with several items (IE821, PL825) are
 * walked item by item using relative paths and indexed error locations, and return before the
 * shared single-item step.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System;
using System.Xml;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {

        /// <summary>
        /// Checks that the consignee trader identifier agrees with the destination type code. The
        /// branch for the message type supplies where the code comes from and which paths to test.
        /// The shared tail then runs RuleC010Item once, while IE821 and PL825 run it for each list
        /// item and return early.
        /// </summary>
        internal void RuleC010()
        {

            XmlDocument message = Context.Message;
            // Defaults to the message itself, so the shared lookup below reads the destination
            // code from the same document unless a branch replaces it with Context.RelatedMessage.
            XmlDocument relatedMessage = Context.Message;
            MessageType messageType = Context.MessageType;

            // One evaluator is created per call and reused for every lookup this rule makes.
            XPath xpath = taxPathFactory.newXpath();

            string destinationTypeCodePath = "";
            string receivingTraderPresencePath = "";
            string receivingTraderPath = "";
            // Null means the code still has to be read via destinationTypeCodePath; branches that
            // take it from the movement set it, and that read is then skipped.
            string destinationType = null;

            if (messageType.Equals(MessageType.IE801))
            {
                // These message types carry their own destination code, so the code and the
                // consignee elements are read from the same document.
                destinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                receivingTraderPresencePath = "/IE801/Body/EADContainer/ConsigneeTrader";
                receivingTraderPath = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                destinationTypeCodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
                receivingTraderPresencePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader";
                receivingTraderPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                receivingTraderPresencePath = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader";
                receivingTraderPath = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                receivingTraderPresencePath = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader";
                receivingTraderPath = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // IE818 and PL818 carry no destination code of their own, so without
                // related-message validation the rule returns and nothing is checked.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                // The code is read from the related IE801 through the path below, while the
                // consignee elements are still read from the current IE818 or PL818 message.
                relatedMessage = Context.RelatedMessage;
                destinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                receivingTraderPresencePath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ConsigneeTrader" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ConsigneeTrader";
                receivingTraderPath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ConsigneeTrader/Traderid" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ConsigneeTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.IE819))
            {
                // IE819 also depends on related data and is skipped entirely when that validation
                // is off.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                relatedMessage = Context.RelatedMessage;

                // The movement's code takes precedence; when no movement is attached,
                // destinationType stays null and the shared step reads the code from the related
                // IE801 instead.
                if (Context.Movement != null)
                {
                    destinationType = Context.Movement.DestinationTypeCode;
                }

                destinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                receivingTraderPresencePath = "/IE819/Body/AlertOrRejectionOfEAD/ConsigneeTrader";
                receivingTraderPath = "/IE819/Body/AlertOrRejectionOfEAD/ConsigneeTrader/Traderid";

            }
            else if (messageType.Equals(MessageType.IE821))
            {
                // The cast requires the context to be an IE821ValidationContext. Movements is
                // indexed in step with the EadListItem nodes, so the movement at position i
                // supplies the code for the i-th item and must exist for every item in the list.
                IE821ValidationContext context = (IE821ValidationContext)Context;
                string messageIdentifier = "/IE821/Body/ListOfEAD/EadListItem";
                NodeList adesContainer = (NodeList)xpath.evaluate(messageIdentifier, message, XPathConstants.NODESET);
                for (int i = 0; i < adesContainer.getLength(); i++)
                {
                    string matchingDestinationType = context.Movements[i].DestinationTypeCode;
                    Node singleADE = adesContainer.item(i);
                    // From here on, paths are relative to the current EadListItem node rather than
                    // to the document root.
                    receivingTraderPresencePath = "ConsigneeTrader";
                    receivingTraderPath = "ConsigneeTrader/Traderid";
                    bool ReceivingTraderPresence = (bool)xpath.evaluate(receivingTraderPresencePath, singleADE, XPathConstants.BOOLEAN);
                    // The identifier rule is only checked when the consignee element is there; an
                    // item without it raises no C010 error.
                    if (ReceivingTraderPresence)
                    {
                        bool receivingTrader = (bool)xpath.evaluate(receivingTraderPath, singleADE, XPathConstants.BOOLEAN);
                        // Builds the reported location from the list path and the zero-based loop
                        // index, e.g. i = 0 gives
                        // /IE821/Body/ListOfEAD/EadListItem[0]/ConsigneeTrader/Traderid.
                        string itemWithIndex = messageIdentifier + "[" + i + "]/";
                        RuleC010Item(itemWithIndex + receivingTraderPath, matchingDestinationType, receivingTrader);
                    }
                }
                // Returns so that the single-message validation below does not run for IE821.
                return;
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                // PL825 needs the movement context; without related-message validation it is
                // skipped entirely.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                string matchingDestinationType = Context.Movement.DestinationTypeCode;
                receivingTraderPresencePath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/NewConsigneeTrader";
                receivingTraderPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/NewConsigneeTrader/Traderid";
                // Each SplitDetailsEad is validated on its own, using the destination code found
                // in its own DestinationChanged element.
                string messageIdentifier = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList adesContainer = (NodeList)xpath.evaluate(messageIdentifier, message, XPathConstants.NODESET);
                for (int i = 0; i < adesContainer.getLength(); i++)
                {
                    Node singleADE = adesContainer.item(i);
                    destinationTypeCodePath = "DestinationChanged/DestinationTypeCode";
                    // Overwrites the code for each split, so a split is judged by its own
                    // destination type rather than by the movement's.
                    matchingDestinationType = (string)xpath.evaluate(destinationTypeCodePath, singleADE, XPathConstants.STRING);
                    receivingTraderPresencePath = "NewConsigneeTrader";
                    receivingTraderPath = "NewConsigneeTrader/Traderid";
                    bool ReceivingTraderPresence = (bool)xpath.evaluate(receivingTraderPresencePath, singleADE, XPathConstants.BOOLEAN);
                    if (ReceivingTraderPresence)
                    {
                        bool receivingTrader = (bool)xpath.evaluate(receivingTraderPath, singleADE, XPathConstants.BOOLEAN);
                        string itemWithIndex = messageIdentifier + "[" + i + "]/";
                        RuleC010Item(itemWithIndex + receivingTraderPath, matchingDestinationType, receivingTrader);
                    }
                }

                // Returns so that the shared single-message step is not run for PL825.
                return;
            }
            else if (messageType.Equals(MessageType.IE829))
            {
                // IE829 takes the destination code only from the movement and sets no
                // destinationTypeCodePath, so it needs Context.Movement to be present; this branch
                // is not gated by ValidateWithRelatedMessageAndMovement.
                destinationType = Context.Movement.DestinationTypeCode;
                receivingTraderPresencePath = "/IE829/Body/NotificationOfAcceptedExport/ConsigneeTrader";
                receivingTraderPath = "/IE829/Body/NotificationOfAcceptedExport/ConsigneeTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.IE839))
            {
                // Same pattern as IE829: the code comes from the movement alone.
                destinationType = Context.Movement.DestinationTypeCode;
                receivingTraderPresencePath = "/IE839/Body/RefusalByCustoms/ConsigneeTrader";
                receivingTraderPath = "/IE839/Body/RefusalByCustoms/ConsigneeTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.IE871))
            {
                // IE871 follows the IE819 pattern: it uses the movement's code when one is
                // available, and otherwise the DestinationTypeCode of the related IE801.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                relatedMessage = Context.RelatedMessage;
                if (Context.Movement != null)
                {
                    destinationType = Context.Movement.DestinationTypeCode;
                }

                destinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                receivingTraderPresencePath = "/IE871/Body/ExplanationOnReasonForShortage/ConsigneeTrader";
                receivingTraderPath = "/IE871/Body/ExplanationOnReasonForShortage/ConsigneeTrader/Traderid";
            }



            ///VALIDATION
            if (destinationType == null)
            {
                // Runs only when no branch took the code from the movement. The expression is
                // evaluated against relatedMessage, which is the message itself for IE801, IE813,
                // PL815 and PL814.
                Node destinationTypeNode = (Node)xpath.evaluate(destinationTypeCodePath, relatedMessage, XPathConstants.NODE);
                destinationType = destinationTypeNode.getTextContent();
            }
            // In this tail, existence checks target the current message even when the code came
            // from the related message or the movement.
            bool receivingTraderPresence = (bool)xpath.evaluate(receivingTraderPresencePath, message, XPathConstants.BOOLEAN);
            if (receivingTraderPresence)
            {
                bool receivingTrader = (bool)xpath.evaluate(receivingTraderPath, message, XPathConstants.BOOLEAN);
                // The absolute identifier path doubles as the reported error location.
                RuleC010Item(receivingTraderPath, destinationType, receivingTrader);
            }
        }

        /// <summary>
        /// Decides C010 for one consignee. Codes 1 to 4 require the identifier (MISSING when
        /// absent), code 6 leaves it unchecked, and any other code forbids it (NOT_SUPPORTED_HERE
        /// when present). value must not be null, since Equals is called on it, and it is compared
        /// exactly, without trimming. Example: value "5" with targetIdNodeExists true adds one
        /// NOT_SUPPORTED_HERE at targetIdNodePath.
        /// </summary>
        private void RuleC010Item(string targetIdNodePath, string value, bool targetIdNodeExists)
        {
            if (value.Equals("1") || value.Equals("2") || value.Equals("3") || value.Equals("4"))
            {
                if (!targetIdNodeExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C010");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(targetIdNodePath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (!value.Equals("6"))
            {
                if (targetIdNodeExists)
                {
                    SemanticError error = new SemanticError();
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(targetIdNodePath);
                    error.setRuleName("C010");
                    MessageWrapper.AddResult(error);
                }
            }
        }
        /// <summary>
        /// Decides C012 for one origin code. "1" requires the dispatch trader and forbids the
        /// dispatch office; any other value forbids the trader and requires the office. Both checks
        /// run independently, so one call can add two errors: value "1" with no trader but an
        /// office present adds MISSING at traderPath and NOT_SUPPORTED_HERE at officePath.
        /// </summary>
        internal void RuleC012Item(string value, bool traderExists, string traderPath, bool officeExists, string officePath)
        {
            if (value.Equals("1"))
            {
                if (!traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(traderPath);
                    error.setRuleName("C012");
                    MessageWrapper.AddResult(error);
                }
                if (officeExists)
                {
                    SemanticError error = new SemanticError();
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(officePath);
                    error.setRuleName("C012");
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(traderPath);
                    error.setRuleName("C012");
                    MessageWrapper.AddResult(error);
                }
                if (!officeExists)
                {
                    SemanticError error = new SemanticError();
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(officePath);
                    error.setRuleName("C012");
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Checks that exactly one of the place-of-dispatch trader and the dispatch import office
        /// is present, with the origin type code deciding which one. IE821 is handled per
        /// EadListItem using origin codes from the movements; IE801, PL815 and PL814 share the tail
        /// below.
        /// </summary>
        internal void RuleC012()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;


            XPath xpath = taxPathFactory.newXpath();
            string originTypeCodePath = "";
            string dispatchTraderPath = "";
            string dispatchOfficePath = "";
            string elementBeingValidated = "";
            bool dispatchTraderExists, dispatchOfficeExists;


            if (messageType.Equals(MessageType.IE801))
            {
                // IE801 reads OriginTypeCode under Ead, while the draft messages read it under
                // EadDraft.
                originTypeCodePath = "/IE801/Body/EADContainer/Ead/OriginTypeCode";
                dispatchTraderPath = "/IE801/Body/EADContainer/PlaceOfDispatchTrader";
                dispatchOfficePath = "/IE801/Body/EADContainer/DispatchImportOffice";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                originTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/OriginTypeCode";
                dispatchTraderPath = "/PL815/Body/SubmittedDraftOfEAD/PlaceOfDispatchTrader";
                dispatchOfficePath = "/PL815/Body/SubmittedDraftOfEAD/DispatchImportOffice";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                originTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/OriginTypeCode";
                dispatchTraderPath = "/PL814/Body/SubmittedDraftOfDelivery/PlaceOfDispatchTrader";
                dispatchOfficePath = "/PL814/Body/SubmittedDraftOfDelivery/DispatchImportOffice";
            }
            else if (messageType.Equals(MessageType.IE821))
            {
                IE821ValidationContext context = (IE821ValidationContext)Context;
                string messageIdentifier = "/IE821/Body/ListOfEAD/EadListItem";
                NodeList adesContainer = (NodeList)xpath.evaluate(messageIdentifier, message, XPathConstants.NODESET);
                for (int i = 0; i < adesContainer.getLength(); i++)
                {
                    // The origin code for item i comes from the movement at the same index, not
                    // from the message.
                    string matchingOriginType = context.Movements[i].OriginTypeCode;
                    Node singleADE = adesContainer.item(i);
                    dispatchTraderPath = "PlaceOfDispatchTrader";
                    dispatchOfficePath = "DispatchImportOffice";
                    dispatchTraderExists = (bool)xpath.evaluate(dispatchTraderPath, singleADE, XPathConstants.BOOLEAN);
                    dispatchOfficeExists = (bool)xpath.evaluate(dispatchOfficePath, singleADE, XPathConstants.BOOLEAN);
                    // Locations are built from the list path, the zero-based index and the
                    // relative element name, e.g. i = 2 gives
                    // /IE821/Body/ListOfEAD/EadListItem[2]/DispatchImportOffice.
                    RuleC012Item(matchingOriginType, dispatchTraderExists, messageIdentifier + "[" + i + "]/" + dispatchTraderPath, dispatchOfficeExists, messageIdentifier + "[" + i + "]/" + dispatchOfficePath);

                }
                // Returns so the IE821 items are not validated a second time by the shared step.
                return;
            }

            ///VALIDATION
            elementBeingValidated = (string)xpath.evaluate(originTypeCodePath, message, XPathConstants.STRING);
            // Trimming lets a code padded with whitespace, such as " 1 ", still match "1" in
            // RuleC012Item.
            elementBeingValidated = elementBeingValidated.Trim();
            // The BOOLEAN evaluations serve as existence flags for the trader and office elements.
            dispatchTraderExists = (bool)xpath.evaluate(dispatchTraderPath, message, XPathConstants.BOOLEAN);
            dispatchOfficeExists = (bool)xpath.evaluate(dispatchOfficePath, message, XPathConstants.BOOLEAN);
            RuleC012Item(elementBeingValidated, dispatchTraderExists, dispatchTraderPath, dispatchOfficeExists, dispatchOfficePath);
        }

        /// <summary>
        /// Decides C013 for one code. "8" forbids both the customs office and the trader; "6"
        /// requires the customs office and forbids the trader; "5", "2" and "3" forbid the customs
        /// office and leave the trader unchecked; any other value forbids the customs office and
        /// requires the trader. Each violated side adds its own error tagged C013.
        /// </summary>
        internal void RuleC013Item(string value, bool customsExists, string customsPath, bool traderExists, string traderPath)
        {
            if (value.Equals("8"))
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C013");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C013");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (value.Equals("6"))
            {
                if (!customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C013");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C013");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (value.Equals("5") || value.Equals("2") || value.Equals("3"))
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C013");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C013");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (!traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C013");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }

        }

        /// <summary>
        /// Same decision table as RuleC013Item, except that "2" is grouped with "8" (both elements
        /// forbidden) instead of with "5" and "3"; errors are tagged C164. Example: value "2" with
        /// a delivery trader present adds NOT_SUPPORTED_HERE at traderPath.
        /// </summary>
        internal void RuleC164Item(string value, bool customsExists, string customsPath, bool traderExists, string traderPath)
        {
            if (value.Equals("8") || value.Equals("2"))
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C164");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C164");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (value.Equals("6"))
            {
                if (!customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C164");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C164");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (value.Equals("5") || value.Equals("3"))
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C164");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C164");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (!traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C164");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Applies C164 to draft messages. PL815 and PL814 are checked once with absolute paths,
        /// and PL825 once per SplitDetailsEad with that split's own destination code; any other
        /// message type returns without checking.
        /// </summary>
        internal void RuleC164()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();
            string destinationTypeCodePath = "";
            string deliveryPlaceCustomsOfficePath = "";
            string deliveryPlaceTraderPath = "";

            if (messageType.Equals(MessageType.PL815))
            {
                destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                deliveryPlaceCustomsOfficePath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceCustomsOffice";
                deliveryPlaceTraderPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                deliveryPlaceCustomsOfficePath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceCustomsOffice";
                deliveryPlaceTraderPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                string messageIdentifier = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList splitsContainer = (NodeList)xpath.evaluate(messageIdentifier, message, XPathConstants.NODESET);
                for (int i = 0; i < splitsContainer.getLength(); i++)
                {
                    Node singleSplit = splitsContainer.item(i);
                    destinationTypeCodePath = "DestinationChanged/DestinationTypeCode";
                    deliveryPlaceCustomsOfficePath = "DeliveryPlaceCustomsOffice";
                    deliveryPlaceTraderPath = "DeliveryPlaceTrader";
                    // Each split is judged by its own DestinationChanged code, and the existence
                    // flags below are read relative to the same split node.
                    string destinationTypeCode = (string)xpath.evaluate(destinationTypeCodePath, singleSplit, XPathConstants.STRING);
                    bool deliveryCustomsOffice = (bool)xpath.evaluate(deliveryPlaceCustomsOfficePath, singleSplit, XPathConstants.BOOLEAN);
                    bool deliveryTrader = (bool)xpath.evaluate(deliveryPlaceTraderPath, singleSplit, XPathConstants.BOOLEAN);
                    // Uses the zero-based index, e.g. i = 1 gives
                    // /PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad[1]/DeliveryPlaceTrader
                    // as the trader location.
                    string itemWithIndex = messageIdentifier + "[" + i + "]/";
                    RuleC164Item(destinationTypeCode, deliveryCustomsOffice, itemWithIndex + deliveryPlaceCustomsOfficePath, deliveryTrader, itemWithIndex + deliveryPlaceTraderPath);

                }
                // Returns so the shared single-message step below is not run for PL825.
                return;
            }
            else
            {
                // Message types other than PL815, PL814 and PL825 are outside C164.
                return;
            }

            ///VALIDATION
            string elementBeingValidated = (string)xpath.evaluate(destinationTypeCodePath, message, XPathConstants.STRING);
            // Unlike in RuleC012, the destination code read just above is passed on untrimmed, so
            // it must match the listed values exactly.
            bool deliveryPlaceCustomsOffice = (bool)xpath.evaluate(deliveryPlaceCustomsOfficePath, message, XPathConstants.BOOLEAN);
            bool deliveryPlaceTrader = (bool)xpath.evaluate(deliveryPlaceTraderPath, message, XPathConstants.BOOLEAN);
            RuleC164Item(elementBeingValidated, deliveryPlaceCustomsOffice, deliveryPlaceCustomsOfficePath, deliveryPlaceTrader, deliveryPlaceTraderPath);
        }

        /// <summary>
        /// Decision table identical to RuleC164Item, with errors tagged C165. "8" and "2" forbid
        /// both elements, "6" requires the customs office and forbids the trader, "5" and "3"
        /// forbid only the customs office, and any other code forbids the customs office and
        /// requires the trader.
        /// </summary>
        internal void RuleC165Item(string value, bool customsExists, string customsPath, bool traderExists, string traderPath)
        {
            if (value.Equals("8") || value.Equals("2"))
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C165");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C165");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (value.Equals("6"))
            {
                if (!customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C165");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C165");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (value.Equals("5") || value.Equals("3"))
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C165");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (customsExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C165");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(customsPath);
                    MessageWrapper.AddResult(error);
                }
                if (!traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C165");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(traderPath);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Applies C165 only to IE813, checking the delivery place elements under
        /// DestinationChanged against its new destination code; any other type returns at once.
        /// </summary>
        internal void RuleC165()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;


            XPath xpath = taxPathFactory.newXpath();
            string destinationTypeCodePath = "";
            string deliveryPlaceCustomsOfficePath = "";
            string deliveryPlaceTraderPath = "";


            if (messageType.Equals(MessageType.IE813))
            {
                destinationTypeCodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
                deliveryPlaceCustomsOfficePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceCustomsOffice";
                deliveryPlaceTraderPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader";
            }
            else
            {
                return;
            }

            ///VALIDATION
            string elementBeingValidated = (string)xpath.evaluate(destinationTypeCodePath, message, XPathConstants.STRING);
            // Both flags are read independently, so a message holding both delivery elements can
            // receive two errors; for example, code "8" yields NOT_SUPPORTED_HERE for each.
            bool deliveryPlaceCustomsOffice = (bool)xpath.evaluate(deliveryPlaceCustomsOfficePath, message, XPathConstants.BOOLEAN);
            bool deliveryPlaceTrader = (bool)xpath.evaluate(deliveryPlaceTraderPath, message, XPathConstants.BOOLEAN);
            RuleC165Item(elementBeingValidated, deliveryPlaceCustomsOffice, deliveryPlaceCustomsOfficePath, deliveryPlaceTrader, deliveryPlaceTraderPath);

        }
    }
}
