/*
 * Applies semantic business rules to an excise movement XML message held in Context.Message. Each
 * rule picks the XPath locations that suit Context.MessageType, reads values with an evaluator
 * from taxPathFactory, and records every breach as a SemanticError through
 * MessageWrapper.AddResult instead of returning a result. Several rules look beyond the message
 * itself: they check codes against refDataHelper reference data as at the message's date of
 * preparation, and they compare against an earlier related message or stored movement when
 * Context.ValidateWithRelatedMessageAndMovement is set. The R045 and R054 entry points, including
 * their IE821 and PL825 multi-item variants, gather values and their paths and pass them to the
 * shared Rule_R045_ItemCheck or Rule_R054_ItemCheck helpers, so the per-value logic of those rules
 * lives in one place.
 */
using System;
using System.Collections.Generic;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

using XmlDocument = System.Xml.XmlDocument;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Checks customs office reference numbers. The switch collects the office paths for the
        /// message type, and each path that is present must hold exactly 8 characters: the first
        /// two must be a member state country code as at the date of preparation, and the remaining
        /// six must all be word characters. Any other value produces one INCORRECT_CODE_VALUE error
        /// for that path.
        /// </summary>
        internal void Rule_R032()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;

            XPath xPath = taxPathFactory.NewXpath();
            // Starting from an empty array means that message types with no case, or with a case
            // that sets no paths, skip the checking loop and never produce an error.
            string[] paths = new string[]{};
            switch (messageType)
            {
                case MessageType.IE701:
                    paths = new string[]
                    {
                        IE701Paths.RequestingOffice
                    };
                    break;
                case MessageType.IE801:
                    paths = new string[]
                    {
                        IE801Paths.DispatchImportOfficeReferenceNumber,
                        IE801Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                        IE801Paths.CompetentAuthorityDispatchOfficeReferenceNumber
                    };
                    break;

                case MessageType.IE813:
                    paths = new string[]
                    {
                        IE813Paths.DeliveryPlaceCustomsOfficeReferenceNumber
                    };
                    break;
                case MessageType.PL814:
                    paths = new string[]
                    {
                        PL814Paths.DispatchImportOfficeReferenceNumber,
                        PL814Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                        PL814Paths.CompetentAuthorityDispatchOfficeReferenceNumber
                    };
                    break;
                case MessageType.PL815:
                    paths = new string[]
                    {
                        PL815Paths.DispatchImportOfficeReferenceNumber,
                        PL815Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                        PL815Paths.CompetentAuthorityDispatchOfficeReferenceNumber
                    };
                    break;

                case MessageType.IE818:
                    paths = new string[]
                    {
                        IE818Paths.DestinationOfficeReferenceNumber
                    };
                    break;
                case MessageType.PL818:
                    paths = new string[]
                    {
                        PL818Paths.DestinationOfficeReferenceNumber
                    };
                    break;

                case MessageType.IE819:
                    paths = new string[]
                    {
                        IE819Paths.DestinationOfficeReferenceNumber
                    };
                    break;

                case MessageType.IE821:
                    // IE821 holds a list of items, so its paths are built per item with XPath's
                    // 1-based positional predicate. For a message with 3 items the loop yields 6
                    // paths, a dispatch office path and a delivery place office path for each of
                    // item[1] to item[3].
                    NodeList nodes = (NodeList) xPath.Evaluate(IE821Paths.EadEsadListItem, message, XPathConstants.NODESET);
                    List<String> pathList = new List<string>();
                    for (int i = 1; i <= nodes.GetLength(); i++)
                    {
                        pathList.Add(string.Format("{0}[{1}]/{2}", IE821Paths.EadEsadListItem, i, IE821Paths.DispatchImportOfficeReferenceNumber));
                        pathList.Add(string.Format("{0}[{1}]/{2}", IE821Paths.EadEsadListItem, i, IE821Paths.DeliveryPlaceCustomsOfficeReferenceNumber));
                    }
                    paths = pathList.ToArray();
                    break;

                case MessageType.PL825:
                    // PL825 gets one path per split details entry, and only the delivery place
                    // customs office is checked for each entry.
                    NodeList splitDetailsEadItems = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
                    List<String> pathList2 = new List<string>();
                    for (int i = 1; i <= splitDetailsEadItems.GetLength(); i++)
                    {
                        pathList2.Add(string.Format("{0}[{1}]/{2}", PL825Paths.SplitDetailsEad, i,PL825Paths.DeliveryPlaceCustomsOfficeReferenceNumber));
                    }
                    paths = pathList2.ToArray();
                    break;

                case MessageType.IE829:
                    paths = new string[]
                    {
                        IE829Paths.ExportPlaceCustomsOfficeReferenceNumber,
                        IE829Paths.ExportAcceptanceReferenceNumberOfSenderCustomsOffice
                    };
                    break;
                case MessageType.IE839:
                    paths = new string[]
                    {
                        IE839Paths.ExportPlaceCustomsOfficeReferenceNumber
                    };
                    break;

                case MessageType.IE802: // Rule not applicable
                    break;
                case MessageType.PL802: // Rule not applicable
                    break;
                case MessageType.IE803: // Rule not applicable
                    break;
                case MessageType.IE807: // Rule not applicable
                    break;
                case MessageType.PL809: // Rule not applicable
                    break;
                case MessageType.IE810: // Rule not applicable
                    break;
                case MessageType.PL812: // Rule not applicable
                    break;
                case MessageType.PL816: // Rule not applicable
                    break;
                case MessageType.PL817: // Rule not applicable
                    break;
            }
            // Every path is checked on its own, so a message can receive several R032 errors, one
            // for each bad office.
            foreach (var pathToCheck in paths)
            {
                // The boolean evaluation tests whether the element exists, so optional offices
                // that are absent are not errors and only present values are validated.
                if ((bool) xPath.Evaluate(pathToCheck, message, XPathConstants.BOOLEAN))
                {
                    // The node is fetched a second time to read its text. The cast and the
                    // GetTextContent call rely on the boolean test just above having confirmed
                    // that the node exists.
                    string code = ((Node)xPath.Evaluate(pathToCheck, message, XPathConstants.NODE)).GetTextContent();
                    bool isValid = false;
                    // The length guard comes before Substring, which would throw on a shorter
                    // string. A value of 7 or 9 characters leaves isValid false and is reported
                    // without any reference data lookup.
                    if (code.Length == 8)
                    {
                        string country = code.Substring(0, 2);
                        // For an 8-character code Substring(2) is exactly six characters, so the
                        // unanchored \w{6} match still demands that all six are letters, digits or
                        // underscores. For example, a tail such as "12 456" fails because the
                        // space is not a word character.
                        string specific = code.Substring(2);

                        // The date is read again for each path, and it must parse in yyyy-MM-dd
                        // form. Member state status is judged at that date, so the same country
                        // code can pass or fail depending on when the message was prepared.
                        string dateOfPreparation = (string) xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
                        Date refDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);
                        if (refDataHelper.IsCountryCodeMemberState(country, refDate) && 
                            System.Text.RegularExpressions.Regex.IsMatch(specific, @"\w{6}"))
                        {
                            isValid = true;
                        }
                    }
                    if (!isValid)
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "R032";
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        // The error records the exact path that was checked, including any item
                        // index, so the caller can locate the failing office.
                        error.Path = pathToCheck;
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// Ensures that the Consignor and Consignee traders, if present in the message being validated,
        /// match those of the movement or of the related IE801.
        /// </summary>
        internal void Rule_R044()
        {
            // This guard runs first, so no XPath work is done when there is no earlier context to
            // compare against.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                // This check only applies where current message has a previous interaction involving the consignor
                return;
            }

            var message = Context.Message;
            var relatedMessage = Context.RelatedMessage;
            var movement = Context.Movement;
            XPath xPath = taxPathFactory.NewXpath();

            // These defaults stay empty when neither the movement nor the related message supplies
            // a value, and the comparisons below then run against those empty values.
            string originalConsignorTraderTraderExciseNumber = string.Empty;
            string originalConsigneeTraderTraderId = string.Empty;
            string currentConsignorTraderTraderExciseNumber = string.Empty;
            string currentConsigneeTraderTraderId = string.Empty;

            // The IE871 paths are used whatever the message type is. Presence is worked out once
            // and reused, both to decide whether to extract each value and to decide whether to
            // compare it, so absent elements never raise R044 errors.
            bool presentConsignorTraderTraderExciseNumber = (bool) xPath.Evaluate(IE871Paths.ConsignorTraderTraderExciseNumber, message, XPathConstants.BOOLEAN);
            bool presentConsigneeTraderTraderId = (bool)xPath.Evaluate(IE871Paths.ConsigneeTraderTraderid, message, XPathConstants.BOOLEAN);

            if (presentConsignorTraderTraderExciseNumber)
            {
                currentConsignorTraderTraderExciseNumber = (string) xPath.Evaluate(IE871Paths.ConsignorTraderTraderExciseNumber, message, XPathConstants.STRING);
            }
            if (presentConsigneeTraderTraderId)
            {
                currentConsigneeTraderTraderId = (string) xPath.Evaluate(IE871Paths.ConsigneeTraderTraderid, message, XPathConstants.STRING);
            }
            // The movement values are only a fallback. The related message block below overwrites
            // them whenever RelatedMessage is not null.
            if (Context.Movement != null)
            {
                originalConsignorTraderTraderExciseNumber = movement.ConsignorExciseNumber;
                originalConsigneeTraderTraderId = movement.ConsigneeTraderId;
            }
            if (relatedMessage != null)
            {
                // The related message takes priority over the movement
                originalConsignorTraderTraderExciseNumber =
                    (string) xPath.Evaluate(IE801Paths.ConsignorTraderTraderExciseNumber, relatedMessage,
                        XPathConstants.STRING);
                // If the related IE801 has no consignee element, XPath string evaluation gives an
                // empty string. The whitespace check below then reports NOT_SUPPORTED_HERE rather
                // than a mismatch.
                originalConsigneeTraderTraderId =
                    (string) xPath.Evaluate(IE801Paths.ConsigneeTraderTraderid, relatedMessage,
                        XPathConstants.STRING);
            }

            
            // The comparison uses string inequality, which is ordinal and case-sensitive, so "ab"
            // and "AB" count as a mismatch. Both the found value and the expected value are put on
            // the error.
            if (presentConsignorTraderTraderExciseNumber && currentConsignorTraderTraderExciseNumber != originalConsignorTraderTraderExciseNumber)
            {
                SemanticError error = new SemanticError();
                error.RuleName = "R044";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = IE871Paths.ConsignorTraderTraderExciseNumber;
                error.FoundValue = currentConsignorTraderTraderExciseNumber;
                error.ExpectedValue = originalConsignorTraderTraderExciseNumber;
                MessageWrapper.AddResult(error);
            }

            if (presentConsigneeTraderTraderId)
            {
                // No original consignee is known, so a consignee is not supported here
                if (string.IsNullOrWhiteSpace(originalConsigneeTraderTraderId))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R044";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = IE871Paths.ConsigneeTraderTraderid;
                    error.FoundValue = currentConsigneeTraderTraderId;
                    MessageWrapper.AddResult(error);
                }
                else if (currentConsigneeTraderTraderId != originalConsigneeTraderTraderId)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R044";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = IE871Paths.ConsigneeTraderTraderid;
                    error.FoundValue = currentConsigneeTraderTraderId;
                    error.ExpectedValue = originalConsigneeTraderTraderId;
                    MessageWrapper.AddResult(error);
                }
            }
        }


        // First we try to extract the consignee/delivery trader (the message might not have them), then we validate
        internal void Rule_R045()
        {
            // The rule works with two documents. Trader ids are always read from xmlMessage, while
            // the destination type code is read from xmlDocumentToInspect, which the switch points
            // at the related IE801 for follow-up messages.
            XmlDocument xmlMessage = Context.Message;
            XmlDocument xmlDocumentToInspect = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();
            string destinationTypeCodePath = String.Empty;
            string consigneeTraderIdPath = String.Empty;
            string deliverytraderIdPath = String.Empty;
            // A null value here means the destination type code has not yet been supplied from the
            // movement. Only when it is still null after the switch is the code extracted by
            // XPath.
            string destinationTypeCodeValue = null;
            string consigneeTraderIdValue;
            string deliveryTraderIdValue = null;


            switch (messageType)
            {
                case MessageType.IE801:
                    destinationTypeCodePath = IE801Paths.DestinationTypeCode;
                    consigneeTraderIdPath = IE801Paths.ConsigneeTraderTraderid;
                    deliverytraderIdPath = IE801Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.IE813:
                    destinationTypeCodePath = IE813Paths.DestinationTypeCode;
                    consigneeTraderIdPath = IE813Paths.NewConsigneeTraderTraderid;
                    deliverytraderIdPath = IE813Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL814:
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    consigneeTraderIdPath = PL814Paths.ConsigneeTraderTraderid;
                    deliverytraderIdPath = PL814Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL815:
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    consigneeTraderIdPath = PL815Paths.ConsigneeTraderTraderid;
                    deliverytraderIdPath = PL815Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.IE818:
                    // For IE818, PL818, IE819 and IE871 the destination type code comes from the
                    // related message. Without related context there is nothing to read it from,
                    // so the rule is skipped with no error.
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }

                    destinationTypeCodePath = IE801Paths.DestinationTypeCode;
                    consigneeTraderIdPath = IE801Paths.ConsigneeTraderTraderid;
                    deliverytraderIdPath = IE801Paths.DeliveryPlaceTraderTraderid;
                    xmlDocumentToInspect = Context.RelatedMessage;
                    break;
                case MessageType.PL818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }

                    destinationTypeCodePath = IE801Paths.DestinationTypeCode;
                    // For PL818 the destination type code uses the IE801 path in the related
                    // document, but the consignee and delivery place ids use PL818 paths and are
                    // read from the current message.
                    consigneeTraderIdPath = PL818Paths.ConsigneeTraderTraderid;
                    deliverytraderIdPath = PL818Paths.DeliveryPlaceTraderTraderid;
                    xmlDocumentToInspect = Context.RelatedMessage;
                    break;

                case MessageType.IE819:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }

                    destinationTypeCodePath = IE801Paths.DestinationTypeCode;
                    consigneeTraderIdPath = IE819Paths.ConsigneeTraderTraderid;
                    // A null delivery path marks message types that have no delivery place
                    // element. It makes the extraction step below skip that value, so the item
                    // check receives null for both the id and the path.
                    deliverytraderIdPath = null;
                    deliveryTraderIdValue = null;
                    xmlDocumentToInspect = Context.RelatedMessage;
                    // When a movement is present, its destination type code takes precedence. The
                    // value is no longer null, so the extraction from the related message is
                    // skipped.
                    if (Context.Movement != null)
                    {
                        destinationTypeCodeValue = Context.Movement.DestinationTypeCode;
                    }
                    break;
                case MessageType.IE829:
                    // IE829 sets no destination type path, so its code can only come from the
                    // movement. The rule therefore returns without checking when there is no
                    // movement.
                    if (Context.Movement == null)
                    {
                        return;
                    }
                    destinationTypeCodeValue = Context.Movement.DestinationTypeCode;
                    consigneeTraderIdPath = IE829Paths.ConsigneeTraderTraderid;
                    deliverytraderIdPath = null;
                    deliveryTraderIdValue = null;
                    xmlDocumentToInspect = Context.RelatedMessage;
                    break;
                case MessageType.IE871:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    destinationTypeCodePath = IE801Paths.DestinationTypeCode;
                    consigneeTraderIdPath = IE871Paths.ConsigneeTraderTraderid;
                    deliverytraderIdPath = null;
                    deliveryTraderIdValue = null;
                    xmlDocumentToInspect = Context.RelatedMessage;
                    if (Context.Movement != null)
                    {
                        destinationTypeCodeValue = Context.Movement.DestinationTypeCode;
                    }
                    break;
                case MessageType.PL816:
                    break;
                case MessageType.PL817:
                    break;
                case MessageType.IE821:
                    break;
                case MessageType.PL825:
                    break;
                case MessageType.IE836:
                    break;
                case MessageType.IE837:
                    break;
                case MessageType.IE839:
                    break;
            }

            // If we have not been given a value (i.e. from the context) extract it from the message
            if (destinationTypeCodeValue == null)
            {
                destinationTypeCodeValue = (string)xPath.Evaluate(destinationTypeCodePath, xmlDocumentToInspect, XPathConstants.STRING);
            }

            // Extract consignee and delivery place trader ids and validate
            consigneeTraderIdValue = (string)xPath.Evaluate(consigneeTraderIdPath, xmlMessage, XPathConstants.STRING);

            if (deliverytraderIdPath != null)
            {
                deliveryTraderIdValue = (string)xPath.Evaluate(deliverytraderIdPath, xmlMessage, XPathConstants.STRING);
            }

            // Each value travels with its path, so any error the shared check raises can point at
            // the element concerned.
            Rule_R045_ItemCheck(destinationTypeCodeValue, consigneeTraderIdValue,
                consigneeTraderIdPath, deliveryTraderIdValue, deliverytraderIdPath);
        }

        // This rule applies to the IE821 and as it can contain several items itemized check is needed
        internal void Rule_IE821_R045()
        {
            var xmlMessage = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            // The cast requires the context to be an IE821ValidationContext. Any other context
            // type makes this throw InvalidCastException.
            IE821ValidationContext context = (IE821ValidationContext) Context;
            NodeList nodelist = (NodeList) xPath.Evaluate(IE821Paths.EadEsadListItem, xmlMessage,
                XPathConstants.NODESET);

            // The loop index is used three ways: to read the node, to build the error path prefix,
            // and to pick context.Movements[lineNumber]. The movement list must therefore hold an
            // entry for every item, in the same order as the items.
            for (int lineNumber = 0; lineNumber < nodelist.GetLength(); lineNumber++)
            {
                Node node = nodelist.Item(lineNumber);
                string xPathPrefix = string.Format("{0}[{1}]/", IE821Paths.EadEsadListItem, lineNumber);
                // For IE821 the destination type code comes from the matching movement, not from
                // the message item.
                string destinationTypeCode = context.Movements[lineNumber].DestinationTypeCode;
                // The trader ids are evaluated relative to the item node, so each item's own
                // values are read. An absent id comes back as an empty string.
                string consigneeTraderId =
                    (string) xPath.Evaluate(IE821Paths.ConsigneeTraderTraderid, node, XPathConstants.STRING);
                string deliveryPlaceTraderId =
                    (string) xPath.Evaluate(IE821Paths.DeliveryPlaceTraderTraderid, node, XPathConstants.STRING);
                
                Rule_R045_ItemCheck(destinationTypeCode, consigneeTraderId,
                    xPathPrefix + IE821Paths.ConsigneeTraderTraderid, deliveryPlaceTraderId,
                    xPathPrefix + IE821Paths.DeliveryPlaceTraderTraderid);
            }
        }

        // This rule applies to the PL825 and as it can contain several items itemized check is needed
        internal void Rule_PL825_R045()
        {
            // Unlike the IE821 variant, this rule needs no movements. Each split entry supplies
            // its own changed destination type code, new consignee id and delivery place id.
            var xmlMessage = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            NodeList nodelist = (NodeList) xPath.Evaluate(PL825Paths.SplitDetailsEad, xmlMessage,
                XPathConstants.NODESET);

            for (int lineNumber = 0; lineNumber < nodelist.GetLength(); lineNumber++)
            {
                Node node = nodelist.Item(lineNumber);
                // The prefix is joined to the consignee and delivery paths so that errors name the
                // entry concerned.
                string xPathPrefix = string.Format("{0}[{1}]/", PL825Paths.SplitDetailsEad, lineNumber);
                string destinationTypeCode = (string)xPath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, node, XPathConstants.STRING);
                string consigneeTraderId =
                    (string) xPath.Evaluate(PL825Paths.NewConsigneeTraderTraderid, node, XPathConstants.STRING);
                string deliveryPlaceTraderId =
                    (string) xPath.Evaluate(PL825Paths.DeliveryPlaceTraderTraderid, node, XPathConstants.STRING);

                Rule_R045_ItemCheck(destinationTypeCode, consigneeTraderId,
                    xPathPrefix + PL825Paths.NewConsigneeTraderTraderid, deliveryPlaceTraderId,
                    xPathPrefix + PL825Paths.DeliveryPlaceTraderTraderid);
            }
        }
        
        /// <summary>
        /// Checks the wine product third country of origin on each body item of an IE801 or PL815.
        /// A code is accepted only when it is valid on the date of preparation, is not GR, and is
        /// either not a member state or is GB. Only those two message types set the item and origin
        /// paths.
        /// </summary>
        internal void Rule_R051()
        {
            XmlDocument xmlDocument = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();
            string bodyEadEsadPath = String.Empty;
            string wineProductThirdCountryOfOriginPath = String.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    bodyEadEsadPath = IE801Paths.BodyEadEsad;
                    wineProductThirdCountryOfOriginPath = IE801Paths.WineProductThirdCountryOfOrigin;
                    break;
                case MessageType.PL815:
                    bodyEadEsadPath = PL815Paths.BodyEadEsad;
                    wineProductThirdCountryOfOriginPath = PL815Paths.WineProductThirdCountryOfOrigin;
                    break;
            }

            string dateOfPreparation = (string) xPath.Evaluate(CommonPaths.DateOfPreparation, xmlDocument, XPathConstants.STRING);
            Date referenceDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            // Each body item is inspected on its own. The origin node is evaluated relative to the
            // item, so items without a wine origin return null and are skipped.
            NodeList nodelist = (NodeList)xPath.Evaluate(bodyEadEsadPath, xmlDocument, XPathConstants.NODESET);
            for (int i = 0; i < nodelist.GetLength(); i++)
            {
                Node node = nodelist.Item(i);

                Node wineProductThirdCountryOfOrigin = (Node)xPath.Evaluate(wineProductThirdCountryOfOriginPath, node, XPathConstants.NODE);
                if (wineProductThirdCountryOfOrigin != null)
                {
                    string wineProductThirdCountryOfOriginValue = wineProductThirdCountryOfOrigin.GetTextContent();

                    // Logical expression to indicate that GR and GB are not allowed even if they
                    // are listed in either isEUCountry or isGEOCountry in the dictionary.
                    bool isValidGRorGB = refDataHelper.IsCountryCodeValid(wineProductThirdCountryOfOriginValue, referenceDate) &&
                                         !string.Equals(wineProductThirdCountryOfOriginValue, "GR", StringComparison.OrdinalIgnoreCase);
                    bool isMemberStateOtherThanGB = refDataHelper.IsCountryCodeMemberState(wineProductThirdCountryOfOriginValue, referenceDate) &&
                                   !string.Equals(wineProductThirdCountryOfOriginValue, "GB", StringComparison.OrdinalIgnoreCase);

                    // Traced cases: "GR" makes isValidGRorGB false, so it is reported. For "GB",
                    // if the code is valid the second flag is false, so it passes. A valid code
                    // that is not a member state passes. A valid member state other than GB is
                    // reported. An unknown code is always reported.
                    if ((isValidGRorGB && isMemberStateOtherThanGB) || !isValidGRorGB)
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "R051";
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        // The error path combines the body path, the loop index and the origin
                        // path, so each failing item is named separately.
                        error.Path = $"{bodyEadEsadPath}[{i}]/{wineProductThirdCountryOfOriginPath}";
                        error.FoundValue = wineProductThirdCountryOfOriginValue;
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the journey time against the transport mode for IE801, IE813, PL814 and PL815,
        /// using reference data as at the date of preparation. The actual comparison is done by
        /// Rule_R054_ItemCheck.
        /// </summary>
        internal void Rule_R054()
        {
            XmlDocument xmlDocument = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();
            string journeyTimePath = String.Empty;
            string transportModePath = String.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    journeyTimePath = IE801Paths.JourneyTime;
                    transportModePath = IE801Paths.TransportModeTransportModeCode;
                    break;
                case MessageType.IE813:
                    journeyTimePath = IE813Paths.JourneyTime;
                    transportModePath = IE813Paths.TransportModeCode;
                    // In IE813 the journey time is optional. If it is absent, the rule ends before
                    // any reference data lookup. The other message types carry on without this
                    // presence test.
                    if (!(bool)xPath.Evaluate(journeyTimePath, xmlDocument, XPathConstants.BOOLEAN))
                    {
                        return;
                    }
                    break;
                case MessageType.PL814:
                    journeyTimePath = PL814Paths.JourneyTime;
                    transportModePath = PL814Paths.TransportModeTransportModeCode;
                    break;
                case MessageType.PL815:
                    journeyTimePath = PL815Paths.JourneyTime;
                    transportModePath = PL815Paths.TransportModeTransportModeCode;
                    break;
            }

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, xmlDocument, XPathConstants.STRING);
            Date referenceDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            string transportModeCode = (string) xPath.Evaluate(transportModePath, xmlDocument, XPathConstants.STRING);

            // An unrecognised transport mode ends the rule without an R054 error, so the journey
            // time is only ever checked against a mode that is known on the reference date.
            if (!refDataHelper.IsTransportModeValid(transportModeCode, referenceDate))
            {
                // See XSD rules
                return;
            }

            // The journey time is read only after the mode has been accepted, and it is passed on
            // with its path so that an error can point at the element.
            string journeyTime = (string)xPath.Evaluate(journeyTimePath, xmlDocument, XPathConstants.STRING);
            Rule_R054_ItemCheck(journeyTimePath, journeyTime, transportModeCode, referenceDate);

        }

        internal void Rule_PL825_R054()
        {
            // This variant needs the stored movement, because the transport mode is not taken from
            // the split entries.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            var xmlMessage = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            // The cast requires the movement to be a PL825Movement. The one transport mode it
            // supplies is applied to every split entry.
            string transportMode = ((PL825Movement) Context.Movement).TransportMode;

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, xmlMessage, XPathConstants.STRING);
            Date referenceDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            NodeList nodelist = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, xmlMessage, XPathConstants.NODESET);

            for (int lineNumber = 0; lineNumber < nodelist.GetLength(); lineNumber++)
            {
                Node node = nodelist.Item(lineNumber);

                // The journey time is optional for each entry. Only entries that have one are
                // checked, and entries without it produce no error.
                bool journeyTimePresent = (bool)xPath.Evaluate(CommonPaths.JourneyTime, node, XPathConstants.BOOLEAN);

                if (journeyTimePresent)
                {
                    string journeyTime = (string)xPath.Evaluate(CommonPaths.JourneyTime, node, XPathConstants.STRING);

                    string xPathPrefix = string.Format("{0}[{1}]/", PL825Paths.SplitDetailsEad, lineNumber);


                    // The error path is prefixed with the split details path and the loop index,
                    // so each failing entry is reported separately.
                    Rule_R054_ItemCheck(xPathPrefix + CommonPaths.JourneyTime, journeyTime, transportMode, referenceDate);

                }
            }
        }

    }
}
