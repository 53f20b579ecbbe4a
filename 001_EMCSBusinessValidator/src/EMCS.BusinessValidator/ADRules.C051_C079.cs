/*
 * Runs cross-field checks on the XML message in Context.Message. Each rule reads codes or presence
 * flags with a fresh XPath from taxPathFactory, compares them against what another field requires,
 * and reports each mismatch as a SemanticError through MessageWrapper.AddResult. Rules that cover
 * several message types choose their paths with a switch on Context.MessageType. For IE818 and
 * PL818, some rules read the destination type code from Context.RelatedMessage instead. The PL825
 * variants loop over each split, evaluate paths relative to that split and prefix error paths with
 * the split's index, then hand the decision to the same ItemCheck helpers the whole-message rules
 * use.
 */
using System;
using System.Xml;

using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// C051 ties the reference synchronisation element to the request type. It must be present
        /// for request types 2 and 5 and absent for every other request type. Each call adds at
        /// most one error.
        /// </summary>
        internal void Rule_C051()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            String requestType = (String)xpath.Evaluate(IE701Paths.RequestType, doc, XPathConstants.STRING);
            // The element is evaluated as an XPath boolean, which for a path selecting nodes is
            // true when at least one node matches. So this flag records presence, not the
            // element's content.
            bool ref_sync = (bool)xpath.Evaluate(IE701Paths.ReferenceSynchronisation, doc, XPathConstants.BOOLEAN);
            // An absent request type evaluates to an empty string, so it falls to the else branch
            // and is treated like any code other than 2 or 5.
            if (requestType.Equals("2") || requestType.Equals("5"))
            {
                if (!ref_sync)
                {
                    // The required element is missing, so the error is reported as MISSING against
                    // the element's own path.
                    SemanticError error = new SemanticError();
                    error.RuleName = "C051";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = IE701Paths.ReferenceSynchronisation;
                    MessageWrapper.AddResult(error);
                }
            }
            else if (ref_sync)
            {
                // The element is present where the request type does not allow it, so it is
                // reported as NOT_SUPPORTED_HERE.
                SemanticError error = new SemanticError();
                error.RuleName = "C051";
                error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                error.Path = IE701Paths.ReferenceSynchronisation;
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// C052 follows the same pattern as C051 for the list request element, with the set of
        /// request types 6, 8 and 9. The list request must be present for those codes and absent
        /// otherwise.
        /// </summary>
        internal void Rule_C052()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            String requestType = (String)xpath.Evaluate(IE701Paths.RequestType, doc, XPathConstants.STRING);
            bool list_request = (bool)xpath.Evaluate(IE701Paths.EadEsadListRequest, doc, XPathConstants.BOOLEAN);
            // The comparisons are exact string matches, so a value padded with spaces or written
            // with a leading zero matches none of the codes.
            if (requestType.Equals("6") || requestType.Equals("8") || requestType.Equals("9"))
            {
                if (!list_request)
                {
                    // A required list request is absent for request type 6, 8 or 9.
                    SemanticError error = new SemanticError();
                    error.RuleName = "C052";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = IE701Paths.EadEsadListRequest;
                    MessageWrapper.AddResult(error);
                }
            }
            else if (list_request)
            {
                // A list request is present for a request type that does not allow it.
                SemanticError error = new SemanticError();
                error.RuleName = "C052";
                error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                error.Path = IE701Paths.EadEsadListRequest;
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// C063 makes the consignor trader and consignee trader mutually exclusive, based on the
        /// submitter type. For submitter type 1, the consignor trader is required and the consignee
        /// trader is forbidden. For any other value, the opposite holds.
        /// </summary>
        internal void Rule_IE871_C063()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            bool consignorTrader = (bool)xpath.Evaluate(IE871Paths.ConsignorTrader, doc, XPathConstants.BOOLEAN);
            bool consigneeTrader = (bool)xpath.Evaluate(IE871Paths.ConsigneeTrader, doc, XPathConstants.BOOLEAN);
            // The local named requestType actually holds the value read from the submitter type
            // path.
            String requestType = (String)xpath.Evaluate(IE871Paths.SubmitterType, doc, XPathConstants.STRING);

            // Any other submitter type, including an empty one from a missing element, takes the
            // else branch.
            if (requestType == "1")
            {
                if (!consignorTrader)
                {
                    // A consignor trader is required when the submitter type is 1.
                    SemanticError error = new SemanticError();
                    error.RuleName = "C063";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = IE871Paths.ConsignorTrader;
                    MessageWrapper.AddResult(error);
                }
                // Both checks in a branch run independently, so one call can add two errors. For
                // example, submitter type 1 with no consignor trader and a consignee trader
                // present yields MISSING on the consignor and NOT_SUPPORTED_HERE on the consignee.
                if (consigneeTrader)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C063";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = IE871Paths.ConsigneeTrader;
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                // For any other submitter type, a present consignor trader is reported as not
                // allowed here.
                if (consignorTrader)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C063";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = IE871Paths.ConsignorTrader;
                    MessageWrapper.AddResult(error);
                }
                if (!consigneeTrader)
                {
                    // A consignee trader is required when the submitter type is not 1.
                    SemanticError error = new SemanticError();
                    error.RuleName = "C063";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = IE871Paths.ConsigneeTrader;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// C066 applies only when the sequence number is 1. In that case, the update validation
        /// time must equal the validation time of the EAD/eSAD.
        /// </summary>
        internal void Rule_IE801_C066()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            String sequenceNumber = (String)xpath.Evaluate(IE801Paths.SequenceNumber, doc, XPathConstants.STRING);

            //Test C066
            if (sequenceNumber.Equals("1"))
            {
                // Both timestamps are read as strings and only when the sequence number is exactly
                // 1. Other sequence numbers skip the check entirely.
                String updateValidationTime = (String)xpath.Evaluate(IE801Paths.DateAndTimeOfUpdateValidation, doc, XPathConstants.STRING);
                String validationCreationTime = (String)xpath.Evaluate(IE801Paths.DateAndTimeOfValidationOfEadEsad, doc, XPathConstants.STRING);

                // The comparison is textual, not by parsed time. The same instant written with
                // different precision or offset notation still counts as a mismatch.
                if (!updateValidationTime.Equals(validationCreationTime))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C066";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    // The validation creation time is reported as the expected value and the
                    // update time as the found value. The error is placed on the update time's
                    // path.
                    error.ExpectedValue = validationCreationTime;
                    error.FoundValue = updateValidationTime;
                    error.Path = IE801Paths.DateAndTimeOfUpdateValidation;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// C067 gathers the body nodes for IE818 or PL818 and hands them, with their base path, to
        /// Rule_C067_ItemsCheck, which holds the actual check.
        /// </summary>
        internal void Rule_C067()
        {
            XmlDocument doc = Context.Message;
            MessageType type = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            // Only IE818 and PL818 set a body path here. For any other message type, the path
            // stays empty when it is evaluated.
            String path = String.Empty;
            switch (type)
            {
                case MessageType.IE818:
                    path = IE818Paths.BodyReportOfReceiptExport;
                    break;
                case MessageType.PL818:
                    path = PL818Paths.BodyReportOfReceiptExport;
                    break;
                default:
                    break;
            }

            // The same path string is passed on with the node set, so the helper can report errors
            // against it.
            NodeList items = (NodeList)xpath.Evaluate(path, doc, XPathConstants.NODESET);

            Rule_C067_ItemsCheck(xpath, items, path);
        }

        /// <summary>
        /// C073 parses the message's date of preparation once and passes it, with the body nodes of
        /// IE801 or PL815, to Rule_C073_ItemsCheck.
        /// </summary>
        internal void Rule_C073()
        {
            XmlDocument doc = Context.Message;
            MessageType type = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            String path = String.Empty;
            switch (type)
            {
                case MessageType.IE801:
                    path = IE801Paths.BodyEadEsad;
                    break;
                case MessageType.PL815:
                    path = PL815Paths.BodyEadEsad;
                    break;
                default:
                    break;
            }

            // The date of preparation comes from a common path, whatever the message type.
            String dateOfPreparationStr = (String)xpath.Evaluate(CommonPaths.DateOfPreparation, doc, XPathConstants.STRING);
            // The text is parsed with the pattern yyyy-MM-dd, so the helper receives a Date value
            // rather than the raw string.
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationStr);
            NodeList items = (NodeList)xpath.Evaluate(path, doc, XPathConstants.NODESET);

            Rule_C073_ItemsCheck(xpath, dateOfPreparation, items, path);
        }

        /// <summary>
        /// This is the PL825 form of C073. The date of preparation is parsed once for the whole
        /// message and shared by every split, while body items are checked split by split.
        /// </summary>
        internal void Rule_PL825_C073()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            String dateOfPreparationStr = (String)xpath.Evaluate(CommonPaths.DateOfPreparation, doc, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationStr);

            NodeList splits = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, doc, XPathConstants.NODESET);

            // A message without splits yields an empty node list, so the loop does not run and
            // nothing is checked.
            for (int i = 0; i < splits.GetLength(); i++)
            {
                Node split = splits.Item(i);
                // The body path is evaluated relative to the split node, so only that split's
                // bodies are checked.
                NodeList items = (NodeList)xpath.Evaluate(PL825Paths.BodyEad, split, XPathConstants.NODESET);
                // The error path embeds the loop index. For the third split, i is 2 and the result
                // is the split path, then [2], then a slash and the body path.
                String path = String.Format("{0}[{1}]/{2}", PL825Paths.SplitDetailsEad, i, PL825Paths.BodyEad);
                Rule_C073_ItemsCheck(xpath, dateOfPreparation, items, path);
            }
        }

        /// <summary>
        /// C074 decides whether the delivery place trader's id is needed, based on the destination
        /// type code. Message types without that code of their own take it from the related
        /// message.
        /// </summary>
        internal void Rule_C074()
        {
            XmlDocument doc = Context.Message;
            // The destination type document defaults to the message itself. Only the IE818 and
            // PL818 cases switch it to the related message.
            XmlDocument destTypeDoc = Context.Message;
            MessageType type = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            //Paths
            String destTypePath = String.Empty;
            String delPlaceTraderPath = String.Empty;
            String delPlaceTraderIdPath = String.Empty;
            switch (type)
            {
                case MessageType.IE801:
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE801Paths.DeliveryPlaceTrader;
                    delPlaceTraderIdPath = IE801Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.IE813:
                    destTypePath = IE813Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE813Paths.DeliveryPlaceTrader;
                    delPlaceTraderIdPath = IE813Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL814:
                    destTypePath = PL814Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL814Paths.DeliveryPlaceTrader;
                    delPlaceTraderIdPath = PL814Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL815:
                    destTypePath = PL815Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL815Paths.DeliveryPlaceTrader;
                    delPlaceTraderIdPath = PL815Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.IE818:
                    // The rule is skipped entirely when validation against the related message and
                    // movement is turned off, because the destination type code would be
                    // unavailable.
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                        return;
                    // The related message is read with the IE801 destination type path, while the
                    // trader paths still point into the IE818 message.
                    destTypeDoc = Context.RelatedMessage;
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE818Paths.DeliveryPlaceTrader;
                    delPlaceTraderIdPath = IE818Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                        return;
                    // PL818 follows the same related-message route as IE818.
                    destTypeDoc = Context.RelatedMessage;
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL818Paths.DeliveryPlaceTrader;
                    delPlaceTraderIdPath = PL818Paths.DeliveryPlaceTraderTraderid;
                    break;
                // PL816 and PL817 return at once, so no C074 check is made for them.
                case MessageType.PL816:
                case MessageType.PL817:
                    return;
                default:
                    break;
            }

            //Evaluate
            String destinationTypeCode = ((Node)xpath.Evaluate(destTypePath, destTypeDoc, XPathConstants.NODE)).GetTextContent();
            // The destination type code above is the text of the node returned for the chosen
            // path. The trader id is looked at only when the delivery place trader element is
            // present.
            bool delPlaceTrader = (bool)xpath.Evaluate(delPlaceTraderPath, doc, XPathConstants.BOOLEAN);

            if (delPlaceTrader)
            {
                bool delPlaceTraderId = (bool)xpath.Evaluate(delPlaceTraderIdPath, doc, XPathConstants.BOOLEAN);

                // Rule_C074_ItemCheck receives the trader id path for error reporting, the
                // destination type code, and whether the id is present, and decides from these
                // whether an error is added.
                Rule_C074_ItemCheck(delPlaceTraderIdPath, destinationTypeCode, delPlaceTraderId);
            }
        }

        /// <summary>
        /// This is the IE821 form of C074. The message lists several movements, and each list item
        /// is checked against the destination type code of the movement at the same position in the
        /// context.
        /// </summary>
        internal void Rule_IE821_C074()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            // The cast requires the validation context to be an IE821ValidationContext. It is what
            // supplies the Movements list.
            IE821ValidationContext context = (IE821ValidationContext)Context;

            NodeList items = (NodeList)xpath.Evaluate(IE821Paths.EadEsadListItem, doc, XPathConstants.NODESET);

            for (int i = 0; i < items.GetLength(); i++)
            {
                // Movements is indexed by the item's position, so it must hold an entry for every
                // item, in the same order as the items appear in the message.
                String destTypeCode = context.Movements[i].DestinationTypeCode;

                Node item = items.Item(i);
                // Presence is tested relative to the current item, so one item's trader does not
                // satisfy another's.
                bool delPlaceTrader = (bool)xpath.Evaluate(IE821Paths.DeliveryPlaceTrader, item, XPathConstants.BOOLEAN);

                if (delPlaceTrader)
                {
                    bool delPlaceTraderId = (bool)xpath.Evaluate(IE821Paths.DeliveryPlaceTraderTraderid, item, XPathConstants.BOOLEAN);
                    // The error path passed here has no item index, so errors from different items
                    // carry the same path.
                    Rule_C074_ItemCheck(IE821Paths.DeliveryPlaceTraderTraderid, destTypeCode, delPlaceTraderId);
                }
            }
        }

        /// <summary>
        /// This is the PL825 form of C074. Each split carries its own changed destination type
        /// code, which decides whether that split's delivery place trader needs an id.
        /// </summary>
        internal void Rule_PL825_C074()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            NodeList splits = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, doc, XPathConstants.NODESET);

            for (int i = 0; i < splits.GetLength(); i++)
            {
                Node split = splits.Item(i);
                // The prefix ends with a slash, so appending a relative path such as the trader id
                // path gives a path under that split's index.
                String splitPath = String.Format("{0}[{1}]/", PL825Paths.SplitDetailsEad, i);
                // The code is read as a string. A split without one gives an empty string, which
                // is passed to the helper as it is.
                String destTypeCode = (String)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, split, XPathConstants.STRING);
                bool delPlaceTrader = (bool)xpath.Evaluate(PL825Paths.DeliveryPlaceTrader, split, XPathConstants.BOOLEAN);

                if (delPlaceTrader)
                {
                    bool delPlaceTraderId = (bool)xpath.Evaluate(PL825Paths.DeliveryPlaceTraderTraderid, split, XPathConstants.BOOLEAN);
                    // Only the error path is prefixed. The presence flag was already evaluated
                    // relative to the split node.
                    Rule_C074_ItemCheck(splitPath + PL825Paths.DeliveryPlaceTraderTraderid, destTypeCode, delPlaceTraderId);
                }
            }
        }

        /// <summary>
        /// C078 checks the delivery place trader's street name, postcode and city against the
        /// destination type code. It uses the same path selection and related-message route as
        /// C074.
        /// </summary>
        internal void Rule_C078()
        {
            XmlDocument doc = Context.Message;
            XmlDocument destTypeDoc = Context.Message;
            MessageType type = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            //Paths
            String destTypePath = String.Empty;
            String delPlaceTraderPath = String.Empty;
            String delPlaceTraderStreetNamePath = String.Empty;
            String delPlaceTraderPostcodePath = String.Empty;
            String delPlaceTraderCityPath = String.Empty;
            switch (type)
            {
                case MessageType.IE801:
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE801Paths.DeliveryPlaceTrader;
                    delPlaceTraderStreetNamePath = IE801Paths.DeliveryPlaceTraderStreetName;
                    delPlaceTraderPostcodePath = IE801Paths.DeliveryPlaceTraderPostcode;
                    delPlaceTraderCityPath = IE801Paths.DeliveryPlaceTraderCity;
                    break;
                case MessageType.IE813:
                    destTypePath = IE813Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE813Paths.DeliveryPlaceTrader;
                    delPlaceTraderStreetNamePath = IE813Paths.DeliveryPlaceTraderStreetName;
                    delPlaceTraderPostcodePath = IE813Paths.DeliveryPlaceTraderPostcode;
                    delPlaceTraderCityPath = IE813Paths.DeliveryPlaceTraderCity;
                    break;
                case MessageType.PL814:
                    destTypePath = PL814Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL814Paths.DeliveryPlaceTrader;
                    delPlaceTraderStreetNamePath = PL814Paths.DeliveryPlaceTraderStreetName;
                    delPlaceTraderPostcodePath = PL814Paths.DeliveryPlaceTraderPostcode;
                    delPlaceTraderCityPath = PL814Paths.DeliveryPlaceTraderCity;
                    break;
                case MessageType.PL815:
                    destTypePath = PL815Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL815Paths.DeliveryPlaceTrader;
                    delPlaceTraderStreetNamePath = PL815Paths.DeliveryPlaceTraderStreetName;
                    delPlaceTraderPostcodePath = PL815Paths.DeliveryPlaceTraderPostcode;
                    delPlaceTraderCityPath = PL815Paths.DeliveryPlaceTraderCity;
                    break;
                case MessageType.IE818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                        return;
                    // For IE818, the destination type code comes from the related message through
                    // the IE801 path.
                    destTypeDoc = Context.RelatedMessage;
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE818Paths.DeliveryPlaceTrader;
                    delPlaceTraderStreetNamePath = IE818Paths.DeliveryPlaceTraderStreetName;
                    delPlaceTraderPostcodePath = IE818Paths.DeliveryPlaceTraderPostcode;
                    delPlaceTraderCityPath = IE818Paths.DeliveryPlaceTraderCity;
                    break;
                case MessageType.PL818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                        return;
                    destTypeDoc = Context.RelatedMessage;
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL818Paths.DeliveryPlaceTrader;
                    delPlaceTraderStreetNamePath = PL818Paths.DeliveryPlaceTraderStreetName;
                    delPlaceTraderPostcodePath = PL818Paths.DeliveryPlaceTraderPostcode;
                    delPlaceTraderCityPath = PL818Paths.DeliveryPlaceTraderCity;
                    break;
                case MessageType.PL816:
                case MessageType.PL817:
                    return;
                default:
                    break;
            }

            //Evaluate
            String destinationTypeCode = ((Node)xpath.Evaluate(destTypePath, destTypeDoc, XPathConstants.NODE)).GetTextContent();

            // Unlike C074, all four presence flags are read whether or not the delivery place
            // trader exists. The helper then receives the trader flag together with the three
            // address flags.
            bool delPlaceTrader = (bool)xpath.Evaluate(delPlaceTraderPath, doc, XPathConstants.BOOLEAN);
            bool delPlaceTraderStreetName = (bool)xpath.Evaluate(delPlaceTraderStreetNamePath, doc, XPathConstants.BOOLEAN);
            bool delPlaceTraderPostcode = (bool)xpath.Evaluate(delPlaceTraderPostcodePath, doc, XPathConstants.BOOLEAN);
            bool delPlaceTraderCity = (bool)xpath.Evaluate(delPlaceTraderCityPath, doc, XPathConstants.BOOLEAN);

            // Rule_C078_ItemCheck gets one error path per address field, so it can report each
            // field separately.
            Rule_C078_ItemCheck(delPlaceTraderStreetNamePath, delPlaceTraderPostcodePath, delPlaceTraderCityPath,
                                destinationTypeCode,
                                delPlaceTrader, delPlaceTraderStreetName, delPlaceTraderPostcode, delPlaceTraderCity);
        }

        /// <summary>
        /// This is the PL825 form of C078. It runs the same helper once per split, using that
        /// split's changed destination type code.
        /// </summary>
        internal void Rule_PL825_C078()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            //Paths
            String delPlaceTraderPath = PL825Paths.DeliveryPlaceTrader;
            // These paths are fixed for PL825 and are evaluated relative to each split node inside
            // the loop.
            String delPlaceTraderStreetNamePath = PL825Paths.DeliveryPlaceTraderStreetName;
            String delPlaceTraderPostcodePath = PL825Paths.DeliveryPlaceTraderPostcode;
            String delPlaceTraderCityPath = PL825Paths.DeliveryPlaceTraderCity;

            NodeList splits = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, doc, XPathConstants.NODESET);

            for (int i = 0; i < splits.GetLength(); i++)
            {
                Node split = splits.Item(i);
                String splitPath = String.Format("{0}[{1}]/", PL825Paths.SplitDetailsEad, i);
                // A split without a changed destination type code yields an empty string here.
                String destinationTypeCode = (String)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, split, XPathConstants.STRING);

                bool delPlaceTrader = (bool)xpath.Evaluate(delPlaceTraderPath, split, XPathConstants.BOOLEAN);
                bool delPlaceTraderStreetName = (bool)xpath.Evaluate(delPlaceTraderStreetNamePath, split, XPathConstants.BOOLEAN);
                bool delPlaceTraderPostcode = (bool)xpath.Evaluate(delPlaceTraderPostcodePath, split, XPathConstants.BOOLEAN);
                bool delPlaceTraderCity = (bool)xpath.Evaluate(delPlaceTraderCityPath, split, XPathConstants.BOOLEAN);

                // Each error path is prefixed with the split's indexed path, while the flags were
                // already evaluated against the split node.
                Rule_C078_ItemCheck(splitPath + delPlaceTraderStreetNamePath, splitPath + delPlaceTraderPostcodePath, splitPath + delPlaceTraderCityPath,
                                    destinationTypeCode,
                                    delPlaceTrader, delPlaceTraderStreetName, delPlaceTraderPostcode, delPlaceTraderCity);
            }
        }

        /// <summary>
        /// C079 checks the presence of the delivery place trader's name against the destination
        /// type code. It uses the same message-type switch and related-message handling as C074 and
        /// C078.
        /// </summary>
        internal void Rule_C079()
        {
            XmlDocument doc = Context.Message;
            XmlDocument destTypeDoc = Context.Message;
            MessageType type = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            //Paths
            String destTypePath = String.Empty;
            String delPlaceTraderPath = String.Empty;
            // This variable holds the path of the trader name, and it is also the error path
            // passed to the helper.
            String delPlaceTraderTraderName = String.Empty;
            switch (type)
            {
                case MessageType.IE801:
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE801Paths.DeliveryPlaceTrader;
                    delPlaceTraderTraderName = IE801Paths.DeliveryPlaceTraderTraderName;
                    break;
                case MessageType.IE813:
                    destTypePath = IE813Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE813Paths.DeliveryPlaceTrader;
                    delPlaceTraderTraderName = IE813Paths.DeliveryPlaceTraderTraderName;
                    break;
                case MessageType.PL814:
                    destTypePath = PL814Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL814Paths.DeliveryPlaceTrader;
                    delPlaceTraderTraderName = PL814Paths.DeliveryPlaceTraderTraderName;
                    break;
                case MessageType.PL815:
                    destTypePath = PL815Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL815Paths.DeliveryPlaceTrader;
                    delPlaceTraderTraderName = PL815Paths.DeliveryPlaceTraderTraderName;
                    break;
                case MessageType.IE818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                        return;
                    destTypeDoc = Context.RelatedMessage;
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = IE818Paths.DeliveryPlaceTrader;
                    delPlaceTraderTraderName = IE818Paths.DeliveryPlaceTraderTraderName;
                    break;
                case MessageType.PL818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                        return;
                    destTypeDoc = Context.RelatedMessage;
                    destTypePath = IE801Paths.DestinationTypeCode;
                    delPlaceTraderPath = PL818Paths.DeliveryPlaceTrader;
                    delPlaceTraderTraderName = PL818Paths.DeliveryPlaceTraderTraderName;
                    break;
                case MessageType.PL816:
                case MessageType.PL817:
                    return;
                default:
                    break;
            }

            //Evaluate
            String destinationTypeCode = ((Node)xpath.Evaluate(destTypePath, destTypeDoc, XPathConstants.NODE)).GetTextContent();

            bool delPlaceTrader = (bool)xpath.Evaluate(delPlaceTraderPath, doc, XPathConstants.BOOLEAN);
            // The flag named delPlaceTraderTraderid actually holds whether the trader name is
            // present.
            bool delPlaceTraderTraderid = (bool)xpath.Evaluate(delPlaceTraderTraderName, doc, XPathConstants.BOOLEAN);

            // Rule_C079_ItemCheck is called even when the delivery place trader is absent. It
            // receives that fact as the delPlaceTrader flag.
            Rule_C079_ItemCheck(delPlaceTraderTraderName,
                                destinationTypeCode,
                                delPlaceTrader, delPlaceTraderTraderid);
        }

        /// <summary>
        /// This is the PL825 form of C079. Each split's trader name presence is checked against
        /// that split's own changed destination type code.
        /// </summary>
        internal void Rule_PL825_C079()
        {
            XmlDocument doc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();


            NodeList splits = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, doc, XPathConstants.NODESET);

            for (int i = 0; i < splits.GetLength(); i++)
            {
                Node split = splits.Item(i);
                String splitPath = String.Format("{0}[{1}]/", PL825Paths.SplitDetailsEad, i);
                // The destination type code is read relative to the split, so each split is judged
                // by its own changed destination.
                String destinationTypeCode = (String)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, split, XPathConstants.STRING);

                bool delPlaceTrader = (bool)xpath.Evaluate(PL825Paths.DeliveryPlaceTrader, split, XPathConstants.BOOLEAN);
                bool delPlaceTraderTraderName = (bool)xpath.Evaluate(PL825Paths.DeliveryPlaceTraderTraderName, split, XPathConstants.BOOLEAN);

                // The trader name path is prefixed with the split's indexed path, so any error
                // points into the right split.
                Rule_C079_ItemCheck(splitPath + PL825Paths.DeliveryPlaceTraderTraderName,
                                    destinationTypeCode,
                                    delPlaceTrader, delPlaceTraderTraderName);
            }
        }
    }
}
