/*
 * Runs one group of semantic checks on an excise message held as XML, and reports each violation
 * as a SemanticError handed to MessageWrapper.AddResult. Each rule method takes the document and
 * its MessageType from this.Context and gets a fresh evaluator from taxPathFactory. It then picks
 * absolute XPath strings by message type and reads elements as strings, booleans, single nodes or
 * node lists. Most rules make one element's presence or absence depend on another value: a
 * destination type code, a guarantor type code, a request type, a wine category, or reference
 * product data found through refDataHelper by excise code and preparation date. The methods do not
 * call each other, except RuleC013, which hands its values to RuleC013Item, so they can run in any
 * order, and their results build up in MessageWrapper.
 */
using System;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Context.Core;
using EMCS.BusinessValidator.Types;
using System.Xml;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Reports a consignee EORI number as not supported when the destination type code is known
        /// and is not "6". For IE818, PL818, IE819, IE871, IE813 and PL825 the code comes from the
        /// stored movement in Context.Movement, and only when related-message validation is on. For
        /// PL814 and PL815 the code is read from the draft message itself.
        /// </summary>
        internal void RuleC180()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            // Each rule asks the factory for its own evaluator, so no XPath state carries over
            // between rules.
            XPath newpath = this.taxPathFactory.newXpath();
            // These strings stay empty for message types the switch below does not list.
            String xNodePath = String.Empty;
            String destinationTypeCodeXNodePath = String.Empty;
            String newValLocation = string.Empty;

            // Only PL814 and PL815 also set a path for the destination type code, because only
            // their drafts carry one in HeaderEad. The other types rely on the movement's code.
            switch (messageType)
            {
                case MessageType.IE818:
                case MessageType.PL818:
                    xNodePath = messageType.Equals(MessageType.IE818)
                                    ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ConsigneeTrader/EoriNumber"
                                    : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ConsigneeTrader/EoriNumber";
                    break;
                case MessageType.PL814:
                    xNodePath = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader/EoriNumber";
                    destinationTypeCodeXNodePath =
						"/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                    break;
                case MessageType.PL815:
                    xNodePath = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/EoriNumber";
                    destinationTypeCodeXNodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                    break;
                case MessageType.IE819:
                    xNodePath = "/IE819/Body/AlertOrRejectionOfEAD/ConsigneeTrader/EoriNumber";
                    break;
                case MessageType.IE871:
                    xNodePath = "/IE871/Body/ExplanationOnReasonForShortage/ConsigneeTrader/EoriNumber";
                    break;
                case MessageType.IE813:
                    xNodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader/EoriNumber";
                    break;
                case MessageType.PL825:
                    xNodePath =
                        "/PL825/Body/SubmittedDraftOfSplittingOperation/SplittingEad/NewConsigneeTrader/EoriNumber";
                    break;
                default:
                    break;
            }

              // A STRING evaluation returns the text of the first matching node. It is read once
              // here and used as an extra guard in both branches below.
              string foundValue = (string)newpath.evaluate(xNodePath, xmlDocument, XPathConstants.STRING);

            // Movement-based branch: these message types take the destination type code from
            // Context.Movement rather than from their own body.
            if (messageType.Equals(MessageType.PL818) || messageType.Equals(MessageType.IE818) ||
                    messageType.Equals(MessageType.IE819) || messageType.Equals(MessageType.IE871) ||
                    messageType.Equals(MessageType.IE813) || messageType.Equals(MessageType.PL825))
            {
                //message validation is disabled
                if (!this.Context.ValidateWithRelatedMessageAndMovement)
                {
                    // When related-movement validation is off, Context.Movement is never read, and
                    // the rule reports nothing for these message types.
                    return;
                }
                else //message validation is enabled
                {
                      // The NODESET evaluation lists every matching EORI element, and the loop can
                      // add one error for each of them.
                      NodeList nodeList = (NodeList)newpath.evaluate(xNodePath, xmlDocument, XPathConstants.NODESET);
                    for (int i = 0; i < nodeList.getLength(); i++)
                    {
                        // A BOOLEAN evaluation is true when the path selects at least one node, so
                        // this records whether the EORI element exists.
                        bool elementType = (bool)newpath.evaluate(xNodePath, nodeList.item(i), XPathConstants.BOOLEAN);
                        // An error needs three things: a non-null movement code, a code other than
                        // "6", and the element present. Example: movement code "1" with one
                        // EoriNumber gives one NOT_SUPPORTED_HERE error, while code "6" or a null
                        // code gives none.
                        if (this.Context.Movement.DestinationTypeCode != null &&
                            !object.Equals(this.Context.Movement.DestinationTypeCode, "6") &&
                            elementType != false &&
                            foundValue != null)
                        {
                            // The message text is picked by message family below. For PL825 none
                            // of the three branches match, so errorMessage stays empty.
                            string errorMessage = String.Empty;
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("C180");
                            semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                            // The location records the absolute EORI path, not an indexed path.
                            semanticError.setValueLocation(xNodePath);

                            if (messageType.Equals(MessageType.PL818) || messageType.Equals(MessageType.IE818))
                            {
                                // WebMessage returns the template for the key, and string.Format
                                // is then applied to that result. IE818 and PL818 share one key.
                                errorMessage = string.Format(new WebMessage().GetWebMessage("PL818_C180_EoriNumber_NOT_SUPPORTED_HERE", null,
                                        semanticError.FoundValue, semanticError.Path));
                            }
                            if (messageType.Equals(MessageType.IE819) || messageType.Equals(MessageType.IE871))
                            {
                                // IE819 and IE871 share one message key.
                                errorMessage = string.Format(
                                    new WebMessage().GetWebMessage("IE819_IE871_C180_EoriNumber_NOT_SUPPORTED_HERE", null,
                                        semanticError.FoundValue, semanticError.Path));
                            }
                            if (messageType.Equals(MessageType.IE813))
                            {
                                errorMessage = string.Format(new WebMessage().GetWebMessage("IE813_C180_EoriNumber_NOT_SUPPORTED_HERE",
                                        null, semanticError.FoundValue, semanticError.Path));
                            }

                            // The message is attached before the error is added to the results.
                            semanticError.Message = errorMessage;
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
            }
            // Draft branch: it runs whatever the related-movement setting is, because the
            // destination code is in the draft itself.
            if (messageType.Equals(MessageType.PL814) || messageType.Equals(MessageType.PL815))
            {
                  // Under XPath string conversion a missing DestinationTypeCode gives an empty
                  // string. That is neither null nor "6", so an EORI number in such a draft still
                  // leads to an error.
                  String destinationTypeCode = (String)newpath.evaluate(destinationTypeCodeXNodePath, xmlDocument, XPathConstants.STRING);
                  NodeList nodeList = (NodeList)newpath.evaluate(xNodePath, xmlDocument, XPathConstants.NODESET);
                for (int i = 0; i < nodeList.getLength(); i++)
                {
                    // Presence test for the EORI element, as in the branch above.
                    bool elementType = (bool)newpath.evaluate(xNodePath, nodeList.item(i), XPathConstants.BOOLEAN);

                    // Example: a PL815 with DestinationTypeCode "1" and a ConsigneeTrader
                    // EoriNumber adds one error, while "6" adds none.
                    if (destinationTypeCode != null && !object.Equals(destinationTypeCode, "6") &&
                        elementType != false && foundValue != null)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.setRuleName("C180");
                        semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        semanticError.setValueLocation(xNodePath);

                        // PL814 and PL815 share one message key.
                        string errorMessage = string.Format(new WebMessage().GetWebMessage("PL814_PL815_C180_EoriNumber_NOT_SUPPORTED_HERE", null,
                                 semanticError.FoundValue, semanticError.Path));

                        semanticError.Message = errorMessage;
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the delivery place elements against the destination type code through
        /// RuleC013Item. IE801 is read once from the whole document. IE821 is checked once for each
        /// EadListItem, using the destination code of the matching entry in the IE821 context's
        /// Movements.
        /// </summary>
        internal void RuleC013()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath newpath = this.taxPathFactory.newXpath();
            // These paths are set only for IE801 or, inside the loop, for IE821. Other message
            // types keep empty strings.
            String destinationTypeCodeXPathNode = "";
            String deliveryPlaceCustomsOfficeXPathNode = "";
            String deliveryPlaceTraderXPathNode = "";

            if (messageType.Equals(MessageType.IE801))
            {
                destinationTypeCodeXPathNode = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                deliveryPlaceCustomsOfficeXPathNode = "/IE801/Body/EADContainer/DeliveryPlaceCustomsOffice";
                deliveryPlaceTraderXPathNode = "/IE801/Body/EADContainer/DeliveryPlaceTrader";

            }

            else if (messageType.Equals(MessageType.IE821))
            {
                // This cast requires the context of an IE821 message to be an
                // IE821ValidationContext.
                IE821ValidationContext ie821Context = (IE821ValidationContext)this.Context;
                string listOfEADXPathNode = "/IE821/Body/ListOfEAD/EadListItem";
                NodeList listOfEadEadListItem = (NodeList)newpath.evaluate(listOfEADXPathNode, xmlDocument, XPathConstants.NODESET);
                for (int i = 0; i < listOfEadEadListItem.getLength(); i++)
                {
                    // Movements is read by the same index as the list items. The i-th EadListItem
                    // is taken to match the i-th movement, and Movements must have at least as
                    // many entries as there are items.
                    String destinationTypeIe821 = ie821Context.Movements[i].DestinationTypeCode;
                    Node eadItem = listOfEadEadListItem.item(i);
                    // These are relative paths, evaluated against the current eadItem rather than
                    // the document root.
                    deliveryPlaceTraderXPathNode = "DeliveryPlaceTrader";
                    deliveryPlaceCustomsOfficeXPathNode = "DeliveryPlaceCustomsOffice";
                    bool deliveryPlaceTrader = (bool)newpath.evaluate(deliveryPlaceTraderXPathNode, eadItem, XPathConstants.BOOLEAN);
                    bool deliveryPlaceCustomsOffice =
                        (bool)newpath.evaluate(deliveryPlaceCustomsOfficeXPathNode, eadItem, XPathConstants.BOOLEAN);

                    // The location is the list path plus the zero-based loop index. Example: i = 0
                    // gives ".../EadListItem[0]/DeliveryPlaceCustomsOffice". Here the customs
                    // office values come before the trader values.
                    RuleC013Item(destinationTypeIe821, deliveryPlaceCustomsOffice,
                        listOfEADXPathNode + "[" + i + "]/" + deliveryPlaceCustomsOfficeXPathNode, deliveryPlaceTrader, listOfEADXPathNode + "[" + i + "]/" + deliveryPlaceTraderXPathNode);
                }
                // Returning here keeps IE821 from reaching the single-document evaluation below,
                // whose paths were only filled in for IE801.
                return;
            }

            // Single-message path: one destination code and two presence flags for the whole
            // document.
            String exciseDestinationType = (String)newpath.evaluate(destinationTypeCodeXPathNode, xmlDocument, XPathConstants.STRING);
            bool deliveryPlaceCustomsOfficeValue =
                    (bool)newpath.evaluate(deliveryPlaceCustomsOfficeXPathNode, xmlDocument, XPathConstants.BOOLEAN);
            bool deliveryPlaceTraderValue =
                    (bool)newpath.evaluate(deliveryPlaceTraderXPathNode, xmlDocument, XPathConstants.BOOLEAN);

            // One RuleC013Item call covers the whole message. In this call the trader values come
            // before the customs office values.
            RuleC013Item(exciseDestinationType, deliveryPlaceTraderValue,
                    deliveryPlaceTraderXPathNode, deliveryPlaceCustomsOfficeValue, deliveryPlaceCustomsOfficeXPathNode);
        }

        /// <summary>
        /// Requires DateOfArrivalOfExciseProducts in an IE818 or PL818 report of receipt. When
        /// IsSenderNDEA() is true, a global conclusion of "11" removes the need for the date. For
        /// any other sender the date is always required. Any message type other than IE818 uses the
        /// PL818 paths.
        /// </summary>
        internal void RuleC015()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath newpath = this.taxPathFactory.newXpath();
            String globalConclusionOfReceiptXPathNode = messageType.Equals(MessageType.IE818)
                       ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/GlobalConclusionOfReceipt"
                       : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/GlobalConclusionOfReceipt";
            String dateOfArrivalOfExciseProductsXPathNode = messageType.Equals(MessageType.IE818)
                                    ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/DateOfArrivalOfExciseProducts"
                                    : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/DateOfArrivalOfExciseProducts";

            // A NODE evaluation returns the element itself. getTextContent is called on it
            // directly, so GlobalConclusionOfReceipt must be present.
            Node globalConclusionOfReceiptNode = (Node)newpath.evaluate(globalConclusionOfReceiptXPathNode, xmlDocument, XPathConstants.NODE);

            String globalConclusionOfReceipt = globalConclusionOfReceiptNode.getTextContent();

            // A BOOLEAN evaluation tells only whether the date element exists. Its value is not
            // checked here.
            bool dateOfArrivalOfExciseProductsPresence = (bool)newpath.evaluate(dateOfArrivalOfExciseProductsXPathNode, xmlDocument, XPathConstants.BOOLEAN);
            
            if (IsSenderNDEA())
            {
                // Example: an NDEA sender with conclusion "21" and no arrival date gets a MISSING
                // error. With conclusion "11" and no date there is no error.
                if (!globalConclusionOfReceipt.Equals("11"))
                {
                    if (!dateOfArrivalOfExciseProductsPresence)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.setRuleName("C015");
                        semanticError.setErrorCode(SemanticErrorCode.MISSING);
                        semanticError.setValueLocation(dateOfArrivalOfExciseProductsXPathNode);
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
            else
            {
                // For a sender that is not NDEA, a missing date is an error whatever the
                // conclusion code is.
                if (!dateOfArrivalOfExciseProductsPresence)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("C015");
                    semanticError.setErrorCode(SemanticErrorCode.MISSING);
                    semanticError.setValueLocation(dateOfArrivalOfExciseProductsXPathNode);
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }


        /// <summary>
        /// Checks that the number of GuarantorTrader elements fits the GuarantorTypeCode in IE801,
        /// PL815 and PL814 messages. When it does not fit, the error records the number found and a
        /// message built with the expected number.
        /// </summary>
        internal void RuleC017()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath newpath = this.taxPathFactory.newXpath();
            String guarantorTypeCodeXPathNode = "";
            // This starting value is the IE801 path. Each branch below sets it again for its own
            // type.
            String guarantorTraderXPathNode =
                    "/IE801/Body/EADContainer/MovementGuarantee/GuarantorTrader";
            // The message key for WebMessage. It stays empty for types other than the three
            // handled below.
            String attributeName = "";


            if (messageType.Equals(MessageType.IE801))
            {
                guarantorTypeCodeXPathNode = "/IE801/Body/EADContainer/MovementGuarantee/GuarantorTypeCode";
                guarantorTraderXPathNode =
                        "/IE801/Body/EADContainer/MovementGuarantee/GuarantorTrader";
                attributeName = "IE801_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                guarantorTypeCodeXPathNode = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTypeCode";
                guarantorTraderXPathNode =
                        "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTrader";
                attributeName = "PL815_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                guarantorTypeCodeXPathNode = "/PL814/Body/SubmittedDraftOfDelivery/MovementGuarantee/GuarantorTypeCode";
                guarantorTraderXPathNode =
                        "/PL814/Body/SubmittedDraftOfDelivery/MovementGuarantee/GuarantorTrader";
                attributeName = "PL814_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
            }

            // GuarantorTypeCode must be present, because its text is read without a null check.
            Node guarantorTypeCodeNode = (Node)newpath.evaluate(guarantorTypeCodeXPathNode, xmlDocument, XPathConstants.NODE);
            String guarantorTypeCode = guarantorTypeCodeNode.getTextContent();

            NodeList guarantorTraderNodeList =
                    (NodeList)newpath.evaluate(guarantorTraderXPathNode, xmlDocument, XPathConstants.NODESET);

            // The count of GuarantorTrader elements is the value compared in every clause below.
            int numberOfTradersOccurences = guarantorTraderNodeList.getLength();

            // Each clause reads "if the code is X, the count must be N". The allowed counts are 0
            // for 1, 4, 5 and 14; 1 for 2, 3, 12, 13, 24, 34, 124 and 134; and 2 for 23, 123, 234
            // and 1234. Codes not in this table satisfy every clause and never raise an error.
            // Example: code "23" with one trader fails its clause, so an error is raised with
            // found value "1".
            if (!((!guarantorTypeCode.Equals("1") || numberOfTradersOccurences == 0) &&
                   (!guarantorTypeCode.Equals("2") || numberOfTradersOccurences == 1) &&
                    (!guarantorTypeCode.Equals("3") || numberOfTradersOccurences == 1) &&
                    (!guarantorTypeCode.Equals("4") || numberOfTradersOccurences == 0) &&
                    (!guarantorTypeCode.Equals("5") || numberOfTradersOccurences == 0) &&
                    (!guarantorTypeCode.Equals("12") || numberOfTradersOccurences == 1) &&
                    (!guarantorTypeCode.Equals("13") || numberOfTradersOccurences == 1) &&
                (!guarantorTypeCode.Equals("14") || numberOfTradersOccurences == 0) &&
                (!guarantorTypeCode.Equals("23") || numberOfTradersOccurences == 2) &&
                (!guarantorTypeCode.Equals("24") || numberOfTradersOccurences == 1) &&
                (!guarantorTypeCode.Equals("34") || numberOfTradersOccurences == 1) &&
                (!guarantorTypeCode.Equals("123") || numberOfTradersOccurences == 2) &&
                    (!guarantorTypeCode.Equals("124") || numberOfTradersOccurences == 1) &&
                    (!guarantorTypeCode.Equals("134") || numberOfTradersOccurences == 1) &&
                (!guarantorTypeCode.Equals("1234") || numberOfTradersOccurences == 2) &&
                (!guarantorTypeCode.Equals("234") || numberOfTradersOccurences == 2)))
            {
                SemanticError semanticError = new SemanticError();
                semanticError.setRuleName("C017");
                semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                semanticError.setValueLocation(guarantorTraderXPathNode);
                // The found value is the trader count as a string, for example "0", "1" or "2".
                semanticError.setFoundValue(""+numberOfTradersOccurences);

                // These branches give the same expected counts as the table above. An error is
                // only possible for a listed code, so one of the three branches always sets the
                // expected value.
                if (guarantorTypeCode.Equals("1") || guarantorTypeCode.Equals("4") || guarantorTypeCode.Equals("5") || guarantorTypeCode.Equals("14"))
                {
                    semanticError.setExpectedValue("0");
                }
                else
                    if (guarantorTypeCode.Equals("2") || guarantorTypeCode.Equals("3") || guarantorTypeCode.Equals("12") || guarantorTypeCode.Equals("13") ||
                            guarantorTypeCode.Equals("24") || guarantorTypeCode.Equals("34") || guarantorTypeCode.Equals("124") || guarantorTypeCode.Equals("134")
                            )
                {
                    semanticError.setExpectedValue("1");
                }
                else
                    if (guarantorTypeCode.Equals("23") || guarantorTypeCode.Equals("123") || guarantorTypeCode.Equals("234") || guarantorTypeCode.Equals("1234"))
                {
                    semanticError.setExpectedValue("2");
                }

                // The expected count is used here only to build the message text, together with
                // the found value and the path.
                string errorMessage = string.Format(new WebMessage().GetWebMessage(attributeName, semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));
                semanticError.Message = errorMessage;

                // The expected value is cleared after the message is built, so the stored error
                // keeps the found count and the message but no expected value.
                semanticError.setExpectedValue(null);
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// IE701 only: RequestMessageName is required when RequestType is "2" and is not allowed
        /// for any other request type.
        /// </summary>
        internal void RuleC044()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath newpath = this.taxPathFactory.newXpath();
            String requestType = "/IE701/Body/CommonRequest/Attributes/RequestType";
            String requestMessageName = "/IE701/Body/CommonRequest/Attributes/RequestMessageName";

            // RequestType must be present, since its text is read without a null check.
            Node requestTypeNode = (Node)newpath.evaluate(requestType, xmlDocument, XPathConstants.NODE);
            String requestTypeValue = requestTypeNode.getTextContent();

            bool requestMessageNameValue = (bool)newpath.evaluate(requestMessageName, xmlDocument, XPathConstants.BOOLEAN);


            // Example: type "2" with no RequestMessageName gives MISSING. Type "1" with
            // RequestMessageName present gives NOT_SUPPORTED_HERE.
            if (requestTypeValue.Equals("2"))
            {
                if (!requestMessageNameValue)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("C044");
                    semanticError.setErrorCode(SemanticErrorCode.MISSING);
                    semanticError.setValueLocation(requestMessageName);
                    MessageWrapper.AddResult(semanticError);
                }
            }
            else
            {
                if (requestMessageNameValue)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("C044");
                    semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    semanticError.setValueLocation(requestMessageName);
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Checks every WineProduct in an IE801 or PL815 message. ThirdCountryOfOrigin is required
        /// when WineProductCategory is "4" and is not allowed for any other category. One error can
        /// be raised for each wine product.
        /// </summary>
        internal void RuleC045()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath newpath = this.taxPathFactory.newXpath();
            String wineProductXPathNode = "";
            if (messageType.Equals(MessageType.IE801))
            {
                // The descendant step "//" finds WineProduct elements at any depth below the
                // container, not only direct children.
                wineProductXPathNode = "/IE801/Body/EADContainer//WineProduct";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                wineProductXPathNode = "/PL815/Body/SubmittedDraftOfEAD//WineProduct";
            }
            NodeList wineProduct =
                    (NodeList)newpath.evaluate(wineProductXPathNode, xmlDocument, XPathConstants.NODESET);
            for (int i = 0; i < wineProduct.getLength(); i++)
            {
                Node wineProductItem = wineProduct.item(i);
                // These names are relative paths, evaluated against each WineProduct node.
                String wineProductCategoryXPathNode = "WineProductCategory";
                String thirdCountryOfOriginXPathNode = "ThirdCountryOfOrigin";
                // Every WineProduct must have a WineProductCategory child, since its text is read
                // without a null check.
                Node wineProductCategoryNode = (Node)newpath.evaluate(wineProductCategoryXPathNode, wineProductItem, XPathConstants.NODE);
                string wineProductCategory = wineProductCategoryNode.getTextContent();
                bool thirdCountryOfOrigin =
                        (bool)newpath.evaluate(thirdCountryOfOriginXPathNode, wineProductItem, XPathConstants.BOOLEAN);

                // Example: category "4" with no ThirdCountryOfOrigin gives MISSING. Category "1"
                // with ThirdCountryOfOrigin present gives NOT_SUPPORTED_HERE.
                if (wineProductCategory.Equals("4"))
                {
                    if (!thirdCountryOfOrigin)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.setRuleName("C045");
                        semanticError.setErrorCode(SemanticErrorCode.MISSING);
                        // The location adds the zero-based loop index to the WineProduct path,
                        // then the child name.
                        semanticError.setValueLocation(wineProductXPathNode + "[" + i + "]/" + thirdCountryOfOriginXPathNode);
                        MessageWrapper.AddResult(semanticError);
                    }
                }
                else
                {
                    if (thirdCountryOfOrigin)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.setRuleName("C045");
                        semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        semanticError.setValueLocation(wineProductXPathNode + "[" + i + "]/" + thirdCountryOfOriginXPathNode);
                        MessageWrapper.AddResult(semanticError);
                    }
                }

            }
        }

        /// <summary>
        /// For each BodyEad, looks up reference product data by excise product code, valid at the
        /// message's preparation date. An unknown code gives INEXISTENT_ENTITY. A known code
        /// decides, through its alcoholic-strength flag, whether
        /// AlcoholicStrengthByVolumeInPercentage must be present or must be absent. Handles IE801,
        /// PL815, PL814 and PL825.
        /// </summary>
        internal void RuleC047()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath newpath = this.taxPathFactory.newXpath();
            String bodyEadXPathNode = "";
            String dateOfPreparationXPathNode = "";

            if (messageType.Equals(MessageType.IE801))
            {
                bodyEadXPathNode = "/IE801/Body/EADContainer/BodyEad";
                dateOfPreparationXPathNode = "/IE801/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                bodyEadXPathNode = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                dateOfPreparationXPathNode = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                bodyEadXPathNode = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                dateOfPreparationXPathNode = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                // For PL825, the BodyEad lines sit under SplitDetailsEad.
                bodyEadXPathNode = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                dateOfPreparationXPathNode = "/PL825/Header/DateOfPreparation";
            }

            NodeList bodyEad = (NodeList)newpath.evaluate(bodyEadXPathNode, xmlDocument, XPathConstants.NODESET);
            String dateOfPreparationText = (String)newpath.evaluate(dateOfPreparationXPathNode, xmlDocument, XPathConstants.STRING);
            // The header date is parsed with the pattern yyyy-MM-dd, so DateOfPreparation must
            // hold a date in that form. The date is parsed once and used for every line's lookup.
            Date dateOfPreparationValue = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationText);

            for (int i = 0; i < bodyEad.getLength(); i++)
            {
                Node bodyEadItem = bodyEad.item(i);
                string exciseProduct = (string)newpath.evaluate("ExciseProductCode", bodyEadItem, XPathConstants.STRING);
                // The lookup is by code and date. A null result means there is no reference entry
                // for that code at that date.
                RefeProd refeProd = refDataHelper.getRefeProd(exciseProduct, dateOfPreparationValue);

                if (refeProd == null)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("C047");
                    semanticError.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    // The location points at the product code of the failing line, using its
                    // zero-based index.
                    semanticError.setValueLocation(bodyEadXPathNode + "[" + i + "]/ExciseProductCode");
                    semanticError.setFoundValue(exciseProduct);
                    MessageWrapper.AddResult(semanticError);
                }
                else
                {
                    bool alcoholicStrengthByVolumeInPercentage =
                                    (bool)newpath.evaluate("AlcoholicStrengthByVolumeInPercentage", bodyEadItem, XPathConstants.BOOLEAN);
                    // A flag of 0 means the strength does not apply, so the element is not
                    // allowed. Any other flag value makes it required. Example: flag 1 with no
                    // strength element gives MISSING, and flag 0 with the element present gives
                    // NOT_SUPPORTED_HERE.
                    if (refeProd.getAlcoholicStrengthApplic().intValue() == 0)
                    {
                        if (alcoholicStrengthByVolumeInPercentage)
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("C047");
                            semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                            semanticError.setValueLocation(bodyEadXPathNode + "[" + i + "]/AlcoholicStrengthByVolumeInPercentage");
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    else
                    {

                        if (!alcoholicStrengthByVolumeInPercentage)
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("C047");
                            semanticError.setErrorCode(SemanticErrorCode.MISSING);
                            semanticError.setValueLocation(bodyEadXPathNode + "[" + i + "]/AlcoholicStrengthByVolumeInPercentage");
                            MessageWrapper.AddResult(semanticError);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Works like RuleC047 but checks DegreePlato against the product's Plato flag. It also
        /// handles DD815 and DD815B, whose lines are BodyEDD elements. Every error gets a message
        /// formatted from the Rules.ErrorMessage templates.
        /// </summary>
        internal void RuleC048()
        {
            XmlDocument xmlDocument = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath newpath = this.taxPathFactory.newXpath();
            String bodyEadXPathNode = "";
            String dateOfPreparationXPathNode = "";

            if (messageType.Equals(MessageType.IE801))
            {
                bodyEadXPathNode = "/IE801/Body/EADContainer/BodyEad";
                dateOfPreparationXPathNode = "/IE801/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                bodyEadXPathNode = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                dateOfPreparationXPathNode = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                bodyEadXPathNode = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                dateOfPreparationXPathNode = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                bodyEadXPathNode = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                dateOfPreparationXPathNode = "/PL825/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                // The DD815 variants use BodyEDD lines under SubmittedDraftOfEDD but keep the same
                // child element names.
                bodyEadXPathNode = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
                dateOfPreparationXPathNode = "/DD815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                bodyEadXPathNode = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
                dateOfPreparationXPathNode = "/DD815B/Header/DateOfPreparation";
            }


            NodeList bodyEad = (NodeList)newpath.evaluate(bodyEadXPathNode, xmlDocument, XPathConstants.NODESET);

            String dateOfPreparationText =
                    (String)newpath.evaluate(dateOfPreparationXPathNode, xmlDocument, XPathConstants.STRING);
            // DateOfPreparation must hold a date in the form yyyy-MM-dd, the same as in RuleC047.
            Date dateOfPreparationValue =
                    new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationText);

            for (int i = 0; i < bodyEad.getLength(); i++)
            {
                Node bodyEadItem = bodyEad.item(i);
                string exciseProduct =
                        (string)newpath.evaluate("ExciseProductCode", bodyEadItem, XPathConstants.STRING);

                // The product is looked up by code and preparation date. Null means the code is
                // unknown at that date.
                RefeProd refeProd = refDataHelper.getRefeProd(exciseProduct, dateOfPreparationValue);


                if (refeProd == null)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("C048");
                    semanticError.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    semanticError.setValueLocation(bodyEadXPathNode + "[" + i + "]/ExciseProductCode");
                    semanticError.setFoundValue(exciseProduct);
                    // The InexistentProduct template is formatted with the excise product code.
                    semanticError.Message = string.Format(Rules.ErrorMessage.InexistentProduct, exciseProduct);
                    MessageWrapper.AddResult(semanticError);
                }
                else
                {

                    bool degreePlatoPresence =
                                    (bool)newpath.evaluate("DegreePlato", bodyEadItem, XPathConstants.BOOLEAN);

                    // A flag of 0 means DegreePlato is not allowed for this product.
                    if (refeProd.getDegreePlatoApplic().intValue() == 0)
                    {
                        if (degreePlatoPresence)
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("C048");
                            semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                            semanticError.setValueLocation(bodyEadXPathNode + "[" + i + "]/DegreePlato");
                            // The UnsupportedFieldForProduct template gets the field label and the
                            // product code.
                            semanticError.Message = string.Format(Rules.ErrorMessage.UnsupportedFieldForProduct, "Stopień Plato", exciseProduct);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    else
                    {

                        // With a non-zero flag, DegreePlato is required only for product code
                        // "B000". Example: B000 with no DegreePlato gives MISSING. Any other code
                        // with a non-zero flag and no DegreePlato gives no error.
                        if (!degreePlatoPresence && exciseProduct.Equals("B000"))
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("C048");
                            semanticError.setErrorCode(SemanticErrorCode.MISSING);
                            semanticError.setValueLocation(bodyEadXPathNode + "[" + i + "]/DegreePlato");
                            // The RequiredFieldForProduct template gets the same field label and
                            // the product code.
                            semanticError.Message = string.Format(Rules.ErrorMessage.RequiredFieldForProduct, "Stopień Plato", exciseProduct);
                            MessageWrapper.AddResult(semanticError);

                        }

                    }
                }

            }
        }
    }
}
