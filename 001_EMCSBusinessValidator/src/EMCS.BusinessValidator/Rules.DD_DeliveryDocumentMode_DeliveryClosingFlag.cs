/*
 * Business-rule checks for DD815, DD815B, DD818 and DD818B excise delivery messages. Each rule
 * reads the current message from Context, and sometimes the related DD801/DD801B message or the
 * movement, through its own XPath engine from taxPathFactory. It compares the values found, and
 * when a check fails it builds a SemanticError (rule name, code, location, found and expected
 * values) and appends it to MessageWrapper. The rules share the code tables _lpgExciseCodes,
 * _aviationCodes and _consumingTradersTypes with the helpers isLpgCnCode and GetTraderType, so LPG
 * and aviation-fuel products are classified the same way everywhere. Rules return nothing;
 * RuleDD_DeliveryDocumentMode throws instead of reporting when a DD815 carries an unrecognised
 * mode.
 */
using System;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using XmlAttribute = System.Xml.XmlAttribute;
using XmlDocument = System.Xml.XmlDocument;
using XmlNode = System.Xml.XmlNode;
using XPath = EMCS.BusinessValidator.Utils.XPath;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Validates DeliveryDocumentMode: for DD815B only mode "0" is accepted, while for DD815
        /// modes "0" and "2" pass, mode "1" additionally requires ExciseDutyRate "1", and any other
        /// mode throws.
        /// </summary>
        internal void RuleDD_DeliveryDocumentMode()
        {
            XmlDocument document = Context.Message;
            MessageType documentType = Context.MessageType;
            XPath engine = taxPathFactory.newXpath();
            String valueLocation = "";
            // Only the DD815 branch sets this path, because the DD815B branch never reads the duty
            // rate.
            String taxRateLocation = "";
            if (documentType.Equals(MessageType.DD815))
            {
                valueLocation = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryDocumentMode";
                taxRateLocation = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/ExciseDutyRate";
            }
            else if (documentType.Equals(MessageType.DD815B))
            {
                valueLocation = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/DeliveryDocumentMode";
            }

            // XPath boolean of a node path is true when the element exists, so a missing
            // DeliveryDocumentMode is treated as "0"; an element that is present but empty yields
            // "" instead, which is not "0".
            String deliveryDocumentValue = (bool) engine.evaluate(valueLocation, document, XPathConstants.BOOLEAN)
                ? (String) engine.evaluate(valueLocation, document, XPathConstants.STRING)
                : "0";

            SemanticError result;
            if (documentType.Equals(MessageType.DD815B))
            {
                // Plain string comparison, so for example "00" or " 0" is reported as a wrong
                // value; the found value is stored so the error shows what was sent.
                if (deliveryDocumentValue != "0")
                {
                    result = new SemanticError();
                    result.setRuleName("RuleDD_DeliveryDocumentMode");
                    result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    result.setValueLocation(valueLocation);
                    result.FoundValue = deliveryDocumentValue;
                    result.ExpectedValue = "0";
                    result.Message = "Dopuszczalna wartość pola DeliveryDocumentMode to: '0' - Dostawa";
                    MessageWrapper.AddResult(result);
                }
            }
            else
            {
                // The duty rate is read only here because just the DD815 case "1" needs it.
                String exciseDutyRate = (String) engine.evaluate(taxRateLocation, document, XPathConstants.STRING);

                switch (deliveryDocumentValue)
                {
                    case "0":
                    case "2":
                        return;
                    case "1":
                        // Example: mode "1" with ExciseDutyRate "2" adds an error pointing at the
                        // rate element with found "2" and expected "1"; mode "1" with rate "1"
                        // returns without error.
                        if (exciseDutyRate != "1")
                        {
                            result = new SemanticError();
                            result.setRuleName("RuleDD_DeliveryDocumentMode");
                            result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            result.setValueLocation(taxRateLocation);
                            result.FoundValue = exciseDutyRate;
                            result.ExpectedValue = "1";
                            result.Message = "Zwrotowi podlegają jedynie wyroby zwolnione ze względu na przeznaczenie.";
                            MessageWrapper.AddResult(result);
                        }
                        return;
                    // An unrecognised mode on DD815, including the empty string from a present but
                    // empty element, raises an exception rather than adding a SemanticError, so
                    // the caller sees a failure instead of a validation result.
                    default:
                        throw new Exception(
                            "Received invalid DeliveryDocumentType in business rule: RuleDD_DeliveryDocumentMode");
                }
            }
        }


        /// <summary>
        /// Sums the per-consignee quantity attributes and compares the total with the product
        /// quantity. For DD815B both come from the message itself: LPG needs an exact match and
        /// aviation fuel must not exceed. For DD818B the product codes and declared quantity come
        /// from the related DD801B or the movement, and the received total must not exceed it.
        /// </summary>
        internal void RuleDD_DeclaredQuantity()
        {
            XmlDocument document = Context.Message;
            MessageType documentType = Context.MessageType;
            XPath engine = taxPathFactory.newXpath();
            XmlDocument relatedDocument = Context.RelatedMessage;

            String consigneeLocation = "";
            String quantityLocation = "";

            String attribute = "";

            Decimal consigneeQuantity = 0;
            Decimal eddQuantity = 0;

            String cnCode = "";
            String excise = "";

            // For DD815B no product filter is applied here; the LPG and aviation conditions are
            // checked only when deciding which error to raise.
            if (documentType.Equals(MessageType.DD815B))
            {
                consigneeLocation = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders";
                quantityLocation = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/Quantity";
                attribute = "DeclaredQuantity";

                cnCode = (String)
                    engine.evaluate("/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/CnCode", document, XPathConstants.STRING);
                excise = (String)
                    engine.evaluate("/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/ExciseProductCode", document,
                        XPathConstants.STRING);

            }
            else if (documentType.Equals(MessageType.DD818B))
            {
                // Without the related DD801B the product codes are unknown, so the rule is skipped
                // rather than reported.
                if (relatedDocument == null)
                {
                    return;
                }

                cnCode = (String)
                    engine.evaluate("/DD801B/Body/EDDContainer/BodyEDD/CnCode", relatedDocument,
                        XPathConstants.STRING);
                excise = (String)
                    engine.evaluate("/DD801B/Body/EDDContainer/BodyEDD/ExciseProductCode", relatedDocument,
                        XPathConstants.STRING);

                // && binds tighter than ||, so this reads as (LPG excise code with LPG CN code) or
                // (aviation excise code whose CN list contains the CN code); any other product
                // makes the rule return early.
                if (_lpgExciseCodes.Contains(excise) && isLpgCnCode(cnCode) ||
                    _aviationCodes.ContainsKey(excise) && _aviationCodes[excise].Contains(cnCode))
                {
                    consigneeLocation = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders";
                    attribute = "ReceivedQuantity";
                    quantityLocation = "/DD801B/Body/EDDContainer/BodyEDD/Quantity";
                }
                else return;
            }

            // With no ConsigneeTraders section nothing is summed and no error is raised.
            bool isConsigneeListPresent = (bool)engine.evaluate(consigneeLocation, document, XPathConstants.BOOLEAN);

            if (isConsigneeListPresent)
            {
                NodeList consigneeList = (NodeList)engine.evaluate(consigneeLocation, document, XPathConstants.NODESET);

                // Example: three consignees with DeclaredQuantity 100, 250.5 and 49.5 give
                // consigneeQuantity 400.
                for (int i = 0; i < consigneeList.getLength(); i++)
                {
                    var consigneeNode = consigneeList.item(i);
                    // The attribute is read without a namespace; DD815B uses DeclaredQuantity and
                    // DD818B uses ReceivedQuantity, as chosen above.
                    string quantityValue = consigneeNode.XPathNavigator.GetAttribute(attribute, string.Empty);

                    Decimal quantityValueDouble = TypeConverter.ParseDecimal(quantityValue);
                    consigneeQuantity += quantityValueDouble;
                }

                // DD815B holds the product in the message itself, while DD818B takes it from the
                // related DD801B document.
                XmlDocument documentEdd = documentType.Equals(MessageType.DD815B) ? document : relatedDocument;
                string quantityValueEdd;
                // When a movement is present its product list is preferred over the related
                // document; Single() throws unless the list holds exactly one product.
                if (documentType.Equals(MessageType.DD818B) && Context.Movement != null)
                {
                    quantityValueEdd = (Context.Movement as DD818BMovement).Products.Single().Quantity;
                }
                else quantityValueEdd = (String)engine.evaluate(quantityLocation, documentEdd, XPathConstants.STRING);

                eddQuantity = TypeConverter.ParseDecimal(quantityValueEdd);

                // LPG requires an exact match; decimal equality ignores scale, so 400 and 400.0
                // are equal and give no error.
                if (documentType.Equals(MessageType.DD815B) && _lpgExciseCodes.Contains(excise) &&
                    isLpgCnCode(cnCode) && consigneeQuantity != eddQuantity)
                {
                    SemanticError result = new SemanticError();
                    result.setRuleName("RuleDD_DeclaredQuantity");
                    result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    result.setValueLocation(consigneeLocation);
                    // decimal.ToString() formats with the current culture, so the reported values
                    // follow that culture's decimal separator.
                    result.FoundValue = consigneeQuantity.ToString();
                    result.ExpectedValue = eddQuantity.ToString();
                    result.Message =
                        "W przypadku LPG suma zadeklarowanych ilości odbioru przez odbiorców musi być równa ilości zadeklarowanej w wyrobie.";
                    MessageWrapper.AddResult(result);
                }
                else if (documentType.Equals(MessageType.DD815B) && _aviationCodes.ContainsKey(excise) &&
                         _aviationCodes[excise].Contains(cnCode) && consigneeQuantity > eddQuantity)
                {
                    // Aviation fuel may be taken only partly: with 400 declared, a total of 380
                    // passes and 420 is reported.
                    SemanticError result = new SemanticError();
                    result.setRuleName("RuleDD_DeclaredQuantity");
                    result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    result.setValueLocation(consigneeLocation);
                    result.FoundValue = consigneeQuantity.ToString();
                    result.ExpectedValue = eddQuantity.ToString();
                    result.Message =
                        "W przypadku paliwa lotniczego suma zadeklarowanych ilości odbioru przez odbiorcę(ów) nie może przekroczyć zadeklarowanej ilości w wyrobie.";
                    MessageWrapper.AddResult(result);
                }
                else if (documentType.Equals(MessageType.DD818B))
                {
                    // DD818B reached this point only for LPG or aviation products, and both use
                    // the same "must not exceed" check on received quantities.
                    if (consigneeQuantity > eddQuantity)
                    {
                        SemanticError result = new SemanticError();
                        result.setRuleName("RuleDD_DeclaredQuantity");
                        result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        result.setValueLocation(consigneeLocation);
                        result.FoundValue = consigneeQuantity.ToString();
                        result.ExpectedValue = eddQuantity.ToString();
                        result.Message =
                            "Odebrana ilość towaru przez odbiorcę(ów) nie może przekroczyć zadeklarowanej ilości w wyrobie.";
                        MessageWrapper.AddResult(result);
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdza, czy sender danej wiadomości jest consignor'em na EDD. 
        /// </summary>
        /// <param name="sender">sprawdzany attrybut typu string - sender wiadomości</param>
        /// <param name="eddDocument">XmlDocument - EDD do sprawdzenia</param>
        /// <returns>bool - false gdy dane nie zgadzają się z EDD</returns>
        private bool IsSenderConsignor(string sender, XmlDocument eddDocument)
        {
            // The place of dispatch is checked first, and the consignor is compared even when a
            // dispatch place exists but does not match.
            XPath engine = taxPathFactory.newXpath();
            String consignorLocation = "/DD801B/Body/EDDContainer/ConsignorTrader";
            String dispatchPlaceLocation = "/DD801B/Body/EDDContainer/PlaceOfDispatchTrader";

            bool dispatchPlacePresent = (bool)engine.evaluate(dispatchPlaceLocation, eddDocument, XPathConstants.BOOLEAN);
            if (dispatchPlacePresent)
            {
                Node dispatch = (Node)engine.evaluate(dispatchPlaceLocation, eddDocument, XPathConstants.NODE);
                string dispatchType = dispatch.XPathNavigator.GetAttribute("deliveryTraderType", string.Empty);
                // Traders whose deliveryTraderType is in _consumingTradersTypes are identified by
                // TaxNumber, all others by ExciseNumber, so the sender must match whichever
                // identifier the type selects.
                String dispatchConsignor = _consumingTradersTypes.Contains(dispatchType)
                    ? (String)engine.evaluate("Traderid/TaxNumber", dispatch, XPathConstants.STRING)
                    : (String)engine.evaluate("Traderid/ExciseNumber", dispatch, XPathConstants.STRING);
                if (dispatchConsignor == sender)
                {
                    return true;
                }
            }

            // The consignor node is read without checking that it exists, unlike the optional
            // dispatch place above.
            Node consignor = (Node)engine.evaluate(consignorLocation, eddDocument, XPathConstants.NODE);
            string consignorType = consignor.XPathNavigator.GetAttribute("deliveryTraderType", string.Empty);
            String valueConsignor = _consumingTradersTypes.Contains(consignorType)
                ? (String)engine.evaluate("Traderid/TaxNumber", consignor, XPathConstants.STRING)
                : (String)engine.evaluate("Traderid/ExciseNumber", consignor, XPathConstants.STRING);
            if (valueConsignor == sender)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sprawdza, czy Attribute w DD818B może być zawarty (zgodnie z .doc - jeśli sender jest z NDEA) 
        /// </summary>
        internal void RuleDD_DD818BAttributes()
        {
            XmlDocument document = Context.Message;
            MessageType documentType = Context.MessageType;
            XPath engine = taxPathFactory.newXpath();
            // The NDEA check runs before the presence check, so it is evaluated even when no
            // Attributes section is sent.
            bool isSenderNdea = IsSenderNDEA();

            String attributesLocation = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/Attributes";

            // The error is raised only when the Attributes section exists and the sender is not
            // NDEA; an absent section never fails.
            if ((bool) engine.evaluate(attributesLocation, document, XPathConstants.BOOLEAN) && !isSenderNdea)
            {

                SemanticError result = new SemanticError();
                result.setRuleName("RuleDD_DD818BAttributes");
                result.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                result.setValueLocation(attributesLocation);
                result.Message = ".";
                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// Checks that a DD815B product is one this message supports, with two independent checks
        /// that can both add an error.
        /// </summary>
        internal void RuleDD_ValidProductsForDDB()
        {
            XmlDocument document = Context.Message;
            MessageType documentType = Context.MessageType;
            XPath engine = taxPathFactory.newXpath();

            String cnLocation = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/CnCode";
            String excisePLocation = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/ExciseProductCode";

            String cnCode = (String) engine.evaluate(cnLocation, document, XPathConstants.STRING);
            String exciseCode = (String) engine.evaluate(excisePLocation, document, XPathConstants.STRING);

            // The CN code passes if it is listed under its excise code in _aviationCodes, or if
            // isLpgCnCode accepts it whatever the excise code is.
            if ((!_aviationCodes.ContainsKey(exciseCode) || !_aviationCodes[exciseCode].Contains(cnCode)) &&
                !(isLpgCnCode(cnCode)) )
            {
                SemanticError result = new SemanticError();
                result.setRuleName("RuleDD_ValidProductsForDDB");
                result.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                result.setValueLocation(cnLocation);
                result.Message = "Podany kod cn wyrobu nie jest obsługiwany.";
                MessageWrapper.AddResult(result);
            }
            // The excise code passes if it is a key in _aviationCodes or is in _lpgExciseCodes.
            // Example: an LPG excise code with a non-LPG, non-aviation CN code fails only the CN
            // check above.
            if (!_aviationCodes.ContainsKey(exciseCode) && !_lpgExciseCodes.Contains(exciseCode))
            {
                SemanticError result = new SemanticError();
                result.setRuleName("RuleDD_ValidProductsForDDB");
                result.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                result.setValueLocation(excisePLocation);
                result.Message = "Podany kod akcyzowy wyrobu nie jest obsługiwany.";
                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// Requires the ConsigneeTraders section on DD815B when the product is LPG by both excise
        /// and CN code; aviation fuel has no such requirement here.
        /// </summary>
        internal void RuleDD_DD815BConsigneesRequired()
        {
            XmlDocument document = Context.Message;
            MessageType documentType = Context.MessageType;
            XPath engine = taxPathFactory.newXpath();

            String consigneesLocation = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders";
            String edd = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/";
            bool isConsigneeListPresent = (bool)engine.evaluate(consigneesLocation, document, XPathConstants.BOOLEAN);
            String cnCode = (String)engine.evaluate(edd + "CnCode", document, XPathConstants.STRING);
            String exciseCode = (String)engine.evaluate(edd + "ExciseProductCode", document, XPathConstants.STRING);

            if (_lpgExciseCodes.Contains(exciseCode) && isLpgCnCode(cnCode) && !isConsigneeListPresent)
            {
                SemanticError result = new SemanticError();
                result.setRuleName("RuleDD_DD815BConsigneesRequired");
                result.setErrorCode(SemanticErrorCode.MISSING);
                result.setValueLocation(consigneesLocation);
                result.Message = "W przypadku gdy dostawa dotyczy gazu LPG, sekcja 'Odbiorcy' powinna być wypełniona.";
                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// Requires DDMovementGuarantee on DD815/DD815B unless the consignor's trader type or the
        /// goods' ExciseDutyRate is exempted by the helper checks.
        /// </summary>
        internal void RuleDD_MovementGuarantee()
        {
            XmlDocument document = Context.Message;
            MessageType documentType = Context.MessageType;
            XPath engine = taxPathFactory.newXpath();

            String movementGuaranteeLocation = "";
            String consignorLocation = "";
            String exciseLocation = "";

            if (documentType.Equals(MessageType.DD815))
            {
                movementGuaranteeLocation = "/DD815/Body/SubmittedDraftOfEDD/DDMovementGuarantee";
                consignorLocation = "/DD815/Body/SubmittedDraftOfEDD/ConsignorTrader";
                exciseLocation = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/ExciseDutyRate";
            }
            else if (documentType.Equals(MessageType.DD815B))
            {
                movementGuaranteeLocation = "/DD815B/Body/SubmittedDraftOfEDD/DDMovementGuarantee";
                consignorLocation = "/DD815B/Body/SubmittedDraftOfEDD/ConsignorTrader";
                exciseLocation = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/ExciseDutyRate";
            }

            String goodsTaxRate = (String) engine.evaluate(exciseLocation, document, XPathConstants.STRING);
            // GetTraderType resolves the type of the ConsignorTrader node at this path.
            String traderType = GetTraderType(document, engine, consignorLocation);
            bool isMovementGuaranteePresent =
                (bool) engine.evaluate(movementGuaranteeLocation, document, XPathConstants.BOOLEAN);

            // All three conditions must hold for an error, so either exemption alone removes the
            // requirement.
            if (!IsTraderExemptedFromUsage(traderType) && !IsGoodsExciseDutyRateExemptedFromUsage(goodsTaxRate) &&
                !isMovementGuaranteePresent)
            {
                SemanticError result = new SemanticError();
                result.setRuleName("RuleDD_MovementGuarantee");
                result.setErrorCode(SemanticErrorCode.MISSING);
                result.setValueLocation(movementGuaranteeLocation);
                result.Message =
                    "Sekcja \"Gwarancja dotycząca przemieszeczenia\" jest obowiązkowa w przypadku gdy zajmowane jest zabezpieczenie na transport.";
                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// For DD818 requires StorageGuarantee unless the consignee's trader type is "7" or "8" or
        /// the related DD801's ExciseDutyRate is "2". Runs only when related message and movement
        /// validation is enabled.
        /// </summary>
        internal void RuleDD_StorageGuarantee()
        {
            XmlDocument document = Context.Message;
            MessageType documentType = Context.MessageType;
            XPath engine = taxPathFactory.newXpath();

            String storageGuaranteeLocation = "";
            String consigneeLocation = "";
            String goodsTaxRate="";
            // This flag is checked first, so Context.RelatedMessage is only read when related
            // validation is on.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            if (documentType.Equals(MessageType.DD818))
            {
                storageGuaranteeLocation = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/StorageGuarantee";
                consigneeLocation = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTrader";
                // The duty rate comes from the related DD801 because the receipt report does not
                // carry it.
                goodsTaxRate = (String) engine.evaluate("/DD801/Body/EDDContainer/EDD/ExciseDutyRate", Context.RelatedMessage, XPathConstants.STRING);
            }

            String traderType = GetTraderType(document, engine, consigneeLocation);

            bool isStorageGuaranteeMissing =
                !(bool) engine.evaluate(storageGuaranteeLocation, document, XPathConstants.BOOLEAN);

            // Example: consignee type "3" with rate "1" and no StorageGuarantee gives an error;
            // the same message with rate "2" or consignee type "7" does not.
            if (isStorageGuaranteeMissing &&
                traderType != "8" &&
                traderType != "7" &&
                goodsTaxRate!="2")
            {
                SemanticError result = new SemanticError();
                result.setRuleName("RuleDD_StorageGuarantee");
                result.setErrorCode(SemanticErrorCode.MISSING);
                result.setValueLocation(storageGuaranteeLocation);
                result.Message =
                    "Sekcja \"Gwarancja na magazynowanie\" jest obowiązkowa w przypadku wyrobów zwolnionych lub gdy podmiot odbierający nie jest podmiotem zużywającym lub osobą fizyczną.";
                MessageWrapper.AddResult(result);
            }

        }

        /// <summary>
        /// Checks DeliveryClosingFlag against the values allowed for each message type: 1, 2 or 3
        /// for DD815, and 1, 2 or 4 for DD815B.
        /// </summary>
        internal void RuleDeliveryClosingFlagValue()
        {
            MessageType documentType = Context.MessageType;
            XmlDocument document = Context.Message;
            XPath engine = taxPathFactory.newXpath();

            String valueLocation = "";
            String value = "";
            if (documentType.Equals(MessageType.DD815))
            {
                valueLocation = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryClosingFlag";
            }
            if (documentType.Equals(MessageType.DD815B))
            {
                valueLocation = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/DeliveryClosingFlag";
            }
            // A missing element evaluates to "", which is outside both allowed sets and so is
            // reported.
            value = (String)engine.evaluate(valueLocation, document, XPathConstants.STRING);

            // && binds tighter than ||, so each message type is paired with its own set. Example:
            // DD815B with "3" fails, while DD815 with "3" passes.
            if ((documentType.Equals(MessageType.DD815)) && (!"1".Equals(value) && !"2".Equals(value) && !"3".Equals(value))
                || (documentType.Equals(MessageType.DD815B)) && (!"1".Equals(value) && !"2".Equals(value) && !"4".Equals(value)))
            {
                SemanticError result = new SemanticError();
                result.setRuleName("RuleDeliveryClosingFlagValue");
                result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                result.setValueLocation(valueLocation);
                result.setFoundValue(value);
                // The message lists the allowed values for the type being validated, matching the
                // set tested above.
                result.Message = (documentType.Equals(MessageType.DD815))
                    ? "Wartość DeliveryClosingFlag musi wynosić 1, 2 lub 3"
                    : "Wartość DeliveryClosingFlag musi wynosić 1, 2 lub 4";
                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// When DeliveryClosingFlag is "2", reports an error for each consignee whose trader type
        /// is "7": every listed consignee for DD815B, and the single ConsigneeTrader for DD815.
        /// </summary>
        internal void RuleDD_DeliveryClosingFlagForPZ()
        {
            MessageType documentType = Context.MessageType;
            XmlDocument document = Context.Message;
            XPath engine = taxPathFactory.newXpath();

            String valueLocation = "";
            string value = "";
            String consigneeLocation = "";
            String tradersLocation = "";
            if (documentType.Equals(MessageType.DD815))
            {
                valueLocation = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryClosingFlag";
                consigneeLocation = "/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader";
            }
            if (documentType.Equals(MessageType.DD815B))
            {
                valueLocation = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/DeliveryClosingFlag";
                tradersLocation = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders";
            }
            value = (String)engine.evaluate(valueLocation, document, XPathConstants.STRING);

            // Any flag value other than "2", including an empty or missing one, ends the rule
            // without checks.
            if (!(value == "2"))
            {
                return;
            }

            if (documentType.Equals(MessageType.DD815B))
            {
                NodeList tradersList = (NodeList) engine.evaluate(tradersLocation, document, XPathConstants.NODESET);

                // XPath positions start at 1, so the index runs from 1 to the count inclusive.
                // Example: three ConsigneeTraders give paths [1], [2] and [3].
                for (var i = 1; i <= tradersList.getLength(); i++)
                {
                    var tempLocation = tradersLocation + "[" + i + "]/ConsigneeTrader";
                    var traderType = GetTraderType(document, engine, tempLocation);

                    // Each matching consignee adds its own error, all pointing at the same flag
                    // location, so two type-"7" consignees yield two errors.
                    if (traderType == "7")
                    {
                        SemanticError result = new SemanticError();
                        result.setRuleName("RuleDD_DeliveryClosingFlagForPZ");
                        result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        result.setValueLocation(valueLocation);
                        // The flag is evaluated again here; at this point it can only be "2".
                        result.setFoundValue((String) engine.evaluate(valueLocation, document, XPathConstants.STRING));
                        result.Message =
                            "W przypadku odbiercy będącego podmiotem zużywającym, typ odbioru nie może mieć wartości 2.";
                        MessageWrapper.AddResult(result);
                    }
                }
            }
            else
            {
                // DD815 has a single ConsigneeTrader, so one type lookup decides the result.
                var traderType = GetTraderType(document, engine, consigneeLocation);

                if (traderType == "7")
                {
                    SemanticError result = new SemanticError();
                    result.setRuleName("RuleDD_DeliveryClosingFlagForPZ");
                    result.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    result.setValueLocation(valueLocation);
                    result.setFoundValue((String)engine.evaluate(valueLocation, document, XPathConstants.STRING));
                    result.Message =
                        "W przypadku odbiercy będącego podmiotem zużywającym, typ odbioru nie może mieć wartości 2.";
                    MessageWrapper.AddResult(result);
                }
            }
        }
    }
}
