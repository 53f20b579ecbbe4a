/*
 * Implements semantic cross-field checks C101 to C105, C116 to C119 and C126 on excise messages.
 * Each rule reads the source document and its MessageType from this.Context and gets a fresh XPath
 * evaluator from taxPathFactory. It then picks message-specific paths by type and tests whether
 * elements exist or what text they hold. Every violation becomes a SemanticError carrying a rule
 * name, an error code and a location, and is pushed through MessageWrapper.AddResult, so results
 * build up rather than being returned. C105, C118 and the IE819 branch of C116 need
 * related-message validation and return early without it. C103 and C104 share one decision helper.
 */
using System;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Validate Rule C101 against input XML document
        /// </summary>
        internal void RuleC101()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            // Select context node
            String xpathContext = "";

            // Each supported type points at its GuarantorTrader nodes, and the rule then judges
            // each guarantor separately.
            if (srcMessType.Equals (MessageType.IE801)) {
                xpathContext = "/IE801/Body/EADContainer/MovementGuarantee/GuarantorTrader";
            } else if (srcMessType.Equals (MessageType.PL815)) {
                xpathContext = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTrader";
            }  else if (srcMessType.Equals (MessageType.PL814)) {
                xpathContext = "/PL814/Body/SubmittedDraftOfDelivery/MovementGuarantee/GuarantorTrader";
            }

            // Select context node
            NodeList n = (NodeList) xpath.evaluate (xpathContext, srcMessage, XPathConstants.NODESET);

            // One pass per GuarantorTrader node. The child expressions below are relative to that
            // node, so each guarantor is tested only on its own children.
            for (int i=0; i<n.getLength(); i++ )
            {
                Node node = n.item (i);

                // xpathExpression
                String expr1 = "TraderExciseNumber";
                String expr2 = "TraderName";
                String expr3 = "StreetName";
                String expr4 = "Postcode";
                String expr5 = "City";

                // Evaluate xpathExpression
                bool result1 = (bool) xpath.evaluate (expr1, node, XPathConstants.BOOLEAN);
                bool result2 = (bool) xpath.evaluate (expr2, node, XPathConstants.BOOLEAN);
                bool result3 = (bool) xpath.evaluate (expr3, node, XPathConstants.BOOLEAN);
                bool result4 = (bool) xpath.evaluate (expr4, node, XPathConstants.BOOLEAN);
                bool result5 = (bool) xpath.evaluate (expr5, node, XPathConstants.BOOLEAN);


                // A guarantor carrying TraderExciseNumber needs nothing else. Without it, name,
                // street, postcode and city must each be present, and each absent one yields its
                // own MISSING error. Example: a guarantor with only TraderName and City produces
                // two errors, for StreetName and Postcode.
                if (result1.Equals (false)) {
                    if (result2.Equals (false)) {
                        SemanticError x = new SemanticError ();
                        x.setRuleName ("C101");
                        x.setErrorCode (SemanticErrorCode.MISSING);
                        // The location is the context path with the loop counter i in brackets and
                        // the missing child appended, for example
                        // .../GuarantorTrader[0]/StreetName for the first guarantor.
                        x.setValueLocation (xpathContext + "[" + i + "]/" + expr2);
                        MessageWrapper.AddResult (x);
                    }

                    if (result3.Equals (false)) {
                        SemanticError x = new SemanticError ();
                        x.setRuleName ("C101");
                        x.setErrorCode (SemanticErrorCode.MISSING);
                        x.setValueLocation (xpathContext + "[" + i + "]/" + expr3);
                        MessageWrapper.AddResult (x);
                    }

                    if (result4.Equals (false)) {
                        SemanticError x = new SemanticError ();
                        x.setRuleName ("C101");
                        x.setErrorCode (SemanticErrorCode.MISSING);
                        x.setValueLocation (xpathContext + "[" + i + "]/" + expr4);
                        MessageWrapper.AddResult (x);
                    }

                    if (result5.Equals (false)) {
                        SemanticError x = new SemanticError ();
                        x.setRuleName ("C101");
                        x.setErrorCode (SemanticErrorCode.MISSING);
                        x.setValueLocation (xpathContext + "[" + i + "]/" + expr5);
                        MessageWrapper.AddResult (x);
                    }
                }
            }
        }

        /// <summary>
        /// Validate Rule C102 against input XML document
        /// </summary>
        internal void RuleC102()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            //IE801
            String expr1 = "";
            String expr2 = "";

            // For single-EAD message types both paths are absolute and are evaluated once after
            // this branch. IE821 is handled entirely inside its own branch, which returns before
            // that shared evaluation.
            if (srcMessType.Equals (MessageType.IE801)) {
                expr1 = "/IE801/Body/EADContainer/HeaderEad/TransportArrangement";
                expr2 = "/IE801/Body/EADContainer/TransportArrangerTrader";
            } else if (srcMessType.Equals (MessageType.PL815)) {
                expr1 = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/TransportArrangement";
                expr2 = "/PL815/Body/SubmittedDraftOfEAD/TransportArrangerTrader";
            } else if (srcMessType.Equals (MessageType.PL814)) {
                expr1 = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/TransportArrangement";
                expr2 = "/PL814/Body/SubmittedDraftOfDelivery/TransportArrangerTrader";
            } else if (srcMessType.Equals (MessageType.IE821)) {
                // The cast requires an IE821 message's context to be an IE821ValidationContext.
                // Its Movements list supplies the transport arrangement instead of the message
                // itself.
                IE821ValidationContext context = (IE821ValidationContext)this.Context;
                expr1 = "/IE821/Body/ListOfEAD/EadListItem";

                // Select context node
                NodeList registeredEads = (NodeList)xpath.evaluate(expr1, srcMessage, XPathConstants.NODESET);

                for(int j = 0; j < registeredEads.getLength(); j++)
                {
                    // The j-th EadListItem is paired with Movements[j] purely by position, so the
                    // movement list must follow the same order as the listed EADs and hold at
                    // least as many entries.
                    String result1 = context.Movements[j].TransportArrangement;
                    Node eachResisteredEac = registeredEads.item(j);
                    expr2 = "TransportArrangerTrader";
                    // Evaluated relative to the current list item: true when that item has a
                    // TransportArrangerTrader child.
                    bool result2 = (bool) xpath.evaluate (expr2, eachResisteredEac, XPathConstants.BOOLEAN);

                    // Arrangement 1 or 2 forbids a transport arranger (NOT_SUPPORTED_HERE). Any
                    // other value requires one (MISSING). Example: arrangement 3 with no arranger
                    // gives MISSING at .../EadListItem[j]/TransportArrangerTrader.
                    if (result1.Equals ("1") || result1.Equals ("2")) {
                        if (result2.Equals (true)) {
                            SemanticError s = new SemanticError ();
                            s.setRuleName ("C102");
                            s.setErrorCode (SemanticErrorCode.NOT_SUPPORTED_HERE);
                            s.setValueLocation (expr1 + "[" + j + "]/" + expr2);
                            MessageWrapper.AddResult (s);
                        }
                    }
                    else {
                        if (result2.Equals (false)) {
                            SemanticError s = new SemanticError ();
                            s.setRuleName ("C102");
                            s.setErrorCode (SemanticErrorCode.MISSING);
                            s.setValueLocation (expr1 + "[" + j + "]/" + expr2);
                            MessageWrapper.AddResult (s);
                        }
                    }
                }

                // Exit this method
                 return;
            }

            // Evaluate xpathExpression
            String result11 = (String) xpath.evaluate (expr1 , srcMessage, XPathConstants.STRING);
            bool   result22 = (bool)   xpath.evaluate (expr2 , srcMessage, XPathConstants.BOOLEAN);

            // Same rule as the IE821 loop, applied to the single header. A STRING evaluation of an
            // absent TransportArrangement yields empty text, which falls to the else branch and so
            // demands an arranger.
            if (result11.Equals ("1") || result11.Equals ("2")) {
                if (result22.Equals (true)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C102");
                    s.setErrorCode (SemanticErrorCode.NOT_SUPPORTED_HERE);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
            else {
                if (result22.Equals (false)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C102");
                    s.setErrorCode (SemanticErrorCode.MISSING);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
        }

        /// <summary>
        /// Validate Rule C103 against XML document
        /// </summary>
        internal void RuleC103()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            String expr1 = string.Empty;
            String expr2 = string.Empty;

            // IE813 and PL812 keep the changed arrangement and the new arranger at different
            // paths. The decision itself lives in the shared helper.
            if (srcMessType == MessageType.IE813)
            {
                expr1 = "/IE813/Body/ChangeOfDestination/UpdateEad/ChangedTransportArrangement";
                expr2 = "/IE813/Body/ChangeOfDestination/NewTransportArrangerTrader";
            }
            else if (srcMessType == MessageType.PL812)
            {
                expr1 = "/PL812/Body/TranshipmentOfProducts/TranshipmentDetails/ChangedTransportArrangement";
                expr2 = "/PL812/Body/TranshipmentOfProducts/NewTransportArrangerTrader";
            }

            // Both the existence and the text of the changed arrangement are passed on. An absent
            // element and a present one lead to different outcomes in the helper.
            bool result1 = (bool)xpath.evaluate(expr1, srcMessage, XPathConstants.BOOLEAN);
            bool result2 = (bool)xpath.evaluate(expr2, srcMessage, XPathConstants.BOOLEAN);
            String value1 = (string)xpath.evaluate(expr1, srcMessage, XPathConstants.STRING);

            RuleC103AndC104Internals(result1, result2, value1, expr2, "C103");
        }

        /// <summary>
        /// Extract logic within the if-statements from <see cref="RuleC103"/> and <see cref="RuleC104"/>
        /// </summary>
        /// <param name="nodeExists"></param>
        /// <param name="targetNodeExists"></param>
        /// <param name="value"></param>
        /// <param name="targetPath"></param>
        /// <param name="ruleName"></param>
        private void RuleC103AndC104Internals(bool nodeExists, bool targetNodeExists, string value, string targetPath, string ruleName)
        {
            // Decision table shared by C103 and C104. No changed arrangement means a new arranger
            // is not allowed. Arrangement 1 or 2 also forbids it. Any other present value requires
            // it. Example: arrangement 3 with no new arranger gives MISSING at targetPath.
            if (!nodeExists)
            {
                if (targetNodeExists)
                {
                    SemanticError s = new SemanticError();
                    s.setRuleName(ruleName);
                    s.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    s.setValueLocation(targetPath);
                    MessageWrapper.AddResult(s);
                }
            }
            else
            {
                // value is only examined when the element exists. A present but empty element
                // therefore falls to the else branch and requires the new arranger.
                if (value.Equals("1") || value.Equals("2"))
                {
                    if (targetNodeExists)
                    {
                        SemanticError s = new SemanticError();
                        s.setRuleName(ruleName);
                        s.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        s.setValueLocation(targetPath);
                        MessageWrapper.AddResult(s);
                    }
                }
                else
                {
                    if (!targetNodeExists)
                    {
                        SemanticError s = new SemanticError();
                        s.setRuleName(ruleName);
                        s.setErrorCode(SemanticErrorCode.MISSING);
                        s.setValueLocation(targetPath);
                        MessageWrapper.AddResult(s);
                    }
                }
            }
        }

        /// <summary>
        /// Validate Rule C104 against XML document
        /// </summary>
        internal void RuleC104()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            String expr1 = string.Empty;
            String expr2 = string.Empty;

            // Only PL825 is checked here. Each SplitDetailsEad is judged on its own with the same
            // table as C103, and other message types produce no results.
            if (srcMessType == MessageType.PL825)
            {
                String expr = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";

                NodeList splitDetailsEadList = (NodeList)xpath.evaluate(expr, srcMessage, XPathConstants.NODESET);

                for (int j = 0; j < splitDetailsEadList.getLength(); j++ )
                {
                    Node eachRegisteredEad = splitDetailsEadList.item(j);
                    expr1 = "ChangedTransportArrangement";
                    expr2 = "NewTransportArrangerTrader";
                    // The location prefix carries the split index, so an error for the second
                    // split reads .../SplitDetailsEad[1]/NewTransportArrangerTrader.
                    String atLocation = expr + "[" + j + "]/";

                    bool result1 = (bool)xpath.evaluate(expr1, eachRegisteredEad, XPathConstants.BOOLEAN);
                    bool result2 = (bool)xpath.evaluate(expr2, eachRegisteredEad, XPathConstants.BOOLEAN);
                    string value1 = (string)xpath.evaluate(expr1, eachRegisteredEad, XPathConstants.STRING);

                    RuleC103AndC104Internals(result1, result2, value1, atLocation + expr2, "C104");
                }
            }
        }

        /// <summary>
        /// Validate Rule C105 against XML document
        /// </summary>
        internal void RuleC105()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            // Related Message
            XmlDocument earlierMessage = this.Context.RelatedMessage;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            String expr1 = "";
            String expr2 = "";
            String expr3 = "";

            // The destination type comes from the related IE801 message, so the rule stops when
            // related-message validation is switched off.
            if (!this.Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            // expr3 is reused here to hold the destination type code read from the earlier IE801,
            // not an XPath expression. expr1 addresses the IE801 layout in earlierMessage, not the
            // source message.
            if (srcMessType.Equals (MessageType.IE818) || srcMessType.Equals (MessageType.PL818)) {
                expr1 = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                // Evaluate expr1
                expr3 = (String) xpath.evaluate (expr1 , earlierMessage, XPathConstants.STRING);
                expr2 = srcMessType.Equals (MessageType.IE818) ?
                    "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DestinationOffice" :
                    "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DestinationOffice";
            }

            // Evaluate xpathExpression
            bool result2 = (bool) xpath.evaluate (expr2, srcMessage, XPathConstants.BOOLEAN);

            // Destination types 1 through 5 require DestinationOffice, and type 6 forbids it. Any
            // other value, including empty text, raises nothing. Example: code 6 with a
            // DestinationOffice present gives NOT_SUPPORTED_HERE.
            if (expr3.Equals ("1") || expr3.Equals ("2") || expr3.Equals ("3") || expr3.Equals ("4") || expr3.Equals ("5")) {
                if (result2.Equals(false)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C105");
                    s.setErrorCode (SemanticErrorCode.MISSING);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
            else if (expr3.Equals ("6")) {
                if (result2.Equals (true)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C105");
                    s.setErrorCode (SemanticErrorCode.NOT_SUPPORTED_HERE);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
        }

        /// <summary>
        /// Validate Rule C116 against XML document
        /// </summary>
        internal void RuleC116()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            // xpathExpression
            String expr1 = "";
            String expr2 = "";
            string expr3 = "";
            string value1 = "";
            string value2 = "";

            // Movement Context
            if (srcMessType.Equals(MessageType.IE801))
            {
                // For IE801 the submission message type comes from the movement context. The
                // destination type code is read from the message itself by the fallback below.
                value1 = this.Context.Movement.SubmissionMessageType;
                expr2 = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                expr3 = "/IE801/Body/EADContainer/ConsigneeTrader";
            }
            else if (srcMessType.Equals(MessageType.IE819))
            {
                // IE819 takes both submission type and destination type from the stored movement,
                // so it needs related-movement validation and exits without it.
                if (!this.Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }

                value1 = this.Context.Movement.SubmissionMessageType;
                expr3 = "/IE819/Body/AlertOrRejectionOfEAD/ConsigneeTrader";
                value2 = this.Context.Movement.DestinationTypeCode;
            }
            else if (srcMessType.Equals(MessageType.PL815))
            {
                expr1 = "/PL815/Body/SubmittedDraftOfEAD/Attributes/SubmissionMessageType";
                // Draft messages PL815 and PL814 carry their submission type in their own
                // Attributes element rather than in the movement.
                value1 = (string)xpath.evaluate(expr1, srcMessage, XPathConstants.STRING);
                expr2 = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                expr3 = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader";
            }
            else if (srcMessType.Equals(MessageType.PL814))
            {
                expr1 = "/PL814/Body/SubmittedDraftOfDelivery/Attributes/SubmissionMessageType";
                value1 = (string)xpath.evaluate(expr1, srcMessage, XPathConstants.STRING);
                expr2 = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                expr3 = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader";
            }

            // if the destination type code was not set from another message then take it from the source message
            if (string.IsNullOrWhiteSpace(value2))
            {
                // This fallback runs whenever value2 is blank. That is always the case for IE801,
                // PL815 and PL814, and for IE819 only when the movement holds no destination type.
                value2 = (string)xpath.evaluate(expr2, srcMessage, XPathConstants.STRING);
            }

            // Evaluate xpathExpression
            bool result3 = (bool)xpath.evaluate(expr3, srcMessage, XPathConstants.BOOLEAN);

            // Submission type 2 or destination type 8 forbids ConsigneeTrader, and any other
            // combination requires it. Example: submission type 1 with destination 8 still forbids
            // it, since either condition alone is enough.
            if (value1.Equals("2") || value2.Equals("8")) {
                if (result3.Equals (true)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C116");
                    s.setErrorCode (SemanticErrorCode.NOT_SUPPORTED_HERE);
                    s.setValueLocation (expr3);
                    MessageWrapper.AddResult (s);
                }
            }
            else {
                if (result3.Equals (false)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C116");
                    s.setErrorCode (SemanticErrorCode.MISSING);
                    s.setValueLocation (expr3);
                    MessageWrapper.AddResult (s);
                }
            }
        }

        /// <summary>
        /// Validate Rule C117 against XML document
        /// </summary>
        internal void RuleC117()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            // xpathExpression
            String expr1 = "";
            String expr2 = "";

            // Only IE839 sets the rejection reason and diagnoses paths.
            if (srcMessType.Equals (MessageType.IE839))
            {
                expr1 = "/IE839/Body/RefusalByCustoms/Rejection/RejectionReasonCode";
                expr2 = "/IE839/Body/RefusalByCustoms/ExportCrossCheckingDiagnoses";
            }

            // Evaluate xpathExpression
            String result1 = (string)xpath.evaluate (expr1, srcMessage, XPathConstants.STRING);
            bool result2 = (bool) xpath.evaluate (expr2, srcMessage, XPathConstants.BOOLEAN);

            // Rejection reason 4 requires ExportCrossCheckingDiagnoses. Any other reason,
            // including an absent one read as empty text, forbids it.
            if ("4".Equals(result1)) {
                if (result2.Equals (false)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C117");
                    s.setErrorCode (SemanticErrorCode.MISSING);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
            else {
                if (result2.Equals (true)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C117");
                    s.setErrorCode (SemanticErrorCode.NOT_SUPPORTED_HERE);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
        }

        /// <summary>
        /// Validate Rule C118 against XML document
        /// </summary>
        internal void RuleC118()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            // Related Message
            XmlDocument earlierMessage = this.Context.RelatedMessage;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            String expr1 = "";
            String expr2 = "";
            String expr3 = "";

            // Needs the related IE801 for the destination type, as in C105, so it stops without
            // related-message validation.
            if (!this.Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            if (srcMessType.Equals (MessageType.IE818) || srcMessType.Equals (MessageType.PL818)) {
                expr1 = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                // Evaluate expr1
                expr3 = (String) xpath.evaluate (expr1, earlierMessage, XPathConstants.STRING);
                expr2 = srcMessType.Equals (MessageType.IE818) ?
                    "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader" :
                    "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader";
            }

            // Evaluate xpathExpression
            bool result2 = (bool) xpath.evaluate (expr2, srcMessage, XPathConstants.BOOLEAN);

            // Destination types 1 and 4 require DeliveryPlaceTrader and type 6 forbids it. Other
            // codes are not checked. Example: type 2 gives no error whether or not
            // DeliveryPlaceTrader is present.
            if (expr3.Equals ("1") || expr3.Equals ("4")) {
                if (result2.Equals(false)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C118");
                    s.setErrorCode (SemanticErrorCode.MISSING);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
            else if (expr3.Equals ("6")) {
                if (result2.Equals (true)) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C118");
                    s.setErrorCode (SemanticErrorCode.NOT_SUPPORTED_HERE);
                    s.setValueLocation (expr2);
                    MessageWrapper.AddResult (s);
                }
            }
        }

        /// <summary>
        /// Validate Rule C119 against XML document
        /// </summary>
        internal void RuleC119()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            // xpathExpression
            String expr1 = "";
            String expr2 = "";

            // IE818 and DD818 differ in their conclusion and body paths, which the two conditional
            // expressions select. PL818 uses the guarantee-variant paths.
            if (srcMessType.Equals (MessageType.IE818) || srcMessType.Equals(MessageType.DD818))
            {
                expr1 = srcMessType.Equals (MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/GlobalConclusionOfReceipt" : "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ReportOfReceipt/GlobalConclusionOfReceipt";
                expr2 = srcMessType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport" : "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt";
            }
            else if (srcMessType.Equals(MessageType.PL818))
            {
                expr1 = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/GlobalConclusionOfReceipt";
                expr2 = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";
            }

            // Evaluate xpathExpression
            String result1 = (string)xpath.evaluate (expr1, srcMessage, XPathConstants.STRING);

            // Only global conclusion 4 is checked. The rule then requires at least one body entry
            // whose RefusedQuantity is above zero.
            if (result1.Equals ("4")) {
                NodeList srcNodeList = (NodeList)xpath.evaluate(expr2, srcMessage, XPathConstants.NODESET);
                bool rejectionFound = false;

                for(int i = 0; i < srcNodeList.getLength(); i++)
                {
                    Node eachAliQuantity = srcNodeList.item(i);
                    // Presence is tested first, so body entries without RefusedQuantity are
                    // skipped rather than parsed.
                    bool rejection = (bool)xpath.evaluate("RefusedQuantity", eachAliQuantity, XPathConstants.BOOLEAN);

                    if (rejection) {
                        string value2 = (string)xpath.evaluate ("RefusedQuantity", eachAliQuantity, XPathConstants.STRING);

                        // The loop stops at the first positive quantity. Example: bodies with
                        // quantities 0 and 2.5 set the flag on the second. Bodies holding only 0,
                        // or no bodies at all, leave it false.
                        if(TypeConverter.ParseDecimal(value2).CompareTo (new decimal(0)) > 0) {
                            rejectionFound = true;
                            break;
                        }
                    }
                }
                // A single error covers the whole message, located at RefusedQuantity under the
                // body path and carrying a fixed explanatory text.
                if (!rejectionFound) {
                    SemanticError s = new SemanticError ();
                    s.setRuleName ("C119");
                    s.setErrorCode (SemanticErrorCode.MISSING);
                    s.setValueLocation (expr2 + "/RefusedQuantity");
                    s.Message = "Jeżeli kod ogólnych wyników odbioru ma wartość 4 to pole 'Ilość nieprzyjęta' jest wymagane.";
                    MessageWrapper.AddResult (s);
                }
            }
        }


        /// <summary>
        /// Validate Rule C126 against XML document
        /// </summary>
        internal void RuleC126()
        {
            // Source Message
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath ();

            // xpathExpression
            String expr1 = "";
            String expr2 = "";
            String result1 = "";
            String result2 = "";

            if (srcMessType.Equals (MessageType.IE818) || srcMessType.Equals(MessageType.PL818))
            {
                expr1 = srcMessType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport/UnsatisfactoryReason/UnsatisfactoryReasonCode" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport/UnsatisfactoryReason/UnsatisfactoryReasonCode";
                expr2 = srcMessType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport/UnsatisfactoryReason/ComplementaryInformation" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport/UnsatisfactoryReason/ComplementaryInformation";
            }

            // Evaluate xpathExpression
            bool nodeExists = (bool)xpath.evaluate(expr1, srcMessage, XPathConstants.BOOLEAN);
            // Text is fetched only when the node exists, so result1 and result2 otherwise stay
            // empty. A STRING evaluation takes the first matching node in document order, so only
            // the first UnsatisfactoryReason in the message is compared here.
            if (nodeExists)
                result1 = (string)xpath.evaluate(expr1, srcMessage, XPathConstants.STRING);

            bool nodeExists1 = (bool)xpath.evaluate(expr2, srcMessage, XPathConstants.BOOLEAN);
            if (nodeExists1)
                result2 = (string)xpath.evaluate(expr2, srcMessage, XPathConstants.STRING);

            // Reason code 0 requires complementary information. An absent element gives MISSING,
            // and one that is blank after trimming gives INCORRECT_CODE_VALUE with the found text.
            // Because absence is tested first, the else branch only sees an existing element.
            // Other codes raise nothing.
            if (nodeExists && "0".Equals(result1) && !nodeExists1)
            {
                SemanticError s = new SemanticError();
                s.setRuleName("C126");
                s.setErrorCode(SemanticErrorCode.MISSING);
                s.setValueLocation(expr2);
                MessageWrapper.AddResult(s);
            }
            else if (nodeExists && "0".Equals(result1) && result2.Trim().Equals(""))
            {
                SemanticError s = new SemanticError();
                s.setRuleName("C126");
                s.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                s.setFoundValue(result2);
                s.setValueLocation(expr2);
                MessageWrapper.AddResult(s);
            }
        }

        /// <summary>
        /// Per-body variant of C126 that also covers DD818. It walks every body element and applies
        /// the same reason-0 check to the UnsatisfactoryReason beneath each one, attaching a fixed
        /// explanatory text to every error.
        /// </summary>
        internal void RuleC126ForDD()
        {
            XmlDocument srcMessage = this.Context.Message;

            MessageType srcMessType = this.Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            // xpathExpression
            String expr1 = "UnsatisfactoryReason/UnsatisfactoryReasonCode";
            String expr2 = "UnsatisfactoryReason/ComplementaryInformation"; 

            string result1 = ""; 
            string result2 = ""; 

            string expr = "";

            // Evaluate xpathExpression
            if (srcMessType.Equals(MessageType.IE818))
            {
                expr = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport";
            }
            else if (srcMessType.Equals(MessageType.PL818))
            {
                expr = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";
            }
            else if (srcMessType.Equals(MessageType.DD818))
            {
                expr = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt";
            }

            // Existence is tested before the node set is selected. When no body exists iterTest
            // stays null and the loop is skipped.
            bool nodeExists = (bool)xpath.evaluate(expr, srcMessage, XPathConstants.BOOLEAN);
           
            NodeList iterTest = null;
            
            if (nodeExists)
            {
                iterTest = (NodeList)xpath.evaluate(expr, srcMessage, XPathConstants.NODESET);

            }

            if (iterTest != null)
            {
                for (int i = 0; i < iterTest.Count; i++)
                {
                    Node each = iterTest[i];

                    // Both relative paths are evaluated against the current body, so each body's
                    // own reason code and complementary information are compared.
                    bool nodeExists1 = (bool)xpath.evaluate(expr1, each, XPathConstants.BOOLEAN);
                    if (nodeExists1)
                        result1 = (string)xpath.evaluate(expr1, each, XPathConstants.STRING);

                    bool nodeExists2 = (bool)xpath.evaluate(expr2, each, XPathConstants.BOOLEAN);
                    if (nodeExists2)
                        result2 = (string)xpath.evaluate(expr2, each, XPathConstants.STRING);

                    // Same two outcomes as C126. The location is the relative expr2 path without a
                    // body index.
                    if (nodeExists1 && "0".Equals(result1) && !nodeExists2)
                    {
                        SemanticError s = new SemanticError();
                        s.setRuleName("C126");
                        s.setErrorCode(SemanticErrorCode.MISSING);
                        s.setValueLocation(expr2);
                        s.Message = "Informacje dodatkowe są wymagane jeżeli rodzaj zastrzeżeń ma wartość 0.";
                        MessageWrapper.AddResult(s);
                    }
                    else if (nodeExists1 && "0".Equals(result1) && result2.Trim().Equals(""))
                    {
                        SemanticError s = new SemanticError();
                        s.setRuleName("C126");
                        s.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        s.setFoundValue(result2);
                        s.setValueLocation(expr2);
                        s.Message = "Informacje dodatkowe są wymagane jeżeli rodzaj zastrzeżeń ma wartość 0."; 
                        MessageWrapper.AddResult(s);
                    }
                }
            }
        }
    }
}
