/*
 * These are message validation rules for one partial of Rules. Each rule reads Context.Message
 * through an XPath built by taxPathFactory and picks element paths by Context.MessageType. Rule
 * methods record failures as SemanticError objects through MessageWrapper.AddResult, while
 * RulePL_IsMovementGuarantee, RulePL_ZeroRatedExciseTax and CanProductBeSupplement return a bool
 * for the caller to act on. The IE813 and PL825 branches depend on
 * Context.ValidateWithRelatedMessageAndMovement and Context.Movement. The two supplement rules
 * need a PL818Movement in Context.Movement to compare the message against stored products.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using EMCS.Dictionary;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        #region rules

        /// <summary>
        /// Applies a different destination-type check per message type. For PL815 and PL814,
        /// DestinationTypeCode "8" requires MovementCode "U". For IE813 with a stored movement
        /// whose code is "A" or "R", the new DestinationTypeCode must be "1". For PL825, at most
        /// one split may carry code "8". Any other message type leaves both paths empty and reaches
        /// the shared check at the end.
        /// </summary>
        internal void RulePL_DestinationTypeCode()
        {
            XmlDocument Document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            // These stay empty unless a branch below assigns them, so the final evaluations run on
            // whatever was set here.
            string movementCodePath = "";
            string destinationTypeCodePath = "";
            string destinationTypeCodeValue = "";

            if (messageType.Equals(MessageType.PL815))
            {
                movementCodePath = "/PL815/Body/SubmittedDraftOfEAD/Attributes/MovementCode";
                destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                movementCodePath = "/PL814/Body/SubmittedDraftOfDelivery/Attributes/MovementCode";
                destinationTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                // IE813 carries no movement code of its own, so the check needs the related
                // movement; with the flag off the rule is skipped completely.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }
                if (Context.Movement != null)
                {
                    destinationTypeCodePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";

                    // A string-typed XPath evaluation yields the text of the first matching node,
                    // and an empty string when nothing matches, so a missing element is reported
                    // as found value "".
                    destinationTypeCodeValue = (string)xPath.evaluate(destinationTypeCodePath, Document, XPathConstants.STRING);
                    
                    // The movement code comes from the stored movement, not the message. Example:
                    // stored code "R" with message code "3" gives an error with found "3" and
                    // expected "1"; stored code "B" is not checked at all.
                    if ("A".Equals(Context.Movement.MovementCode) || "R".Equals(Context.Movement.MovementCode))
                    {
                        if (!"1".Equals(destinationTypeCodeValue))
                        {
                            SemanticError semanticError = new SemanticError();
                            semanticError.setRuleName("PL_DestinationTypeCode");
                            semanticError.setValueLocation(destinationTypeCodePath);
                            semanticError.FoundValue = destinationTypeCodeValue;
                            semanticError.ExpectedValue = "1";

                            string msg = String.Format(new WebMessage().GetWebMessage("PL_DestinationTypeCode_DestinationTypeCode_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));

                            semanticError.Message = msg;
                            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    return;
                }
                // An IE813 without a stored movement passes this rule unchecked.
                return;
            } else if (messageType.Equals(MessageType.PL825))
            {
                String destinationTypePath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/DestinationChanged/DestinationTypeCode";
                
                // Every DestinationChanged code across all split details is collected, so the
                // count below covers the whole message.
                NodeList nodeList = (NodeList)xPath.evaluate(destinationTypePath, Document, XPathConstants.NODESET);
                int destinationTypeCode8Counter = 0;

                for (int index = 0; index < nodeList.getLength(); index++)
                {
                    Node node = nodeList.item(index);
                    String currentPath = destinationTypePath + "[" + (index) + "]/";

                    destinationTypeCodeValue = node.getTextContent();
                    // The C# == on strings compares values exactly, so "8" with surrounding
                    // whitespace is not counted.
                    if (destinationTypeCodeValue == "8")
                    {
                        destinationTypeCode8Counter++;
                    }
                }
                // Example: splits with codes "8", "1", "8" give a counter of 2 and one error; a
                // single "8" passes. Only one error is raised however many duplicates exist, and
                // it points at the general path rather than at a specific split.
                if (destinationTypeCode8Counter > 1)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_DestinationTypeCode");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(destinationTypePath);

                    string msg1 = new WebMessage().GetWebMessage("PL_DestinationTypeCode_INCORRECT_CODE_VALUE_1", null, null, destinationTypePath);

                    semanticError.Message = msg1;
                    MessageWrapper.AddResult(semanticError);
                }

                return;
            }

            // Shared tail for PL815 and PL814; both values are read from the message itself.
            destinationTypeCodeValue = (string)xPath.evaluate(destinationTypeCodePath, Document, XPathConstants.STRING);
            string movementCode = (string)xPath.evaluate(movementCodePath, Document, XPathConstants.STRING);
            if ("8".Equals(destinationTypeCodeValue))
            {
                // The error is placed on the movement code rather than the destination code, and
                // it carries found and expected values but no Message text.
                if (!movementCode.Equals("U"))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_DestinationTypeCode");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(movementCodePath);
                    semanticError.setFoundValue(movementCode);
                    semanticError.setExpectedValue("U");
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Checks excise product codes in DD815 and DD815B drafts against the dictionaries as of
        /// the header preparation date. Unlike the PL variant, there is no delivery-country
        /// condition, and an error arises when a code is missing from both dictionaries.
        /// </summary>
        internal void RulePL_ExciseProductCodeInPolishDictionaryForDD()
        {
            XmlDocument Document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            string exciseProductCodePath = "ExciseProductCode";
            string bodyEadPath = "";
            string dateOfPreparationPath = "";
            string dateOfPreparationValue = "";

            if (messageType.Equals(MessageType.DD815))
            {
                bodyEadPath = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
                dateOfPreparationPath = "/DD815/Header/DateOfPreparation";
            } 
            else if (messageType.Equals(MessageType.DD815B))
            {
                bodyEadPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
                dateOfPreparationPath = "/DD815B/Header/DateOfPreparation";
            }

            dateOfPreparationValue = (string)xPath.evaluate(dateOfPreparationPath, Document, XPathConstants.STRING);
            // The header date must be in yyyy-MM-dd form; dictionary validity is judged as of this
            // date, so a code listed only after that date counts as invalid.
            Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationValue);

            RulePL_ExciseProductCodeInPolishDictionary_ItemForDD(Document, xPath, exciseProductCodePath, bodyEadPath, preparationDate);
        }

        /// <summary>
        /// Flags excise product codes found in E_AD_1_3 but not in E_AD_1_8 when the place of
        /// delivery is not domestic. IE813 checks the product codes held on the stored movement,
        /// PL814 and PL815 check each BodyEad in the message, and PL825 checks each split detail
        /// with its own domestic flag.
        /// </summary>
        internal void RulePL_ExciseProductCodeInPolishDictionary()
        {
            XmlDocument Document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            string exciseProductCodePath = "ExciseProductCode";
            bool? isPlaceOfDeliveryDomestic = null;
            string bodyEadPath = "";
            string dateOfPreparationPath = "";
            string dateOfPreparationValue = "";
            if (messageType.Equals(MessageType.IE813))
            {
                if (!Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }
                if (Context.Movement != null)
                {
                    // An explicit cast throws InvalidCastException if the stored movement is any
                    // other type, so an IE813 context must carry an IE813Movement.
                    IE813Movement movement = (IE813Movement)Context.Movement;

                    dateOfPreparationPath = "/IE813/Header/DateOfPreparation";

                    //We need to check destination country code (taking from movement or message) and then check excise products
                    //based on this.  We validate excise products we have for that country.
                    isPlaceOfDeliveryDomestic = IsPlaceOfDeliveryDomestic();
                    // A null result means the delivery place could not be determined and, like
                    // true, skips the check; only a definite false leads to validation.
                    if (isPlaceOfDeliveryDomestic.HasValue && !(bool)isPlaceOfDeliveryDomestic)
                    {
                        dateOfPreparationValue = (string)xPath.evaluate(dateOfPreparationPath, Context.Message, XPathConstants.STRING);
                        Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationValue);

                        foreach (string exciseProductsInIE813 in movement.Products)
                        {
                            bool matchController13 = refDataHelper.isDictionaryCodeValid(DictionaryName.E_AD_1_3, exciseProductsInIE813, preparationDate);
                            bool matchController18 = refDataHelper.isDictionaryCodeValid(DictionaryName.E_AD_1_8, exciseProductsInIE813, preparationDate);

                            // This IE813 error sets no location or found value, so the message is
                            // built from empty expected, found and path fields.
                            if (matchController13 && !matchController18)
                            {
                                //now product is in the controlled dictionary
                                SemanticError semanticError = new SemanticError();
                                semanticError.setRuleName("PL_ExciseProductCodeInPolishDictionary");
                                semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);

                                string msg = new WebMessage().GetWebMessage("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);

                                semanticError.Message = msg;
                                MessageWrapper.AddResult(semanticError);
                            }
                        }
                    }
                    // When Movement is null, execution does not return here; it leaves the IE813
                    // branch and continues to the shared tail with bodyEadPath still empty.
                    return;
                }
                
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                bodyEadPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                dateOfPreparationPath = "/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                bodyEadPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                dateOfPreparationPath = "/PL815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                if (!Context.ValidateWithRelatedMessageAndMovement)
                {
                    return;
                }
                dateOfPreparationPath = "/PL825/Header/DateOfPreparation";

                dateOfPreparationValue = (string)xPath.evaluate(dateOfPreparationPath, Document, XPathConstants.STRING);
                // One preparation date from the PL825 header is used for every split detail.
                Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationValue);

                string splitDetailsEad = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList nodeList = (NodeList)xPath.evaluate(splitDetailsEad, Document, XPathConstants.NODESET);

                for (int index = 0; index < nodeList.getLength(); index++)
                {
                    Node node = nodeList.item(index);
                    // XPath positions start at 1, hence index + 1; the first node gives
                    // "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad[1]/BodyEad".
                    string currentPath = splitDetailsEad + "[" + (index + 1) + "]/";

                    bodyEadPath = "BodyEad";

                    // The domestic flag is worked out per split detail node, so one split can be
                    // checked while another is skipped.
                    isPlaceOfDeliveryDomestic = IsPlaceOfDeliveryDomestic(node, MessageType.PL825);

                    RulePL_ExciseProductCodeInPolishDictionary_Item(Document, xPath, exciseProductCodePath, isPlaceOfDeliveryDomestic, currentPath + bodyEadPath, preparationDate);
                }

                return;
            }

            dateOfPreparationValue = (string)xPath.evaluate(dateOfPreparationPath, Document, XPathConstants.STRING);
            Date preparationDate2 = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfPreparationValue);

            // For PL814 and PL815 the domestic flag comes from the parameterless overload, which
            // takes the whole message context.
            isPlaceOfDeliveryDomestic = IsPlaceOfDeliveryDomestic();

            RulePL_ExciseProductCodeInPolishDictionary_Item(Document, xPath, exciseProductCodePath, isPlaceOfDeliveryDomestic, bodyEadPath, preparationDate2);
        }

        /// <summary>
        /// Shared item check for the PL message types. It does nothing unless
        /// isPlaceOfDeliveryDomestic is a definite false. Otherwise it evaluates bodyEadPath as a
        /// node set and reads each body's excise code relative to that body, adding one error per
        /// code valid in E_AD_1_3 and not in E_AD_1_8 at preparationDate.
        /// </summary>
        private void RulePL_ExciseProductCodeInPolishDictionary_Item(XmlDocument document, XPath xPath, String exciseProductCodePath,
                                                                         bool? isPlaceOfDeliveryDomestic, String bodyEadPath, Date preparationDate)
        {
            if (isPlaceOfDeliveryDomestic.HasValue && !(bool)isPlaceOfDeliveryDomestic)
            {
                NodeList bodyEadNodeList = (NodeList)xPath.evaluate(bodyEadPath, document, XPathConstants.NODESET);

                for (int bodyIndex = 0; bodyIndex < bodyEadNodeList.getLength(); bodyIndex++)
                {
                    Node bodyEad = bodyEadNodeList.item(bodyIndex);

                    // Relative path evaluated against this body only; a body without
                    // ExciseProductCode yields "" and that empty code is still looked up.
                    string exciseProductValue = (string)xPath.evaluate(exciseProductCodePath, bodyEad, XPathConstants.STRING);

                    bool matchController13 = refDataHelper.isDictionaryCodeValid(DictionaryName.E_AD_1_3, exciseProductValue, preparationDate);
                    bool matchController18 = refDataHelper.isDictionaryCodeValid(DictionaryName.E_AD_1_8, exciseProductValue, preparationDate);

                    // Example: a code valid in both dictionaries passes, a code valid only in
                    // E_AD_1_3 fails, and a code in neither passes this check.
                    if (matchController13 && !matchController18)
                    {
                        //now product is in the controlled dictionary
                        SemanticError semanticError = new SemanticError();
                        semanticError.setRuleName("PL_ExciseProductCodeInPolishDictionary");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setValueLocation(bodyEadPath + "[" + bodyIndex + "]/" + exciseProductCodePath);
                        semanticError.FoundValue = exciseProductValue;
                        string msg = String.Format(new WebMessage().GetWebMessage("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));

                        semanticError.Message = msg;
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Item check for the DD message types. Each body's excise code must be valid at
        /// preparationDate in at least one of E_AD_1_3 or E_AD_1_8, with one error per failing
        /// body.
        /// </summary>
        private void RulePL_ExciseProductCodeInPolishDictionary_ItemForDD(XmlDocument document, XPath xPath, String exciseProductCodePath, String bodyEadPath, Date preparationDate)
        {
            NodeList bodyEadNodeList = (NodeList)xPath.evaluate(bodyEadPath, document, XPathConstants.NODESET);

            for (int bodyIndex = 0; bodyIndex < bodyEadNodeList.getLength(); bodyIndex++)
            {
                Node bodyEad = bodyEadNodeList.item(bodyIndex);

                string exciseProductValue = (string)xPath.evaluate(exciseProductCodePath, bodyEad, XPathConstants.STRING);

                bool matchController13 = refDataHelper.isDictionaryCodeValid(DictionaryName.E_AD_1_3, exciseProductValue, preparationDate);
                bool matchController18 = refDataHelper.isDictionaryCodeValid(DictionaryName.E_AD_1_8, exciseProductValue, preparationDate);

                // The condition is the reverse of the PL variant: here only a code absent from
                // both dictionaries fails, so a code valid in E_AD_1_3 alone passes.
                if (!matchController13 && !matchController18)
                {
                    //now product is not in the dictionary at all
                    SemanticError semanticError = new SemanticError();
                    semanticError.setRuleName("PL_ExciseProductCodeInPolishDictionary");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(bodyEadPath + "[" + bodyIndex + "]/" + exciseProductCodePath);
                    semanticError.FoundValue = exciseProductValue;
                    string msg = String.Format(new WebMessage().GetWebMessage("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));

                    semanticError.Message = msg;
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Returns whether the PL815 or PL814 draft carries a GuarantorTypeCode. The caller decides
        /// what to do with the answer, and no error is recorded here.
        /// </summary>
        internal bool RulePL_IsMovementGuarantee()
        {
            XmlDocument Document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();
            
            string guarantedTypeCodePath = "";

            if (messageType.Equals(MessageType.PL815))
            {
                guarantedTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTypeCode";
            }
            if (messageType.Equals(MessageType.PL814))
            {
                guarantedTypeCodePath = "/PL814/Body/SubmittedDraftOfDelivery/MovementGuarantee/GuarantorTypeCode";
            }

            string guarantedTypeCodeValue = (string)xPath.evaluate(guarantedTypeCodePath, Document, XPathConstants.STRING);

            // IsNullOrEmpty treats a whitespace-only value as present, so "  " returns true.
            if (String.IsNullOrEmpty(guarantedTypeCodeValue))
            {
                return false;
            } else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns false as soon as any BodyEad has a ZeroRatedExciseTax that is blank, whitespace
        /// or exactly "0", and true otherwise, including when the message has no bodies. Only PL815
        /// and PL814 get a path.
        /// </summary>
        internal bool RulePL_ZeroRatedExciseTax()
        {
            // Starts true and can only be switched to false, so one failing body decides the
            // result while the loop still visits the rest.
            var IsOneValueZeroCheck = true;

            // Odwołania do documentu i do typu wiadomości
            XmlDocument Document = Context.Message;
            MessageType messageType = Context.MessageType;

            // Tworzymy nowy XPath
            XPath xPath = taxPathFactory.newXpath();

            // Inicjujemy scieżkę do body
            var path = "";

            // Przypisujemy odpowiedni scieżkę jeżeli wiadomość to PL815
            if (messageType.Equals(MessageType.PL815))
            {
                path = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
            }

            if (messageType.Equals(MessageType.PL814))
            {
                path = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
            }

            // Mamy listę Body z dokumentu na podstawie wybranej scieżki
            var bodyNodes = (NodeList)xPath.evaluate(path, Document, XPathConstants.NODESET);

            // Przelatujemy jedno po drugim cła atrybutu
            for (int index = 0; index < bodyNodes.getLength(); index++)
            {
                Node bodyNode = bodyNodes.item(index);
                // The comparison is textual, so "0.00" or "00" is not treated as zero. Example:
                // bodies with "1" and "0" give false, and bodies with "1" and "5" give true.
                var exiseTax = (string)xPath.evaluate("ZeroRatedExciseTax", bodyNode, XPathConstants.STRING);

                // Jeżeli jeden z nich nie został podany lub jego wartość jest równa 0
                if(String.IsNullOrWhiteSpace(exiseTax) || exiseTax == "0")
                {
                    // To mamy błąd wszystkie wartości muszą być dostarczone jako niezerwane
                    IsOneValueZeroCheck = false;
                }
            }

            // Zwracamy wyniki
            return IsOneValueZeroCheck;
        }

        #region PL_IsBodyReportOfReceiptSupplementSupported

        /// <summary>
        /// Records a PL818 error for a supplement whose reference matched no stored product. The
        /// location is fixed to the BodyUniqueReferenceNumber path, and the unmatched reference is
        /// the found value.
        /// </summary>
        internal void PL818_AddBodyUniqueReferenceNumberSemanticError(string foundValue)
        {
            SemanticError semanticError = new SemanticError();
            semanticError.setRuleName("RulePL_IsBodyReportOfReceiptSupplementSupportedAndBodyRecordUniqueReferenceValid");
            semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
            semanticError.setValueLocation("/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement/BodyUniqueReferenceNumber");
            semanticError.FoundValue = foundValue;
            semanticError.Message = new WebMessage().GetWebMessage("PL818_PL_BodyRecordUniqueReference_INVALID", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
            
            MessageWrapper.AddResult(semanticError);
        }

        /// <summary>
        /// Decides whether a product may have a receipt supplement. It returns true if any one of
        /// three tests holds: the CN code starts with a code from the first list, the CN code
        /// equals "2710" followed by a code from the second list, or the excise code is in the
        /// third list. cnCode must not be null because StartsWith is called on it.
        /// </summary>
        internal bool CanProductBeSupplement(string cnCode, string exciseCode)
        {
            #region constants

            // Pierwszy wymagany zestaw kodów CN
            string[] cnCodes2705 = new[]
            {"2705", "2706", "2707", "2708", "2709", "2711", "2712", "2713", "2714", "2715", "2901", "2902", "3403", "3811", "3817"};

            // Drugi wymagany zestaw kodów CN
            string[] cnCodes2710 = new[]
            {"1211", "1215", "1221", "1225", "1251", "1259", "1290", "1911", "1915", "1929", "1931", "1951", "1955", "1962", "1964", "1968", "1985", "ex1999", "2031", "2035", "2039", "9100", "9900"};

            // Piąty wymagany kod kontrolowany akcyzą
            string[] exciseCodes = new[]
            {"T200", "T400", "T500", "E200", "E300", "E430", "E470", "E490", "E600", "E700", "E800", "E910", "E920"};

            #endregion constants

            // Podstawowy wyrażenie logiczne
            bool exp = false;

            // Pętla pierwsza
            foreach (string code in cnCodes2705)
            {
                // Sprawdzenie warunku
                if (cnCode.StartsWith(code))
                {
                    // Jeżeli zmienna może być wykonana
                    exp = true;
                    // Break ends only this loop; the later tests still run, but they can only set
                    // exp to true and never reset it.
                    break;
                }
            }

            // Pętla druga
            foreach (string code in cnCodes2710)
            {
                // Sprawdzenie warunku
                if (cnCode == "2710" + code)
                {
                    // Jeżeli zmienna może być wykonana
                    exp = true;
                    // This test needs the whole CN code to match exactly. Example: "27101962"
                    // matches "2710" + "1962", while "271019620" and "27101943" do not.
                    break;
                }
            }

            // Sprawdzenie nazwy akcyzy jeżeli odpowiednia ustaw wartość na true
            if (exciseCodes.Contains(exciseCode))
            {
                // Array Contains is an exact, case-sensitive comparison, so "e200" does not match
                // "E200".
                exp = true;
            }

            // Zwracamy wartość
            return exp;
        }

        /// <summary>
        /// For PL818, matches each supplement body to a stored product by
        /// BodyRecordUniqueReference, then uses CanProductBeSupplement on that product's CN and
        /// excise codes. It adds a NOT_SUPPORTED_HERE error for each product not eligible. A
        /// reference with no matching product records one error and ends the rule.
        /// </summary>
        internal void RulePL_IsBodyReportOfReceiptSupplementSupported()
        {
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            List<MovementProduct> products = null;
            string path = "";

            if (messageType.Equals(MessageType.PL818))
            {
                path = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                var movement = Context.Movement;

                // Both checks run before the cast, so a missing or wrong-typed movement fails with
                // an exception instead of a null product list.
                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }

                products = (movement as PL818Movement).Products;
            }

            NodeList nodeList = (NodeList)xPath.evaluate(path, document, XPathConstants.NODESET);

            for (int index = 0; index < nodeList.getLength(); index++)
            {
                Node node = nodeList.item(index);

                string cnCode = null;
                string exciseCode = null;

                if (messageType == MessageType.PL818)
                {
                    string bodyRecordUniqueReference = (string)xPath.evaluate("BodyRecordUniqueReference", node, XPathConstants.STRING);

                    // With duplicate references in the stored products, the first match wins.
                    MovementProduct product = products.FirstOrDefault(x => x.BodyRecordUniqueReference == bodyRecordUniqueReference);

                    if (product == null)
                    {
                        PL818_AddBodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference);

                        // Returning here leaves later supplement bodies unchecked, so at most one
                        // unmatched-reference error is ever recorded per run.
                        return;
                    }

                    cnCode = product.CnCode;
                    exciseCode = product.ExciseProductCode;
                }

                bool isSupplementCorrect = CanProductBeSupplement(cnCode, exciseCode);

                if (!isSupplementCorrect)
                {
                    SemanticError semanticError = new SemanticError();

                    semanticError.setRuleName("RulePL_IsBodyReportOfReceiptSupplementSupported");
                    semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    // Every unsupported-supplement error points at the general supplement path,
                    // not at the specific body, and the CN code is the found value.
                    semanticError.setValueLocation(path);
                    semanticError.FoundValue = cnCode;

                    semanticError.Message = new WebMessage().GetWebMessage("PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        #endregion PL_IsBodyReportOfReceiptSupplementSupported

        #region PL_AllBodyReportOfReceiptSupplementsSupplied

        /// <summary>
        /// Reports stored products that are eligible for a supplement but have no supplement in the
        /// PL818 message. The numbers read from the message are subtracted from those of eligible
        /// products, and all missing numbers go into a single INEXISTENT_ENTITY error.
        /// </summary>
        internal void RulePL_AllBodyReportOfReceiptSupplementsSupplied()
        {
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            List<MovementProduct> products = null;
            string path = "";

            if (messageType.Equals(MessageType.PL818))
            {
                path = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                var movement = Context.Movement;

                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }

                products = (movement as PL818Movement).Products;
            }

            // Each uploaded supplement contributes its BodyUniqueReferenceNumber; a body without
            // one contributes "".
            IEnumerable<string> uploadedSupplementUniqueReferenceNumbers = ((List<Node>)xPath.evaluate(path, document, XPathConstants.NODESET))
                .Select(x => (string)xPath.evaluate("BodyUniqueReferenceNumber", x, XPathConstants.STRING));

            IEnumerable<string> expectedSupplementUniqueReferenceNumbers = products
                .Where(x => CanProductBeSupplement(x.CnCode, x.ExciseProductCode))
                .Select(x => x.BodyUniqueReferenceNumber);

            // Except yields distinct values of the first set not present in the second. Example:
            // eligible products "A1", "A2", "A3" with uploads "A2" and "X9" give "A1", "A3", and
            // the extra upload "X9" raises nothing.
            IEnumerable<string> diff = expectedSupplementUniqueReferenceNumbers.Except(uploadedSupplementUniqueReferenceNumbers);

            // diff is a lazy query, so Any and the later string.Join each re-evaluate it,
            // including the XPath reads and eligibility checks.
            if (diff.Any())
            {
                SemanticError semanticError = new SemanticError();

                semanticError.setRuleName("RulePL_AllBodyReportOfReceiptSupplementsSupplied");
                semanticError.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);

                // The missing numbers are joined with ", " into the text, for example "A1, A3"; no
                // location or found value is set.
                semanticError.Message = string.Format("Nie podano suplementów raportu odbioru, dla produktów o następujących numerach identyfikacyjnych: {0}", string.Join(", ", diff));

                MessageWrapper.AddResult(semanticError);
            }
        }

        #endregion PL_AllBodyReportOfReceiptSupplementsSupplied

        /// <summary>
        /// Runs two guarantee TIN checks on a PL815 draft. First, a guarantor TIN that differs from
        /// the consignor TIN is an error unless the guarantor type is "2", or the type is "4" with
        /// destination and origin type codes both "1". Second, guarantor type "2" requires the
        /// guarantor TIN to equal the first transporter's VatNumber.
        /// </summary>
        internal void RulePL_TIN()
        {
            // Odwołanie do wiadomości i określenie typu wiadomości
            XmlDocument Document = Context.Message;
            MessageType messageType = Context.MessageType;

            // Odwołanie do metody Xpath
            XPath xPath = taxPathFactory.newXpath();

            // Inicjalizacja scieżek do interesujących pól
            string destinationTypeCodePath = "";
            string originTypeCodePath = "";
            string guarantorTypeCodePath = "";
            string consignorTinPath = "";
            string guarantorTinPath = "";
            string guaranteeReferenceNumberPath = "";
            string guarenteeReferenceNumberValue = "";

            // Ustawiamy scieżki odpowiednio
            if (messageType.Equals(MessageType.PL815))
            {
                destinationTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
                originTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/OriginTypeCode";
                guarantorTypeCodePath = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTypeCode";
                consignorTinPath = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/ConsignorTIN";
                guarantorTinPath = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTIN";
                guaranteeReferenceNumberPath = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuaranteeReferenceNumber";
            }

            // Pobrane wartości ze ścieżek
            string guarantorTypeCodeValue = (string)xPath.evaluate(guarantorTypeCodePath, Document, XPathConstants.STRING);
            // Both TINs are compared as raw strings, so a difference in case or whitespace counts
            // as a mismatch.
            string consignorTinValue = (string)xPath.evaluate(consignorTinPath, Document, XPathConstants.STRING);
            string guarantorTinValue = (string)xPath.evaluate(guarantorTinPath, Document, XPathConstants.STRING);

            // Błąd obsługujący wyjątek z sekcji #4
            if (!consignorTinValue.Equals(guarantorTinValue))
            {
                // Destination and origin codes are read only when the TINs differ, because only
                // the exemption needs them.
                string destinationTypeCodeValue = (string)xPath.evaluate(destinationTypeCodePath, Document, XPathConstants.STRING);
                string originTypeCodeValue = (string)xPath.evaluate(originTypeCodePath, Document, XPathConstants.STRING);

                // Example: TINs differ, type "4", destination "1", origin "1" → no error; same
                // case with origin "2" → error; type "2" → never an error here, since the second
                // check handles it.
                if (!guarantorTypeCodeValue.Equals("2") && !(guarantorTypeCodeValue.Equals("4") && destinationTypeCodeValue.Equals("1") && originTypeCodeValue.Equals("1")))
                {
                    // The error points at the consignor TIN and expects the guarantor TIN to equal
                    // it; no Message text is set.
                    SemanticError semanticError = new SemanticError();

                    semanticError.setRuleName("PL_TIN");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(consignorTinPath);
                    semanticError.FoundValue = guarantorTinValue;
                    semanticError.ExpectedValue = consignorTinValue;

                    MessageWrapper.AddResult(semanticError);
                }
            }

            // Specjalny błąd zgodnie z sekcją #3
            if (guarantorTypeCodeValue.Equals("2"))
            {
                // The path is fixed to PL815 and compared with the guarantor TIN exactly as read.
                string firstTransporterTinPath = "/PL815/Body/SubmittedDraftOfEAD/FirstTransporterTrader/VatNumber";
                string firstTransporterTinValue = (string)xPath.evaluate(firstTransporterTinPath, Document, XPathConstants.STRING);

                if (!guarantorTinValue.Equals(firstTransporterTinValue))
                {
                    // The guarantee reference number is read only when needed for the error text.
                    guarenteeReferenceNumberValue = (string)xPath.evaluate(guaranteeReferenceNumberPath, Document, XPathConstants.STRING);

                    SemanticError semanticError = new SemanticError();

                    semanticError.setRuleName("PL_TIN");
                    semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    semanticError.setValueLocation(guarantorTinPath);
                    semanticError.FoundValue = guarantorTinValue;
                    semanticError.ExpectedValue = firstTransporterTinValue;

                    // Specjalny komunikat błędu
                    string msg = String.Format(new WebMessage().GetWebMessage("PL815_PL_TIN_ConsignorTIN_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));

                    // The placeholder is replaced after the message is built. Example: reference
                    // "G-1" turns "$guaranteeReferenceNumber" into "G-1", and a missing element
                    // turns it into "".
                    msg = msg.Replace("$guaranteeReferenceNumber", guarenteeReferenceNumberValue);

                    semanticError.Message = msg;

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }
        #endregion rules
    }
}
