/*
 * Checks excise movement messages against business rules R032, R044, R045, R051 and R054. Each
 * rule works on the message held in Context and reports a failure by adding a SemanticError to
 * MessageWrapper, with a rule name, an error code, an XPath location and sometimes the found and
 * expected values. Most rules first choose absolute XPath expressions by Context.MessageType and
 * then read values with an evaluator from taxPathFactory. Date-dependent reference lookups parse
 * Header/DateOfPreparation as yyyy-MM-dd and pass it to refDataHelper. Rules that compare against
 * an earlier movement read Context.RelatedMessage and Context.Movement, and usually return early
 * unless ValidateWithRelatedMessageAndMovement is set. Repeating groups, such as IE821 list items
 * and PL825 split entries, are looped over, and each entry is handed to an *Item method that holds
 * the actual check.
 */
using System;
using System.Linq;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.Context;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace EMCS.BusinessValidator {
    public partial class Rules {

        /// <summary>
        /// If a Customs Office Reference Number is given, it must consist of
        /// a Member State Country Code followed by six characters
        /// </summary>
        internal void RuleR032()
        {

            var document = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            // Each rule call creates its own evaluator from the shared factory, so rules do not
            // share XPath state.
            XPath xPath = taxPathFactory.newXpath();
            // Both stay empty for message types that no branch below handles. The final loop then
            // runs zero times, so R032 reports nothing for those types and never parses a date.
            var xpathDateOfPrep = "";
            // Search Country Code
            var xPathExpressions = new string[] { };
            // Each branch lists every customs-office reference element that the message type can
            // carry. IE801, PL814 and PL815 list three offices, and each one is validated only if
            // the message contains it.
            if (messageType.Equals(MessageType.IE701))
            {
                xPathExpressions = new [] {"/IE701/Body/CommonRequest/Attributes/RequestingOffice"};
                xpathDateOfPrep = "/IE701/Header/DateOfPreparation";
            } 
            else if (messageType.Equals(MessageType.IE801))
            {
                xPathExpressions = new [] {"/IE801/Body/EADContainer/DispatchImportOffice/ReferenceNumber", "/IE801/Body/EADContainer/DeliveryPlaceCustomsOffice/ReferenceNumber", "/IE801/Body/EADContainer/CompetentAuthorityDispatchOffice/ReferenceNumber"};
                xpathDateOfPrep = "/IE801/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                xPathExpressions = new [] {"/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceCustomsOffice/ReferenceNumber"};
                xpathDateOfPrep = "/IE813/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                xPathExpressions = new [] {"/PL814/Body/SubmittedDraftOfDelivery/DispatchImportOffice/ReferenceNumber", "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceCustomsOffice/ReferenceNumber", "/PL814/Body/SubmittedDraftOfDelivery/CompetentAuthorityDispatchOffice/ReferenceNumber"};
                xpathDateOfPrep = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                xPathExpressions = new [] {"/PL815/Body/SubmittedDraftOfEAD/DispatchImportOffice/ReferenceNumber", "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceCustomsOffice/ReferenceNumber", "/PL815/Body/SubmittedDraftOfEAD/CompetentAuthorityDispatchOffice/ReferenceNumber"};
                xpathDateOfPrep = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // IE818 and PL818 share one branch. The ternary only switches the root and body
                // element names; the office element is the same in both.
                xPathExpressions = new [] {messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DestinationOffice/ReferenceNumber" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DestinationOffice/ReferenceNumber"};
                xpathDateOfPrep = messageType.Equals(MessageType.IE818) ? "/IE818/Header/DateOfPreparation" : "/PL818/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE819))
            {
                xPathExpressions = new [] {"/IE819/Body/AlertOrRejectionOfEAD/DestinationOffice/ReferenceNumber"};
                xpathDateOfPrep = "/IE819/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE821))
            {
                xPathExpressions = new [] {"/IE821/Body/ListOfEAD/EadListItem/DispatchImportOffice/ReferenceNumber", "/IE821/Body/ListOfEAD/EadListItem/DeliveryPlaceCustomsOffice/ReferenceNumber"};
                xpathDateOfPrep = "/IE821/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                xpathDateOfPrep = "/PL825/Header/DateOfPreparation";
                var loopPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";

                // The entries are counted first so that each generated path names one entry, and
                // errors then point at that entry rather than at the first match.
                var nodeList = (NodeList)xPath.evaluate(loopPath, document, XPathConstants.NODESET);
                var expessions = new List<string>();
                for (var entryIndex = 0; entryIndex < nodeList.getLength(); entryIndex++)
                {
                    var entry = nodeList.item(entryIndex);
                    // XPath positions start at 1, so entryIndex 0 becomes SplitDetailsEad[1].
                    // Every entry contributes one DeliveryPlaceCustomsOffice path, whether or not
                    // the element is present there.
                    var xpathPrefix = loopPath + '[' + (entryIndex + 1) + "]/";
                    expessions.Add(xpathPrefix + "DeliveryPlaceCustomsOffice/ReferenceNumber");
                }
                xPathExpressions = expessions.ToArray();
            }
            else if (messageType.Equals(MessageType.IE829))
            {
                xPathExpressions = new [] {"/IE829/Body/NotificationOfAcceptedExport/ExportPlaceCustomsOffice/ReferenceNumber", "/IE829/Body/NotificationOfAcceptedExport/ExportAcceptance/ReferenceNumberOfSenderCustomsOffice"};
                xpathDateOfPrep = "/IE829/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE839))
            {
                xPathExpressions = new [] {"/IE839/Body/RefusalByCustoms/ExportPlaceCustomsOffice/ReferenceNumber"};
                xpathDateOfPrep = "/IE839/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE871))
            {
                xPathExpressions = new [] {"/IE871/Body/ExplanationOnReasonForShortage/DispatchImportOffice/ReferenceNumber"};
                xpathDateOfPrep = "/IE871/Header/DateOfPreparation";
            }
            
            // Each path is checked on its own, so one message can produce one R032 error per
            // invalid office.
            foreach (var xpathCountryCode in xPathExpressions)
            {
                // The BOOLEAN conversion is true when the path selects at least one node. Absent
                // optional offices are therefore skipped, and only given ones are validated.
                var value = (bool)xPath.evaluate(xpathCountryCode, document, XPathConstants.BOOLEAN);
                if (value)
                {
                    // The NODE result is a single node, so where a path matches several nodes only
                    // the one returned is checked.
                    Node appRefNode = (Node)xPath.evaluate(xpathCountryCode, document, XPathConstants.NODE);
                    string appRef = appRefNode.getTextContent();
                    bool valid = false;
                    // A valid reference is exactly eight characters: a two-character country
                    // prefix and six more. For example, "PL123456" splits into cc "PL" and refnums
                    // "123456". Any other length fails without consulting reference data.
                    if (appRef.Length == 8)
                    {
                        var cc = appRef.Substring(0, 2);
                        var refnums = appRef.Substring(2);

                        // Member State status is looked up as of the message's preparation date,
                        // not the current date. The date is re-read and re-parsed for each present
                        // office.
                        var elem = (string)xPath.evaluate(xpathDateOfPrep, document, XPathConstants.STRING);
                        var dateprep = new SimpleDateFormat("yyyy-MM-dd").parse(elem);
                        
                        // The pattern is not anchored, but refnums is always six characters here,
                        // so a match means all six are word characters (letters, digits or
                        // underscore). Both the country check and the pattern must pass.
                        if (refDataHelper.isCountryCodeMemberState(cc, dateprep) && Regex.IsMatch(refnums, @"\w{6}"))
                        {
                            valid = true;
                        }
                    }
                    // The location is the path that was evaluated, so for PL825 it carries the
                    // entry position and for other types it is the plain element path.
                    if (!valid)
                    {
                        var semanticError = new SemanticError ();
                        
                        semanticError.setRuleName("R032");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setValueLocation(xpathCountryCode);


                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// If Reference Number is given in the Movement then Consignor Excise No, Consignee Id and Import CustomsOffice Ref must coincide with the Movement
        /// </summary>
        internal void RuleR044()
        {
            // R044 needs the movement data, so it does nothing when cross-message validation is
            // switched off.
            if (!this.Context.ValidateWithRelatedMessageAndMovement) return;
            var document = this.Context.Message;
            var content = this.Context.RelatedMessage;
            var context = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            Movement movement = this.Context.Movement;
            XPath xPath = taxPathFactory.newXpath();
            // Expected values start as empty strings. They are overwritten from the Movement and
            // then from the related message, so when both are present the related message's values
            // win.
            var consignorExciseNumberValueMovement = String.Empty;
            var consigneeTraderIdValueMovement = String.Empty;
            var exportCustOfficeRefnumValueMovement = String.Empty;
            var consignorExciseNumberValueElement = "";
            var consigneeTraderIdValueElement = "";
            var exportCustOfficeRefnumValueElement = "";
            // The checked elements are fixed IE871 paths. For any other message type every
            // presence flag below is false, and no R044 error can be raised.
            var xpathConsignorExciseNumberElement = "/IE871/Body/ExplanationOnReasonForShortage/ConsignorTrader/TraderExciseNumber";
            var xpathConsigneeTraderIdElement = "/IE871/Body/ExplanationOnReasonForShortage/ConsigneeTrader/Traderid";
            var xpathExportCustOfficeRefnumElement = "/IE871/Body/ExplanationOnReasonForShortage/DispatchImportOffice/ReferenceNumber";
            var xpathConsignorExciseNumberMovement = "/IE801/Body/EADContainer/ConsignorTrader/TraderExciseNumber";
            var xpathConsigneeTraderIdMovement = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
            var xpathExportCustOfficeRefnumMovement = "/IE801/Body/EADContainer/DispatchImportOffice/ReferenceNumber";
            //Check if all elements are present
            var isConsignorExciseNumberMovement = (bool)xPath.evaluate(xpathConsignorExciseNumberElement, document, XPathConstants.BOOLEAN);
            // Despite the names ending in Movement, these flags test the current message: each is
            // true when that IE871 element exists there.
            var isConsigneeTraderIdMovement = (bool)xPath.evaluate(xpathConsigneeTraderIdElement, document, XPathConstants.BOOLEAN);
            var isExportCustOfficeRefnumMovement = (bool)xPath.evaluate(xpathExportCustOfficeRefnumElement, document, XPathConstants.BOOLEAN);
            //Get values
            if (isConsignorExciseNumberMovement) consignorExciseNumberValueElement = (string)xPath.evaluate(xpathConsignorExciseNumberElement,document, XPathConstants.STRING);
            if (isConsigneeTraderIdMovement) consigneeTraderIdValueElement = (string)xPath.evaluate(xpathConsigneeTraderIdElement,document, XPathConstants.STRING);
            if (isExportCustOfficeRefnumMovement) exportCustOfficeRefnumValueElement = (string)xPath.evaluate(xpathExportCustOfficeRefnumElement, document, XPathConstants.STRING);
            // A Movement object supplies expected values from its ConsignorExciseNumber,
            // ConsigneeTraderId and ImportCustOfficeRefnum properties.
            if (this.Context.Movement != null) {
                consignorExciseNumberValueMovement = movement.ConsignorExciseNumber;
                consigneeTraderIdValueMovement = movement.ConsigneeTraderId;
                exportCustOfficeRefnumValueMovement = movement.ImportCustOfficeRefnum;
            }
            // When a related message exists, its IE801 consignor, consignee and dispatch/import
            // office values replace those taken from the Movement.
            if (content != null) {
                consignorExciseNumberValueMovement = (string)xPath.evaluate(xpathConsignorExciseNumberMovement, content, XPathConstants.STRING);
                consigneeTraderIdValueMovement = (string)xPath.evaluate(xpathConsigneeTraderIdMovement, content, XPathConstants.STRING);
                exportCustOfficeRefnumValueMovement = (string)xPath.evaluate(xpathExportCustOfficeRefnumMovement, content, XPathConstants.STRING);
            }
            // The consignor has no separate branch for an empty expected value. If the expected
            // value is empty and the element has text, the mismatch is reported as
            // INCORRECT_CODE_VALUE with an empty expected value.
            if (isConsignorExciseNumberMovement)
            {
                // The string operator compares ordinally and is case-sensitive, so values
                // differing only in letter case count as a mismatch.
                if (consignorExciseNumberValueElement != consignorExciseNumberValueMovement)
                {
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("R044");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(xpathConsignorExciseNumberElement);
                    semanticError.setFoundValue(consignorExciseNumberValueElement);
                    semanticError.setExpectedValue(consignorExciseNumberValueMovement);
                    MessageWrapper.AddResult(semanticError);
                }
            }
            
            if (isConsigneeTraderIdMovement)
            {
                // When the movement has no consignee id, any consignee id in the message is
                // NOT_SUPPORTED_HERE. Equality is compared only when an expected id exists.
                if ((consigneeTraderIdValueMovement == null) || consigneeTraderIdValueMovement=="")
                {
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("R044");
                    semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    semanticError.setValueLocation(xpathConsigneeTraderIdElement);
                    semanticError.setFoundValue(consigneeTraderIdValueElement);
                    MessageWrapper.AddResult(semanticError);
                }
                else if (consigneeTraderIdValueElement != consigneeTraderIdValueMovement)
                {
                    var semanticError = new SemanticError();

                    semanticError.setRuleName("R044");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(xpathConsigneeTraderIdElement);
                    semanticError.setFoundValue(consigneeTraderIdValueElement);
                    semanticError.setExpectedValue(consigneeTraderIdValueMovement);

                    MessageWrapper.AddResult(semanticError);
                }
            }
            if (isExportCustOfficeRefnumMovement)
            {
                // The office reference uses the same two steps as the consignee: no expected value
                // means the element is not supported here; otherwise the value must equal the
                // expected one exactly.
                if ((exportCustOfficeRefnumValueMovement == null) || exportCustOfficeRefnumValueMovement == "")
                {
                    var semanticError = new SemanticError();

                    semanticError.setRuleName("R044");
                    semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    semanticError.setValueLocation(xpathExportCustOfficeRefnumElement);
                    semanticError.setFoundValue(exportCustOfficeRefnumValueElement);

                    MessageWrapper.AddResult(semanticError);
                }
                else if (exportCustOfficeRefnumValueElement != exportCustOfficeRefnumValueMovement)
                {
                    var semanticError = new SemanticError();

                    semanticError.setRuleName("R044");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(xpathExportCustOfficeRefnumElement);
                    semanticError.setFoundValue(exportCustOfficeRefnumValueElement);
                    semanticError.setExpectedValue(exportCustOfficeRefnumValueMovement);

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Type Code, Consignee Id and Delivery Place have internal restrictions on inexistent values (depend on MessageType)
        /// </summary>
        internal void RuleR045Item(string tcodeValue, string consigneeIdValue, string consigneeIdPath, string deliveryIdValue, string deliveryIdPath)
        {

            // tcodeValue must not be null, because Equals is called on it. Codes 1, 2 and 3 add no
            // error, and neither does any code not listed here. The tests are separate ifs, but
            // since the codes differ at most one of them matches.
            if (tcodeValue.Equals("1")) //Consignor is final consignee; Delivery Place absent
            {
                //no restrictions
            }
            if (tcodeValue.Equals("2")) //Consignee is final consignee; Delivery Place absent
            {
                //no restrictions
            }

            if (tcodeValue.Equals("3")) //Consignee is warehousekeeper; Delivery Place present
            {
                //no restrictions
            }

            if (tcodeValue.Equals("4")) //Consignee is warehousekeeper; Delivery Place present
            {
                // Codes 4 and 6 reject any delivery place trader id with NOT_SUPPORTED_HERE. Null
                // and empty both count as absent, which lets callers with no delivery path pass
                // null.
                if (deliveryIdValue != null && deliveryIdValue.Length > 0)
                {
                    var semanticError = new SemanticError();

                    semanticError.setRuleName("R045");
                    semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    semanticError.setFoundValue(deliveryIdValue);
                    semanticError.setValueLocation(deliveryIdPath);

                    MessageWrapper.AddResult(semanticError);
                }
            }

            if (tcodeValue.Equals("5")) //Final consignee is consignor; Delivery Place absent
            {
                // Code 5 rejects any consignee id with INEXISTENT_ENTITY. For example, code "5"
                // with a non-empty consignee id adds one error at consigneeIdPath. There is no
                // null test here, so callers pass the string result of an XPath evaluation.
                if (consigneeIdValue.Length > 0)
                {
                    var semanticError = new SemanticError();

                    semanticError.setRuleName("R045");
                    semanticError.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    semanticError.setFoundValue(consigneeIdValue);
                    semanticError.setValueLocation(consigneeIdPath);

                    MessageWrapper.AddResult(semanticError);
                }
            }

            if (tcodeValue.Equals("6")) //Final consignee is consignor; Delivery Place present
            {
                if (deliveryIdValue != null && deliveryIdValue.Length > 0)
                {
                    var semanticError = new SemanticError();

                    semanticError.setRuleName("R045");
                    semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    semanticError.setFoundValue(deliveryIdValue);
                    semanticError.setValueLocation(deliveryIdPath);

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Gathers the destination type code, the consignee id and the delivery place id for the
        /// message type and hands them to RuleR045Item. The code comes from the message itself for
        /// submitted drafts and movements. For reports and replies it comes from the Movement or
        /// the related IE801 message.
        /// </summary>
        internal void RuleR045()
        {
            var document = this.Context.Message;
            // content is the document from which the type code is read. It stays the current
            // message unless a branch switches it to RelatedMessage.
            var content = document;
            
            MessageType messageType = this.Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            var xpathCode = "";
            var xpathConsigneeId = "";
            var xpathDeliveryId = "";
            // A branch that sets tCodeElement to a non-null value skips the XPath lookup of the
            // code at the end.
            string tCodeElement = null;
            string value;
            string xpathCodeElement = null;
            if (messageType.Equals(MessageType.IE801))
            {
                xpathCode = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                xpathConsigneeId = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
                xpathDeliveryId = "/IE801/Body/EADContainer/DeliveryPlaceTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                xpathCode = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
                xpathConsigneeId = "/IE813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader/Traderid";
                xpathDeliveryId = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                xpathCode = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                xpathConsigneeId = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader/Traderid";
                xpathDeliveryId = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/Traderid";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                xpathCode = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                xpathConsigneeId = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
                xpathDeliveryId = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/Traderid";
            }

            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // Reports of receipt do not carry the type code, so it is read from the related
                // message's IE801 header. This is why the rule returns when cross-message
                // validation is off.
                if (!this.Context.ValidateWithRelatedMessageAndMovement) return;
                xpathCode = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                xpathConsigneeId = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ConsigneeTrader/Traderid" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ConsigneeTrader/Traderid";
                xpathDeliveryId = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/Traderid" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/Traderid";
                content = this.Context.RelatedMessage;
            }

            else if (messageType.Equals(MessageType.IE819))
            {
                
                if (!this.Context.ValidateWithRelatedMessageAndMovement) return;
                xpathCode = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                xpathConsigneeId = "/IE819/Body/AlertOrRejectionOfEAD/ConsigneeTrader/Traderid";
                xpathDeliveryId = null; //No attribute available for dDelivery Place!!!!
                tCodeElement = null;
                content = this.Context.RelatedMessage;
                // The Movement's code takes precedence. Without a Movement, tCodeElement stays
                // null and the code is read from the related message through xpathCode.
                if (this.Context.Movement != null) tCodeElement = this.Context.Movement.DestinationTypeCode;
            }
            else if (messageType.Equals(MessageType.IE821)) //For IE821 will have multiple Consignee and Delivery so will need to loop
            {
                // Movements in IE821ValidationContext are matched to EadListItem nodes by
                // position. The list must hold at least as many movements as there are list items,
                // in the same order.
                var context = (IE821ValidationContext)this.Context;
                var loopPath = "/IE821/Body/ListOfEAD/EadListItem";
                var nodeList = (NodeList)xPath.evaluate(loopPath, document, XPathConstants.NODESET);
                for (var entryIndex = 0; entryIndex < nodeList.getLength(); entryIndex++)
                {
                    tCodeElement = context.Movements[entryIndex].DestinationTypeCode;
                    var entry = (Node)nodeList.item(entryIndex);
                    xpathConsigneeId = "ConsigneeTrader/Traderid";
                    xpathDeliveryId = "DeliveryPlaceTrader/Traderid";
                    // The ids are read relative to each list item, so every item is validated with
                    // its own movement's code and its own values.
                    var value1 = (string)xPath.evaluate(xpathConsigneeId, entry, XPathConstants.STRING);
                    var value2 = (string)xPath.evaluate(xpathDeliveryId, entry, XPathConstants.STRING);
                    RuleR045Item(tCodeElement, value1, loopPath + '[' + entryIndex + "]/" + xpathConsigneeId, value2, loopPath + '[' + entryIndex + "]/" + xpathDeliveryId);
                }
                // Returns so that the single-message check at the end does not run again with the
                // values left over from the loop.
                return;


            } else if (messageType.Equals(MessageType.PL825)) //For PL825 will have multiple Consignee and Delivery so will need to loop
            {

                var loopPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                var nodeList = (NodeList)xPath.evaluate(loopPath, document, XPathConstants.NODESET);
                
                for (var entryIndex = 0; entryIndex < nodeList.getLength(); entryIndex++)
                {
                    var entry = (Node)nodeList.item(entryIndex);
                    var xpathPrefix = loopPath + '[' + entryIndex + "]/";
                    xpathCode = "DestinationChanged/DestinationTypeCode";
                    xpathConsigneeId = "NewConsigneeTrader/Traderid";
                    xpathDeliveryId = "DeliveryPlaceTrader/Traderid";
                    // PL825 reads the type code from each split entry itself, using a path
                    // relative to the entry, rather than from a Movement.
                    tCodeElement = (string)xPath.evaluate(xpathCode, entry, XPathConstants.STRING);
                    value = (string)xPath.evaluate(xpathConsigneeId, entry, XPathConstants.STRING);
                    xpathCodeElement = (string)xPath.evaluate(xpathDeliveryId, entry, XPathConstants.STRING);
                    RuleR045Item(tCodeElement, value, xpathPrefix + xpathConsigneeId, xpathCodeElement, xpathPrefix + xpathDeliveryId);

                }
                return;
            }

            else if (messageType.Equals(MessageType.IE829))
            {
                // IE829 takes the code from the Movement. A non-null code skips the lookup below,
                // which has no xpathCode for this type.
                tCodeElement = this.Context.Movement.DestinationTypeCode;
                xpathConsigneeId = "/IE829/Body/NotificationOfAcceptedExport/ConsigneeTrader/Traderid";
                xpathDeliveryId = null; //No attribute available for dDelivery Place!!!!
                content = this.Context.RelatedMessage;
            }
            else if (messageType.Equals(MessageType.IE871))
            {
                if (!this.Context.ValidateWithRelatedMessageAndMovement) return;
                xpathCode = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                xpathConsigneeId = "/IE871/Body/ExplanationOnReasonForShortage/ConsigneeTrader/Traderid";
                xpathDeliveryId = null; //No attribute available for dDelivery Place!!!!
                tCodeElement = null;
                content = this.Context.RelatedMessage;
                if (this.Context.Movement != null) tCodeElement = this.Context.Movement.DestinationTypeCode;
            }

            
            // This is the shared tail for single-movement types. Example: an IE801 with
            // DestinationTypeCode 5 and a filled consignee Traderid gives a non-empty value, so
            // RuleR045Item reports INEXISTENT_ENTITY at the IE801 consignee path.
            if (tCodeElement == null) tCodeElement = (string) xPath.evaluate(xpathCode, content, XPathConstants.STRING);
            // The ids are always read from the current message, even when the type code came from
            // the related message.
            value = (string)xPath.evaluate(xpathConsigneeId, document, XPathConstants.STRING);
            // Branches without a delivery path leave xpathCodeElement null, and RuleR045Item
            // treats null as absent.
            if (xpathDeliveryId != null) xpathCodeElement = (string)xPath.evaluate(xpathDeliveryId, document, XPathConstants.STRING);
            RuleR045Item(tCodeElement, value, xpathConsigneeId, xpathCodeElement, xpathDeliveryId);
        }

        /// <summary>
        /// If Third Country Of Origin is given for a wine product, it must be a valid country code that is not a Member State
        /// </summary>
        internal void RuleR051()
        {
            var document = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = taxPathFactory.newXpath();
            var xpathProduct = "";
            var xpathDateOfPrep = "";

            // The // step finds WineProduct at any depth below the container, so wine data in
            // every body record is checked.
            if (messageType.Equals(MessageType.IE801))
            {
                xpathProduct = "/IE801/Body/EADContainer//WineProduct";
                xpathDateOfPrep = "/IE801/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                xpathProduct = "/PL815/Body/SubmittedDraftOfEAD//WineProduct";
                xpathDateOfPrep = "/PL815/Header/DateOfPreparation";
            }
            
            // The date is parsed once, and every country code is checked against reference data
            // valid on that date.
            var prepDate = (string) xPath.evaluate(xpathDateOfPrep, document, XPathConstants.STRING);
            var dateprep = new SimpleDateFormat("yyyy-MM-dd").parse(prepDate);

            var nodeList = (NodeList)xPath.evaluate(xpathProduct,document, XPathConstants.NODESET);
            for (var nodeListIndex=0; nodeListIndex<nodeList.getLength(); nodeListIndex++)
            {
                var node = nodeList.item(nodeListIndex);
                var thirdCountryOfOriginPath = "ThirdCountryOfOrigin";
                
                // ThirdCountryOfOrigin is looked up relative to each wine product. Products
                // without it are skipped, because the rule only applies when the element is given.
                var thirdCountryOfOriginNode = (Node) xPath.evaluate(thirdCountryOfOriginPath, node, XPathConstants.NODE);
                if (thirdCountryOfOriginNode != null)
                {
                    
                    var thirdCountryOfOrigin = thirdCountryOfOriginNode.getTextContent();
                    
                    var isCountryCodeValid = refDataHelper.isCountryCodeValid(thirdCountryOfOrigin, dateprep);
                    var isCountryCodeMemberState = refDataHelper.isCountryCodeMemberState(thirdCountryOfOrigin, dateprep);
                    // An error is raised unless the code is both valid and not a Member State. An
                    // unknown code fails, a known Member State code fails, and only a valid
                    // non-member code passes.
                    if (isCountryCodeValid && isCountryCodeMemberState || !isCountryCodeValid)
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("R051");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // The location appends the loop index and the child name to the product
                        // path used for the search.
                        semanticError.setValueLocation(xpathProduct + '[' + nodeListIndex + ']' + '/' + thirdCountryOfOriginPath);
                        semanticError.setFoundValue(thirdCountryOfOrigin);

                        MessageWrapper.AddResult(semanticError);
                    }

                }
            }
        }

        /// <summary>
        /// If Journey Time (Element o Movement Attribute) is given then value must be less than maximum journey time value
        /// </summary>
        internal void RuleR054()
        {
            var document = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            // The // step matches DateOfPreparation under any Header, so no per-type path is
            // needed. The parsed date selects the reference data for both the transport mode and
            // the maximum journey time.
            const string xpathDocDate = "//Header/DateOfPreparation";
            var docDate = (string)xpath.evaluate(xpathDocDate, document, XPathConstants.STRING);
            var simpleDocDate = new SimpleDateFormat("yyyy-MM-dd").parse(docDate);

            string transportModePath = "";
            // movTransportMode is filled only in the PL825 branch, from the movement rather than
            // from the message.
            string movTransportMode = null;
            var journeyTimePath = "";
            var timeValue = "";
            var transportModeValue = "";

            if (messageType.Equals(MessageType.IE801))
            {
                journeyTimePath = "/IE801/Body/EADContainer/HeaderEad/JourneyTime";
                transportModePath = "/IE801/Body/EADContainer/TransportMode/TransportModeCode";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                journeyTimePath = "/IE813/Body/ChangeOfDestination/UpdateEad/JourneyTime";
                transportModePath = "/IE813/Body/ChangeOfDestination/UpdateEad/TransportModeCode";
                // JourneyTime is optional in IE813 updates, so its absence ends the rule. For
                // IE801, PL814 and PL815 an absent element reads as an empty string, which fails
                // the length test in RuleR054Item.
                var exists =  (bool) xpath.evaluate(journeyTimePath, document, XPathConstants.BOOLEAN);
                if (!exists)
                {
                    return;
                }
                
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                journeyTimePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/JourneyTime";
                transportModePath = "/PL814/Body/SubmittedDraftOfDelivery/TransportMode/TransportModeCode";
            }

            else if (messageType.Equals(MessageType.PL815))
            {
                journeyTimePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/JourneyTime";
                transportModePath = "/PL815/Body/SubmittedDraftOfEAD/TransportMode/TransportModeCode";
            }

            else if (messageType.Equals(MessageType.PL825))
            {
                if (!this.Context.ValidateWithRelatedMessageAndMovement) return;
                var loopPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                var nodeList = (NodeList)xpath.evaluate(loopPath, document, XPathConstants.NODESET);
                
                // PL825 takes one transport mode from the movement, cast to PL825Movement, and
                // uses it for every split entry. Unlike the single-message path, that mode is not
                // validated against reference data first.
                movTransportMode = ((PL825Movement)this.Context.Movement).TransportMode;
                for (var entryIndex = 0; entryIndex < nodeList.getLength(); entryIndex++)
                {

                    var entry = (Node)nodeList.item(entryIndex);
                    journeyTimePath = "JourneyTime";
                    // Entries without JourneyTime are skipped one by one. The others are checked
                    // with a path that names the entry.
                    var exists = (bool)xpath.evaluate(journeyTimePath, entry, XPathConstants.BOOLEAN);
                    if (!exists)
                    {
                        continue;
                    }
                    var time = (string)xpath.evaluate(journeyTimePath, entry, XPathConstants.STRING);
                    var xPathPrefix = loopPath + '[' + entryIndex + "]/";
                    RuleR054Item(xPathPrefix + journeyTimePath, time, movTransportMode, simpleDocDate);
                }
                return;


            }

            transportModeValue = (string)xpath.evaluate(transportModePath, document, XPathConstants.STRING);
            // An invalid transport mode ends the rule without a journey time check, because the
            // maximum journey time is looked up by transport mode.
            var isValid = refDataHelper.isTransportModeValid(transportModeValue, simpleDocDate);
            if (!isValid)
            {
                return;
            }
            timeValue = (string)xpath.evaluate(journeyTimePath, document, XPathConstants.STRING);
            RuleR054Item(journeyTimePath, timeValue, transportModeValue, simpleDocDate);

            
        }

        /// <summary>
        /// A journey time is one unit letter, H for hours or D for days, followed by two digits.
        /// Hours may not exceed 24. Days may not exceed the reference maximum for the transport
        /// mode on the preparation date. Limits are inclusive: "H24" passes and "H25" fails, and
        /// with a maximum of 30, "D30" passes and "D31" fails.
        /// </summary>
        private void RuleR054Item(string timePath, string timeValue, string transportMode, Date preparationDate)
        {
            var valid = true;
            // Length is checked first. For example, "D5" and "D100" fail here without reaching the
            // pattern.
            if (timeValue.Length != 3) valid = false;

            else
            {
                // The pattern is unanchored, but on a three-character string it can only match
                // from the first character. A pass therefore means H or D followed by two digits,
                // and a lowercase "d05" fails.
                if (!Regex.Match(timeValue, "[HD](\\d\\d)").Success) valid = false;
                else
                {
                    var unityChar = timeValue.ToCharArray()[0];
                    int value;
                    // After the pattern match both characters are digits, so the parse succeeds
                    // and value lies between 0 and 99.
                    if (Int32.TryParse(timeValue.Substring(1, 2),out value))
                    {
                        // The maximum is fetched for every well-formed value, including hour
                        // values, which do not use it.
                        var maximumJourneyTime = refDataHelper.GetMaximumJourneyTime(transportMode, preparationDate);
                        if ((unityChar == 'H' && value > 24) || (unityChar == 'D' && value > maximumJourneyTime)) valid = false;
                    }
                    else
                    {
                        valid = false;
                    }
                }
            }

            // Each invalid value produces one error, carrying the raw string as found value and
            // the evaluated path as location.
            if (!valid)
            {
                var semanticError = new SemanticError();

                semanticError.setRuleName("R054");
                semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                semanticError.setFoundValue(timeValue);
                semanticError.setValueLocation(timePath);

                MessageWrapper.AddResult(semanticError);
            }
        }
        /// <summary>
        /// If Journey Time (Element o Movement Attribute) is given then value must be less than maximum journey time value
        /// </summary>
        internal void RuleR054ForDD()
        {
            // This is the DD variant. It picks the JourneyTime path for DD815, DD815B or DD813 and
            // passes the raw value to RuleR054ItemForDD, without reading any transport mode.
            var document = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            var journeyTimePath = "";
            XPath xpath = taxPathFactory.newXpath();

            if (messageType.Equals(MessageType.DD815))
            {
                journeyTimePath = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/JourneyTime";
                
            }else if (messageType.Equals(MessageType.DD815B))
            {
                journeyTimePath = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/JourneyTime";
                
            }
            else if (messageType.Equals(MessageType.DD813))
            {
                journeyTimePath = "/DD813/Body/ChangeOfDestination/UpdateEDD/JourneyTime";
                // DD813, like IE813, stops when JourneyTime is absent. DD815 and DD815B read the
                // value whether or not the element exists.
                var exists = (bool)xpath.evaluate(journeyTimePath, document, XPathConstants.BOOLEAN);
                if (!exists)
                {
                    return;
                }
            }

            var timeValue = (string)xpath.evaluate(journeyTimePath, document, XPathConstants.STRING);

            RuleR054ItemForDD(journeyTimePath, timeValue);
        }
    }
}
