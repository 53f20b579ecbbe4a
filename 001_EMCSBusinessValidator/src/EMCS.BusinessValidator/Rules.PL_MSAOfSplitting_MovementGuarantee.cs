/*
 * Applies business rules to excise movement messages. Each rule reads fields from the current
 * message in Context through XPath and adds a SemanticError to MessageWrapper when a check fails.
 * One rule checks a splitting operation's member state against reference data valid on the
 * preparation date. Others reject a delivery destination repeated across split parts, compare
 * per-parameter product totals between a splitting draft and its stored movement, and reject a
 * movement guarantee in a change of destination whose sender starts with PL. The
 * IsPlaceOfDeliveryDomestic overloads choose message-specific paths and pass the values to one
 * static helper, which decides from the destination type code and a two-letter country prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        //http://ec.europa.eu/taxation_customs/resources/documents/FISC-COM-TAXUD-TECH-05-046-EC-P43-Common_Business_and_Technical_Rules.pdf
        //Rule PL_24
        internal void RulePL_MSAOfSplitting()
        {
            MessageType msgType = Context.MessageType;
            XmlDocument message = Context.Message;
            // A fresh evaluator is created per rule call and used for every lookup in the rule.
            XPath taxXpath = taxPathFactory.newXpath();

            // Only PL825 is checked, so for any other message type the rule adds nothing.
            if (msgType.Equals(MessageType.PL825))
            {
                String xp_plDate = "/PL825/Header/DateOfPreparation";
                String plDate = (String)taxXpath.evaluate(xp_plDate, message, XPathConstants.STRING);
                // The preparation date must be in yyyy-MM-dd form. It sets the date on which the
                // reference data decides whether the member state code is valid.
                EMCS.BusinessValidator.Types.Date plD = new SimpleDateFormat("yyyy-MM-dd").parse(plDate);

                String xp_msaOfSplitting = "/PL825/Body/SubmittedDraftOfSplittingOperation/MsaOfSplitting/MemberStateCode";
                // STRING evaluation yields an empty string when the element is absent, and that
                // empty value goes to the reference check unchanged.
                String msaOfSplitting = (String)taxXpath.evaluate(xp_msaOfSplitting, message, XPathConstants.STRING);
                // refDataHelper alone decides validity, from both the code and the date, so a code
                // valid only in another period is rejected here.
                bool result = refDataHelper.isMsaOfSplittingValid(msaOfSplitting, plD);
                if (!result)
                {
                    // The error carries the code actually found, and the web message also receives
                    // the path of the offending element.
                    SemanticError err = new SemanticError();
                    err.setRuleName("RulePL_MSAOfSplitting");
                    err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    err.setFoundValue(msaOfSplitting);
                    err.Message = new WebMessage().GetWebMessage("RulePL_MSAOfSplitting",null,msaOfSplitting,xp_msaOfSplitting);
                    MessageWrapper.AddResult(err);
                }
            }
        }
        //--RulePL_MSAOfSplitting

        #region RulePL_DestinationType

        /// <summary>
        /// Ustala, czy dla dokumentu 814, 815, 801 lub 813 miejsce dostawy jest wewnętrzne.
        /// </summary>
        private bool? IsPlaceOfDeliveryDomestic()
        {
            XmlDocument node = Context.Message;
            XmlDocument relatedMessage = Context.RelatedMessage;
            MessageType msgType = Context.MessageType;
            MessageType relatedMsgType = Context.RelatedMessageType;
            XPath taxXpath = taxPathFactory.newXpath();

            // refMemberStateCode receives the submission message type, read from the draft or from
            // the movement, not a member state. memberStateCode stays empty wherever no path sets
            // it, as for IE813.
            string xpDestinationTypeCode = string.Empty,
                   xpSubmissionMessageType = string.Empty,
                   xpDeliveryPlaceCustoms = string.Empty,
                   xpTraderId = string.Empty,
                   xpMemberStateCode = string.Empty,
                   refMemberStateCode = string.Empty,
                   memberStateCode = string.Empty;
            
            // PL814 and PL815 carry their own submission message type inside the draft. IE813 and
            // IE801 take it from the stored movement.
            if (msgType.Equals(MessageType.PL814))
            {
                xpDestinationTypeCode = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
                xpSubmissionMessageType = "/PL814/Body/SubmittedDraftOfDelivery/Attributes/SubmissionMessageType";
                refMemberStateCode = (string)taxXpath.evaluate(xpSubmissionMessageType, node, XPathConstants.STRING);
                xpDeliveryPlaceCustoms = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceCustomsOffice/ReferenceNumber";
                xpTraderId = "/PL814/Body/SubmittedDraftOfDelivery/ConsigneeTrader/Traderid";
                xpMemberStateCode = "/PL814/Body/SubmittedDraftOfDelivery/ComplementConsigneeTrader/MemberStateCode";
                memberStateCode = (string)taxXpath.evaluate(xpMemberStateCode, node, XPathConstants.STRING);
            }
            else if (msgType.Equals(MessageType.PL815))
            {
                xpDestinationTypeCode = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                xpSubmissionMessageType = "/PL815/Body/SubmittedDraftOfEAD/Attributes/SubmissionMessageType";
                refMemberStateCode = (string)taxXpath.evaluate(xpSubmissionMessageType, node, XPathConstants.STRING);
                xpDeliveryPlaceCustoms = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceCustomsOffice/ReferenceNumber";
                xpTraderId = "/PL815/Body/SubmittedDraftOfEAD/ConsigneeTrader/Traderid";
                xpMemberStateCode = "/PL815/Body/SubmittedDraftOfEAD/ComplementConsigneeTrader/MemberStateCode";
                memberStateCode = (string)taxXpath.evaluate(xpMemberStateCode, node, XPathConstants.STRING);
            }
            else if (msgType.Equals(MessageType.IE813))
            {
                // IE813 reads no member state code, so destination code 5 resolves to false in the
                // helper unless the submission type is 2.
                refMemberStateCode = Context.Movement.SubmissionMessageType;
                xpDestinationTypeCode = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
                xpDeliveryPlaceCustoms = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceCustomsOffice/ReferenceNumber";
                xpTraderId = "/IE813/Body/ChangeOfDestination/DestinationChanged/NewConsigneeTrader/Traderid";
            }
            else if (msgType.Equals(MessageType.IE801))
            {
                refMemberStateCode = Context.Movement.SubmissionMessageType;
                xpDestinationTypeCode = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
                xpDeliveryPlaceCustoms = "/IE801/Body/EADContainer/DeliveryPlaceCustomsOffice/ReferenceNumber";
                xpTraderId = "/IE801/Body/EADContainer/ConsigneeTrader/Traderid";
                xpMemberStateCode = "/IE801/Body/EADContainer/ComplementConsigneeTrader/MemberStateCode";
                memberStateCode = (string)taxXpath.evaluate(xpMemberStateCode, node, XPathConstants.STRING);
            }
            else if (msgType.Equals(MessageType.PL825))
            {
                // PL825 holds one destination per split part, so it must use the node overload,
                // which reads relative paths from a single SplitDetailsEad element.
                throw new Exception("Nie można użyć tej metody dla dokumentu PL825. Zastosuj IsPlaceOfDeliveryDomestic(Node node, MessageType msgType)");
            }

            // For IE801 with a stored movement, the value already held on the movement is returned
            // before any destination field is read from the document.
            if (msgType.Equals(MessageType.IE801))
            {
                if (Context.Movement != null)
                {
                    return Context.Movement.IsPlaceOfDeliveryDomestic;
                }
            }

            string destinationTypeCode = (string)taxXpath.evaluate(xpDestinationTypeCode, node, XPathConstants.STRING);
            string deliveryPlaceCustoms = (string)taxXpath.evaluate(xpDeliveryPlaceCustoms, node, XPathConstants.STRING);
            string traderId = (string)taxXpath.evaluate(xpTraderId, node, XPathConstants.STRING);
            bool reqTraderId;
            // An IE813 with destination code 1, 2, 3 or 4 and an empty new consignee Traderid
            // falls back to the movement's stored result. For example, code 2 with no trader ID
            // takes that path. Every other case computes the answer from the fields just read.
            if (MessageType.IE813.Equals(msgType) && new string[] { "1", "2", "3", "4" }.Contains(destinationTypeCode))
                reqTraderId = !string.IsNullOrEmpty(traderId);
            else
                reqTraderId = true;
 
            // The computed path hands the submission type, member state, destination code, customs
            // office reference and trader ID to the static helper, which may throw when the
            // submission type is empty.
            if (reqTraderId)
                return IsPlaceOfDeliveryDomestic(refMemberStateCode, memberStateCode, destinationTypeCode, deliveryPlaceCustoms, traderId);
            else
                return this.Context.Movement.IsPlaceOfDeliveryDomestic;
        }

        /// <summary>
        /// The XPath expressions are relative, so the caller passes one SplitDetailsEad element of
        /// a PL825 message. For any other type the paths stay empty.
        /// </summary>
        private bool? IsPlaceOfDeliveryDomestic(Node node, MessageType msgType)
        {
            XPath taxXpath = taxPathFactory.newXpath();
            bool? isPlaceOfDeliveryDomestic = null;
            string xpDestinationTypeCode = "";
            string xpDeliveryPlaceCustoms = "";
            string xpTraderId = "";
            string relatedMessageType = "";
            // No member state code is read here, so destination code 5 gives false unless the
            // submission type is 2.
            string memberStateCode = "";
            if (msgType == MessageType.PL825)
            {
                // The submission type comes from the stored movement, because the split part
                // itself does not carry one.
                relatedMessageType = Context.Movement.SubmissionMessageType;
                xpDestinationTypeCode = "DestinationChanged/DestinationTypeCode";
                xpDeliveryPlaceCustoms = "DeliveryPlaceCustomsOffice/ReferenceNumber";
                xpTraderId = "NewConsigneeTrader/Traderid";
            }

            string destinationTypeCode = (string)taxXpath.evaluate(xpDestinationTypeCode, node, XPathConstants.STRING);
            string deliveryPlaceCustoms = (string)taxXpath.evaluate(xpDeliveryPlaceCustoms, node, XPathConstants.STRING);
            string traderId = (string)taxXpath.evaluate(xpTraderId, node, XPathConstants.STRING);

            isPlaceOfDeliveryDomestic = IsPlaceOfDeliveryDomestic(relatedMessageType, memberStateCode, destinationTypeCode, deliveryPlaceCustoms, traderId);

            return isPlaceOfDeliveryDomestic;
        }

        /// <summary>
        /// Pomocnicza metoda obliczająca wynik wyznaczenia miejsca dostawy
        /// </summary>
        private static bool? IsPlaceOfDeliveryDomestic(string submissionMessageType, string memberStateCode, string destinationTypeCode, 
                                                        string taxwhRef, string traderId)
        {
            // The helper returns null when the place is not yet known or the destination code is
            // not one of those handled below.
            bool? isPlaceOfDeliveryDomestic = null;
            // A missing or blank submission type means the related document could not be resolved,
            // so the helper throws instead of guessing a result.
            if (submissionMessageType == null || submissionMessageType.Trim().Length == 0)
            {
                throw new Exception("Related document not found");
            }
            // Submission type "2" marks message type B, which counts as domestic regardless of the
            // destination fields.
            bool isMessageTypeB = submissionMessageType.Equals("2");
            // Code 8 is tested before the message-type-B flag, so an unknown place yields null
            // even for type B.
            if (destinationTypeCode.Equals("8"))
            {
                //place of delivery not yet known
                isPlaceOfDeliveryDomestic = null;
            }
            else if (isMessageTypeB)
            {
                //IE815 message type B  
                isPlaceOfDeliveryDomestic = true;
            }
            else
            {
                string countryPrefix;
                // Each branch compares the first two characters of a different field with "PL":
                // the customs office reference for code 6, the trader ID for codes 1 to 3, and the
                // member state code for code 5. Any other code, such as 4, leaves the result null.
                if (destinationTypeCode.Equals("6"))
                {
                    //export
                    countryPrefix = string.IsNullOrEmpty(taxwhRef) ? "" : taxwhRef.Substring(0, 2);
                    if (countryPrefix == "PL")
                    {
                        isPlaceOfDeliveryDomestic = true;
                    }
                    else
                    {
                        isPlaceOfDeliveryDomestic = false;
                    }
                }
                else if (destinationTypeCode.Equals("1") || destinationTypeCode.Equals("2")
                        || destinationTypeCode.Equals("3"))
                {
                    // An empty or one-character trader ID gives an empty prefix and false. A
                    // trader ID such as "DE1" gives "DE" and false, and one starting with "PL"
                    // gives true.
                    countryPrefix = (!string.IsNullOrEmpty(traderId) && traderId.Length != 1) ? traderId.Substring(0, 2) : "";
                    if (countryPrefix == "PL")
                    {
                        isPlaceOfDeliveryDomestic = true;
                    }
                    else
                    {
                        isPlaceOfDeliveryDomestic = false;
                    }
                }
                else if (destinationTypeCode.Equals("5"))
                {
                    // An empty member state code gives false. A code of "PL" gives true.
                    countryPrefix = string.IsNullOrEmpty(memberStateCode) ? "" : memberStateCode.Substring(0, 2);
                    if (countryPrefix == "PL")
                    {
                        isPlaceOfDeliveryDomestic = true;
                    }
                    else
                    {
                        isPlaceOfDeliveryDomestic = false;
                    }
                }
            }

            return isPlaceOfDeliveryDomestic;
        }
        #endregion


        private string RodzajZabezpieczenia()
        {
            XmlDocument node = Context.Message;
            MessageType msgType = Context.MessageType;
            XPath taxXpath = taxPathFactory.newXpath();

            // The path is absolute and specific to PL815. For any other message the string is
            // empty, and the method returns an empty string.
            string xpGuaranteeReferenceNumber = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuaranteeReferenceNumber";
            string guaranteeReferenceNumber = (string)taxXpath.evaluate(xpGuaranteeReferenceNumber, node,
                XPathConstants.STRING);

            // The method returns the single character at index 8, the ninth. A non-empty reference
            // number needs at least nine characters, or Substring throws.
            if (!string.IsNullOrEmpty(guaranteeReferenceNumber))
                return guaranteeReferenceNumber.Substring(8, 1);
            return string.Empty;
        }

        private string Grn10()
        {
            XmlDocument node = Context.Message;
            MessageType msgType = Context.MessageType;
            XPath taxXpath = taxPathFactory.newXpath();

            // This uses the same absolute PL815 path as the method above, so other message types
            // again yield an empty string.
            string xpGuaranteeReferenceNumber = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuaranteeReferenceNumber";
            string guaranteeReferenceNumber = (string)taxXpath.evaluate(xpGuaranteeReferenceNumber, node, XPathConstants.STRING);

            // The method returns the character at index 9, the tenth. A non-empty reference number
            // needs at least ten characters, or Substring throws.
            if (!string.IsNullOrEmpty(guaranteeReferenceNumber))
                return guaranteeReferenceNumber.Substring(9, 1);
            return string.Empty;
        }

        //http://ec.europa.eu/taxation_customs/resources/documents/FISC-COM-TAXUD-TECH-05-046-EC-P43-Common_Business_and_Technical_Rules.pdf
        // Rule PL_9
        internal void RulePL_UniqueDeliveryDestination()
        {
            XmlDocument message = Context.Message;
            MessageType msgType = Context.MessageType;
            XPath taxXpath = taxPathFactory.newXpath();
            // placesList keeps every destination seen so far across all split parts of the
            // message. The second occurrence of a value produces the error.
            var placesList = new List<string>();

            // Only PL825 is checked. Other message types leave the rule without effect.
            if (msgType.Equals(MessageType.PL825))
            {
                string xp_splitDetailsEad = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList splitDetailsEadNodes = (NodeList)taxXpath.evaluate(xp_splitDetailsEad, message, XPathConstants.NODESET);

                for (int i = 0; i < splitDetailsEadNodes.getLength(); i++)
                {
                    Node splitDetailsEadNode = splitDetailsEadNodes.item(i);

                    string xp_splitDetailEad = xp_splitDetailsEad + "[" + i + "]/";
                    //2.72/2.94
                    string destinationTypeCode = (string)taxXpath.evaluate("DestinationChanged/DestinationTypeCode", splitDetailsEadNode, XPathConstants.STRING);

                    NodeList bodyEads = (NodeList)taxXpath.evaluate("BodyEad", splitDetailsEadNode, XPathConstants.NODESET);
                    for (int j = 0; j < bodyEads.getLength(); j++)
                    {
                        bool exists = false;
                        Node bodyEad = bodyEads.item(j);

                        string xp_bodyEad = xp_splitDetailEad + "[" + j + "]/";
                        // Code 8 skips the check because no delivery place is required for it.
                        if (destinationTypeCode == "8")
                        {
                            //do nothing as 2.71 and 2.93 are optional
                        }
                        else
                        {
                            string place;

                            // Code 1 uses DeliveryPlaceTrader, and every other code uses
                            // NewConsigneeTrader. Both lookups are relative to the split part, not
                            // to the BodyEad item.
                            if (destinationTypeCode == "1")
                            {
                                // BOOLEAN evaluation is true when the Traderid element exists, so
                                // a split part without one never enters the list.
                                exists = (bool)taxXpath.evaluate("DeliveryPlaceTrader/Traderid", splitDetailsEadNode, XPathConstants.BOOLEAN);
                                place = (string)taxXpath.evaluate("DeliveryPlaceTrader/Traderid", splitDetailsEadNode, XPathConstants.STRING);
                                xp_bodyEad = xp_bodyEad + "DeliveryPlaceTrader/Traderid";
                            }
                            else
                            {
                                exists = (bool)taxXpath.evaluate("NewConsigneeTrader/Traderid", splitDetailsEadNode, XPathConstants.BOOLEAN);
                                place = (string)taxXpath.evaluate("NewConsigneeTrader/Traderid", splitDetailsEadNode, XPathConstants.STRING);
                                xp_bodyEad = xp_bodyEad + "NewConsigneeTrader/Traderid";
                            }

                            // The place does not depend on j, so only the first BodyEad of each
                            // split part registers it. A part with no BodyEad registers nothing.
                            // For example, two parts whose consignee Traderid are both X raise one
                            // error, on the second part.
                            if (exists && j == 0)
                            {
                                if (!placesList.Contains(place))
                                {
                                    placesList.Add(place);
                                }
                                else
                                {
                                    // The error records the repeated trader ID and the path string
                                    // assembled above as its location.
                                    SemanticError err = new SemanticError();
                                    err.setRuleName("RulePL_UniqueDeliveryDestination");
                                    err.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                                    err.setFoundValue(place);
                                    err.setValueLocation(xp_bodyEad);
                                    err.Message = new WebMessage().GetWebMessage("RulePL_UniqueDeliveryDestination",null,place,xp_bodyEad);
                                    MessageWrapper.AddResult(err);
                                }
                            }
                        }
                    }
                }
            }
        }
        //--RulePL_UniqueDeliveryDestination

        //--RulePL_ExciseProductParameters
        internal void RulePL_ExciseProductParameters()
        {
            // draftMap groups the draft's BodyEad items by product parameters, and localMap does
            // the same for the stored movement's products. Quantities of items with equal
            // parameters are summed, and grouping relies on how ExciseProductParameters compares
            // as a key.
            var draftMap = new Dictionary<ExciseProductParameters, ExciseProductQuantities>();
            var localMap = new Dictionary<ExciseProductParameters, ExciseProductQuantities>();
            XmlDocument message = Context.Message;
            MessageType msgType = Context.MessageType;
            XPath taxXpath = taxPathFactory.newXpath();

            // Without a resolved related message and movement there is nothing to compare against,
            // so the rule ends before reading the message.
            if (Context.ValidateWithRelatedMessageAndMovement == false)
            {
                //nothing to validate - cannot find movement
                return;
            }

            if (msgType.Equals(MessageType.PL825))
            {
                //draft
                string xp_BodyEad = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                // The path gathers BodyEad items from every split part together, so the draft
                // totals cover the whole splitting operation.
                NodeList bodyEads = (NodeList)taxXpath.evaluate(xp_BodyEad, message, XPathConstants.NODESET);
                for (int i = 0; i < bodyEads.getLength(); i++)
                {
                    Node bodyEad = bodyEads.item(i);

                    string exciseProductCodeVolume = (string)taxXpath.evaluate("ExciseProductCode", bodyEad, XPathConstants.STRING);
                    string cnCode = (string)taxXpath.evaluate("CnCode", bodyEad, XPathConstants.STRING);
                    string alcoholicStrengthVolume = (string)taxXpath.evaluate("AlcoholicStrengthByVolumeInPercentage", bodyEad, XPathConstants.STRING);
                    string degreePlato = (string)taxXpath.evaluate("DegreePlato", bodyEad, XPathConstants.STRING);
                    string fuelType = (string)taxXpath.evaluate("FuelType", bodyEad, XPathConstants.STRING);
                    string notColouredAndMarkedFuelOils = (string)taxXpath.evaluate("NotColouredAndMarkedFuelOils", bodyEad, XPathConstants.STRING);
                    string fiscalMark = (string)taxXpath.evaluate("FiscalMark", bodyEad, XPathConstants.STRING);
                    string fiscalMarkUsedFlag = (string)taxXpath.evaluate("FiscalMarkUsedFlag", bodyEad, XPathConstants.STRING);
                    string sizeOfProducer = (string)taxXpath.evaluate("SizeOfProducer", bodyEad, XPathConstants.STRING);
                    string density = (string)taxXpath.evaluate("Density", bodyEad, XPathConstants.STRING);
                    string volume = (string)taxXpath.evaluate("Quantity", bodyEad, XPathConstants.STRING);
                    string additionalQuantity = (string)taxXpath.evaluate("AdditionalQuantity", bodyEad, XPathConstants.STRING);
                    
                    decimal qty = TypeConverter.ParseDecimal(volume);
                    // A null result for the additional quantity counts as 0, so a missing value
                    // and an explicit zero merge alike.
                    decimal? additQty_ = TypeConverter.ParseDecimalNullable(additionalQuantity);
                    decimal additQty = additQty_ ?? 0;
                    // Alcoholic strength, degree Plato and density are parsed and rewritten with
                    // two decimals. Values such as 12.5 and 12.50 therefore give the same key
                    // text, while unparsed values stay null.
                    ExciseProductParameters parameters = new ExciseProductParameters(exciseProductCodeVolume, cnCode,
                            TypeConverter.ParseDecimalNullable(alcoholicStrengthVolume)?.ToString("F2"),
                            TypeConverter.ParseDecimalNullable(degreePlato)?.ToString("F2"),
                            fuelType, notColouredAndMarkedFuelOils, fiscalMark, fiscalMarkUsedFlag, sizeOfProducer,
                            TypeConverter.ParseDecimalNullable(density)?.ToString("F2"));
                    ExciseProductQuantities productQuantities = new ExciseProductQuantities(parameters);
                    productQuantities.Quantity = qty;
                    productQuantities.AdditionalQuantity = additQty;
                    // For example, two items with equal parameters, quantities 10 and 5, and
                    // additional quantities 2 and absent, end as one entry with 15 and 2.
                    if (draftMap.ContainsKey(productQuantities.Parameters))
                    {
                        //merge
                        ExciseProductQuantities originalQuantities = draftMap[productQuantities.Parameters];
                        originalQuantities.Quantity += productQuantities.Quantity;
                        var addQTy = originalQuantities.AdditionalQuantity + productQuantities.AdditionalQuantity;
                        originalQuantities.AdditionalQuantity = addQTy;
                    }
                    else
                    {
                        draftMap.Add(productQuantities.Parameters, productQuantities);
                    }
                }
                //local
                var movement = (PL825Movement)Context.Movement;
                foreach (MovementProduct product in movement.Products)
                {
                    // Stored quantities that fail to parse count as 0. The stored parameter
                    // strings go into the key exactly as stored, without reformatting.
                    if (!decimal.TryParse(product.Quantity, out decimal qty))
                        qty = 0;
                    if (!decimal.TryParse(product.AdditionalQuantity, out decimal additionalQty))
                        additionalQty = 0;
                    
                    ExciseProductParameters parameters = new ExciseProductParameters(product.ExciseProductCode,
                            product.CnCode, product.AlcoholicStrength, product.DegreePlato,
                            product.FuelType, product.NotColouredAndMarkedFuelOils, product.FiscalMark,
                            product.FiscalMarkUsedFlag, product.SizeOfProducer, product.Density);
                    
                    ExciseProductQuantities productQuantities = new ExciseProductQuantities(parameters);
                    productQuantities.Quantity = qty;
                    productQuantities.AdditionalQuantity = additionalQty;

                    if (localMap.ContainsKey(productQuantities.Parameters))
                    {
                        //merge
                        ExciseProductQuantities originalQuantities = localMap[productQuantities.Parameters];
                        originalQuantities.Quantity += productQuantities.Quantity;
                        var additionalQuantity = originalQuantities.AdditionalQuantity + productQuantities.AdditionalQuantity;
                        originalQuantities.AdditionalQuantity = additionalQuantity;
                    }
                    else
                    {
                        localMap.Add(productQuantities.Parameters, productQuantities);
                    }
                }

                // A differing number of distinct parameter groups is reported once, with the local
                // count passed first and the draft count second.
                if (draftMap.Count != localMap.Count)
                {
                    SemanticError err1 = new SemanticError();
                    err1.setRuleName("RulePL_ExciseProductParameters");
                    err1.setErrorCode(SemanticErrorCode.OTHER);
                    err1.Message = new WebMessage().GetWebMessage("RulePL_ExciseProductParameters_OTHER_3", localMap.Count.ToString(), draftMap.Count.ToString());
                    MessageWrapper.AddResult(err1);
                }

                // Each draft group is checked in turn. A group missing locally gives OTHER_1, and
                // a group present with different totals gives OTHER_2. Groups found only in the
                // movement are not reported one by one.
                foreach (var keyValuePair in draftMap)
                {
                    if (!localMap.ContainsKey(keyValuePair.Key))
                    {
                        SemanticError err1 = new SemanticError();
                        err1.setRuleName("RulePL_ExciseProductParameters");
                        err1.setErrorCode(SemanticErrorCode.OTHER);
                        err1.setFoundValue(keyValuePair.Key.ToString());
                        err1.Message = new WebMessage().GetWebMessage("RulePL_ExciseProductParameters_OTHER_1", null, keyValuePair.Key.ToString());
                        MessageWrapper.AddResult(err1);
                    }
                    else if (!localMap[keyValuePair.Key].Equals(keyValuePair.Value))
                    {
                        // Both sides use one template, so the message shows the local and draft
                        // quantity and additional quantity for the same parameters side by side.
                        var formatMsg = "{0} 2.8d Ilość: {1}, 2.8u Ilość wyrobu w dodatkowej jednostce miary: {2}";
                        string localMsg = string.Format(formatMsg, keyValuePair.Key.ToString(), localMap[keyValuePair.Key].Quantity, localMap[keyValuePair.Key].AdditionalQuantity);
                        string draftMsg = string.Format(formatMsg, keyValuePair.Key.ToString(), keyValuePair.Value.Quantity, keyValuePair.Value.AdditionalQuantity);

                        SemanticError err1 = new SemanticError();
                        err1.setRuleName("RulePL_ExciseProductParameters");
                        err1.setErrorCode(SemanticErrorCode.OTHER);
                        err1.setFoundValue(keyValuePair.Value.ToString());
                        err1.Message = new WebMessage().GetWebMessage("RulePL_ExciseProductParameters_OTHER_2", localMsg, draftMsg);
                        MessageWrapper.AddResult(err1);
                    }
                }
            }
        }
        //--RulePL_ExciseProductParameters

        internal void RulePL_MovementGuarantee()
        {
            XmlDocument message = Context.Message;
            MessageType msgType = Context.MessageType;
            XPath taxXpath = taxPathFactory.newXpath();
            string xpMovementGuarantee = "";
            string xpMessageSender = "";

            // Only IE813 sets the guarantee and sender paths used below.
            if (msgType.Equals(MessageType.IE813))
            {
                xpMovementGuarantee = "/IE813/Body/ChangeOfDestination/DestinationChanged/MovementGuarantee";
                xpMessageSender = "/IE813/Header/MessageSender";
            }

            string country = (string)taxXpath.evaluate(xpMessageSender, message, XPathConstants.STRING);

            // The sender counts as Polish when MessageSender begins with "PL".
            bool isPolish = country.StartsWith("PL");
            if (isPolish)
            {
                // BOOLEAN evaluation is true whenever a MovementGuarantee element is present,
                // whatever it contains. A Polish sender that includes one therefore receives
                // NOT_SUPPORTED_HERE at that location.
                bool tradersGuarantee = (bool)taxXpath.evaluate(xpMovementGuarantee, message, XPathConstants.BOOLEAN);
                if (tradersGuarantee)
                {
                    SemanticError err1 = new SemanticError();
                    err1.setRuleName("RulePL_MovementGuarantee");
                    err1.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    err1.setValueLocation(xpMovementGuarantee);
                    err1.Message = new WebMessage().GetWebMessage("IE813_RulePL_MovementGuarantee_NOT_SUPPORTED_HERE", err1.ExpectedValue, err1.FoundValue, err1.Path);
                    MessageWrapper.AddResult(err1);
                }
            }

        }
    }

}
