/*
 * Runs a set of semantic checks on excise-movement XML messages and reports each failed check by
 * filling in a SemanticError and passing it to MessageWrapper.AddResult. Most rules pick XPath
 * locations from Context.MessageType, read values from Context.Message, and sometimes compare them
 * with Context.RelatedMessage or Context.Movement. The rules return nothing, so one call can add
 * several errors, and later checks within a rule can still run after an earlier one fails. Several
 * rules stop early when Context.ValidateWithRelatedMessageAndMovement is false. RuleR060 and
 * RuleR194 share BodyRecordUniqueReferenceChecker for duplicate and sequence checks on item
 * numbers.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Checks a transport-time code of one letter and two digits: 'H' allows up to 24 and 'D'
        /// allows up to maxHourValue. For example, "D25" passes, "H25" fails (25 &gt; 24), and "H5"
        /// fails the length test. The code gets the value and its location from the caller and
        /// reports at most one R054 error.
        /// </summary>
        private void RuleR054ItemForDD(string timePath, string timeValue)
        {
            // Used both as the 'D' limit and inside the error text, so changing it changes the
            // check and the message together; the 'H' limit of 24 is written literally in both
            // places.
            var maxHourValue = 30;
            var flag = true;

            // The exact-length test comes first, so a value of any other length fails without the
            // regex being tried.
            if (timeValue.Length != 3)
            {
                flag = false;
            }
            else
            {
                // Because the length is already known to be 3, any match must start at index 0 and
                // cover the whole value, so the first character is 'H' or 'D' and the next two are
                // digits.
                if (!Regex.Match(timeValue, @"[HD](\d\d)").Success)
                {
                    flag = false;
                }
                else
                {
                    // The letter picks which upper bound applies to the two-digit number parsed
                    // below.
                    var charpoint = timeValue.ToCharArray()[0];
                    int hourValue;
                    if (int.TryParse(timeValue.Substring(1, 2), out hourValue))
                    {
                        // Only the upper bound is checked, so "H00" and "D00" are accepted.
                        if ((charpoint == 'H' && hourValue > 24) || (charpoint == 'D' && hourValue > maxHourValue))
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = false;
                    }
                }
            }

            // All failure branches set the same flag, so the error cannot say which part of the
            // value was wrong.
            if (!flag)
            {
                var error = new SemanticError();
                error.setRuleName("R054");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setFoundValue(timeValue);
                error.setValueLocation(timePath);
                error.Message = $"Wartość pola 'Czas przewozu' jest nie poprawna. Wskazana wartość dla „H” powinna być mniejsza lub równa 24. Wskazana wartość dla „D” powinna być mniejsza lub równa {maxHourValue}.";
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// Checks the BodyAnalysis groups of an IE871 message against the products of the related
        /// movement, rather than against a related XML message as RuleR058 does for the other
        /// types.
        /// </summary>
        private void RuleR058_for871()
        {
            // Without related movement validation there is nothing to compare against, so the rule
            // does nothing.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            var message = Context.Message;
            var movement = Context.Movement;
            // A missing movement and a movement of another type both raise the same
            // ArgumentNullException, which stops the rule instead of adding a validation error.
            if (movement == null || !(movement is IE871Movement))
            {
                throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
            }

            // products may be null, and in that case the lookup below yields null for every group.
            var products = (movement as IE871Movement).Products;
            var messageType = Context.MessageType;

            var xPath1 = taxPathFactory.newXpath();
            var sectionPath = "/IE871/Body/ExplanationOnReasonForShortage/BodyAnalysis";
            var recordUniqueReferenceFieldName = "BodyRecordUniqueReference";
            var exciseProductCodeFieldName = "ExciseProductCode";

            // The BOOLEAN evaluation is a cheap existence test, so a message without BodyAnalysis
            // groups returns before any node list is built.
            var isSectionExists = (bool)xPath1.evaluate(sectionPath, message, XPathConstants.BOOLEAN);
            if (!isSectionExists)
            {
                return;
            }

            var nodes = (NodeList)xPath1.evaluate(sectionPath, message, XPathConstants.NODESET);
            // Holds references that matched a product and were seen once already, so a repeated
            // reference is reported as a duplicate from its second occurrence on.
            var recordUniqueReferencesSet = new HashSet<string>();
            for (var z = 0; z < nodes.getLength(); z++)
            {
                var node = nodes.item(z);
                var bodyRecordUniqueReference = (string)xPath1.evaluate(recordUniqueReferenceFieldName, node, XPathConstants.STRING);
                // Matches the group reference against the movement product's ItemRef.
                var movementProduct = products?.Find(x => x.ItemRef.Equals(bodyRecordUniqueReference));

                // An unknown reference is never added to the set, so each repetition of it is
                // reported again as INEXISTENT_ENTITY rather than as a duplicate. Example:
                // references "1","1","9" with only product "1" known give no error, then
                // DUPLICATE_DETECTED, then INEXISTENT_ENTITY.
                if (movementProduct == null)
                {
                    var error = new SemanticError();
                    error.setRuleName("R058");
                    error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                    error.setFoundValue(bodyRecordUniqueReference);
                    error.setValueLocation($"{sectionPath}[{z}]/{recordUniqueReferenceFieldName}");
                    MessageWrapper.AddResult(error);
                }
                else if (recordUniqueReferencesSet.Contains(bodyRecordUniqueReference))
                {
                    var error = new SemanticError();
                    error.setRuleName("R058");
                    error.setErrorCode(SemanticErrorCode.DUPLICATE_DETECTED);
                    error.setFoundValue(bodyRecordUniqueReference);
                    error.setValueLocation($"{sectionPath}[{z}]/{recordUniqueReferenceFieldName}");
                    MessageWrapper.AddResult(error);
                }
                else
                {
                    // The reference is recorded before the product checks, so a later duplicate is
                    // caught even when this first occurrence fails those checks.
                    recordUniqueReferencesSet.Add(bodyRecordUniqueReference);
                    // The excise product code is compared only when the product has a
                    // shortage-or-excess value; otherwise the reference itself is reported as an
                    // incorrect value.
                    if (movementProduct.IsShortageOrExcess.HasValue)
                    {
                        var exciseProductCodeFromGroup = (string)xPath1.evaluate(exciseProductCodeFieldName, node, XPathConstants.STRING);
                        var exciseProductCodeFromRelated = movementProduct.ExciseProductCode;
                        // A code that differs from the product's code is reported as
                        // INEXISTENT_ENTITY at the ExciseProductCode location, not at the
                        // reference.
                        if (!exciseProductCodeFromGroup.Equals(exciseProductCodeFromRelated))
                        {
                            var error = new SemanticError();
                            error.setRuleName("R058");
                            error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                            error.setFoundValue(exciseProductCodeFromGroup);
                            error.setValueLocation($"{sectionPath}[{z}]/{exciseProductCodeFieldName}");
                            MessageWrapper.AddResult(error);
                        }
                    }
                    else
                    {
                        var error = new SemanticError();
                        error.setRuleName("R058");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        error.setFoundValue(bodyRecordUniqueReference);
                        error.setValueLocation($"{sectionPath}[{z}]/{recordUniqueReferenceFieldName}");
                        // The text from GetWebMessage goes through string.Format with no
                        // arguments, so it must not contain format items such as "{0}", which
                        // would raise FormatException, and doubled braces in it come out as single
                        // ones.
                        string message4 = string.Format(new WebMessage().GetWebMessage("IE871_R058_INCORRECT_CODE_VALUE", null, error.FoundValue, error.Path), new object[0]);
                        error.Message = message4;
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// Cross-checks the item rows of a receipt report (IE818, PL818, DD818) against the item
        /// rows of the related movement message (IE801 or DD801); IE871 goes through the separate
        /// products-based path.
        /// </summary>
        internal void RuleR058()
        {
            var messageType = Context.MessageType;

            // IE871 returns right after its own check, so none of the XPath set-up below applies
            // to it.
            if (messageType == MessageType.IE871)
            {
                RuleR058_for871();
                return;
            }

            var message = Context.Message;
            var relatedMessage = Context.RelatedMessage;

            var xPath1 = taxPathFactory.newXpath();
            var shortOfAcceptancePath = "";
            var movementBodyPath = "";
            // Each report type is paired with the body path of its related movement message, where
            // the item rows are looked up by reference.
            if (messageType.Equals(MessageType.IE818))
            {
                shortOfAcceptancePath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport";
                movementBodyPath = "/IE801/Body/EADContainer/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                // PL818 and DD818 need related-message validation to be on, while IE818 is checked
                // either way.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                shortOfAcceptancePath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";
                movementBodyPath = "/IE801/Body/EADContainer/BodyEad";
            }
            else if (messageType.Equals(MessageType.DD818))
            {
                shortOfAcceptancePath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt";
                movementBodyPath = "/DD801/Body/EDDContainer/BodyEDD";
            }

            if (messageType.Equals(MessageType.DD818) && !Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            var recordUniqueReferenceFieldName = "BodyRecordUniqueReference";
            var exciseProductCodeFieldName = "ExciseProductCode";

            // nodes1 are the report's item rows and nodes2 are the related message's item rows.
            var nodes1 = (NodeList)xPath1.evaluate(shortOfAcceptancePath, message, XPathConstants.NODESET);
            var nodes2 = (NodeList)xPath1.evaluate(movementBodyPath, relatedMessage, XPathConstants.NODESET);

            // Maps each related item reference to its row, so the report rows below can be matched
            // by key. Dictionary.Add throws ArgumentException if the related message repeats a
            // reference.
            var bodyRecordMap = new Dictionary<string, Node>();
            for (var i = 0; i < nodes2.getLength(); i++)
            {
                var node = nodes2.item(i);
                var bodyRecordUniqueReference = (string)xPath1.evaluate(recordUniqueReferenceFieldName, node, XPathConstants.STRING);
                bodyRecordMap.Add(bodyRecordUniqueReference, node);
            }

            // Follows the same order as the IE871 path: an unknown reference, then a repeated
            // reference, then field comparisons for the first occurrence.
            var recordUniqueReferencesSet = new HashSet<string>();
            for (var i = 0; i < nodes1.getLength(); i++)
            {
                var node = nodes1.item(i);
                var bodyRecordUniqueReference = (string)xPath1.evaluate(recordUniqueReferenceFieldName, node, XPathConstants.STRING);
                // An unknown reference is not added to the set, so each repeat of it gives another
                // MISSING error.
                if (!bodyRecordMap.ContainsKey(bodyRecordUniqueReference))
                {
                    var error = new SemanticError();
                    error.setRuleName("R058");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setFoundValue(bodyRecordUniqueReference);
                    error.setValueLocation($"{shortOfAcceptancePath}[{i}]/{recordUniqueReferenceFieldName}");
                    // DD818 yields "e-DD" in the text, and IE818 and PL818 yield "e-AD".
                    var _type = messageType.ToString().StartsWith("DD") ? "e-DD" : "e-AD";
                    error.Message = $"We wskazanym {_type} brak numeru identyfikacyjnego pozycji towarowej: '{bodyRecordUniqueReference}'";
                    MessageWrapper.AddResult(error);
                }
                else if (recordUniqueReferencesSet.Contains(bodyRecordUniqueReference))
                {
                    var error = new SemanticError();
                    error.setRuleName("R058");
                    error.setErrorCode(SemanticErrorCode.DUPLICATE_DETECTED);
                    error.setFoundValue(bodyRecordUniqueReference);
                    error.setValueLocation($"{shortOfAcceptancePath}[{i}]/{recordUniqueReferenceFieldName}");
                    error.Message = "Podany numer identyfikacyjny pozycji towarowej nie jest unikalny.";
                    MessageWrapper.AddResult(error);
                }
                else
                {
                    // bodyRecord is the matching related row, and the comparisons below read
                    // Quantity and ExciseProductCode from it.
                    recordUniqueReferencesSet.Add(bodyRecordUniqueReference);
                    var bodyRecord = bodyRecordMap[bodyRecordUniqueReference];

                    var exciseProductCodeFromGroup = (string)xPath1.evaluate(exciseProductCodeFieldName, node, XPathConstants.STRING);
                    var exciseProductCodeFromMovement = (string)xPath1.evaluate(exciseProductCodeFieldName, bodyRecord, XPathConstants.STRING);
                    // When the codes differ, the quantity checks are skipped for this row, so at
                    // most one R058 error of this kind is reported before moving on.
                    if (!exciseProductCodeFromGroup.Equals(exciseProductCodeFromMovement))
                    {
                        var error = new SemanticError();
                        error.setRuleName("R058");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        error.setFoundValue(exciseProductCodeFromGroup);
                        error.setValueLocation($"{shortOfAcceptancePath}[{i}]/{exciseProductCodeFieldName}");
                        error.Message = "Podany kod wyrobu akcyzowego nie ma zastosowania dla podanego numeru identyfikacyjnego pozycji towarowej";
                        MessageWrapper.AddResult(error);
                    }
                    else
                    {
                        var refusedQuantityFieldName = "RefusedQuantity";
                        var quantityFieldName = "Quantity";
                        // NODE evaluation returns null when the element is absent, which makes
                        // RefusedQuantity optional.
                        var refusedQuantity = (Node)xPath1.evaluate(refusedQuantityFieldName, node, XPathConstants.NODE);
                        if (refusedQuantity != null)
                        {
                            var refusedQuantityValue = refusedQuantity.getTextContent();
                            var quantityValue = (string)xPath1.evaluate(quantityFieldName, bodyRecord, XPathConstants.STRING);
                            var refuseQuantity = TypeConverter.ParseDecimal(refusedQuantityValue);
                            var quantity = TypeConverter.ParseDecimal(quantityValue);
                            // Example: related Quantity 100 and RefusedQuantity 120 give an error
                            // with found value "120"; a refused quantity equal to the total
                            // passes.
                            if (refuseQuantity > quantity)
                            {
                                var error = new SemanticError();
                                error.setRuleName("R058");
                                error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                                error.setFoundValue(refuseQuantity.ToString());
                                error.setValueLocation($"{shortOfAcceptancePath}[{i}]/{refusedQuantityFieldName}");
                                error.Message = "Ilość nieprzyjęta nie może być większa od ilości ogółem.";
                                MessageWrapper.AddResult(error);
                            }
                        }

                        // This check is independent of the refused-quantity check, so one row can
                        // get both errors.
                        var shortageOrExcessIndicatorFieldName = "IndicatorOfShortageOrExcess";
                        var shortageQuantityFieldName = "ObservedShortageOrExcess";
                        var shortageOrExcessIndicator = (Node)xPath1.evaluate(shortageOrExcessIndicatorFieldName, node, XPathConstants.NODE);
                        var shortageQuantity = (Node)xPath1.evaluate(shortageQuantityFieldName, node, XPathConstants.NODE);
                        // Both the indicator and the observed amount must be present; if either is
                        // missing, nothing is compared.
                        if (shortageOrExcessIndicator != null && shortageQuantity != null)
                        {
                            var shortageOrExcessIndicatorValue = shortageOrExcessIndicator.getTextContent();
                            var shortageQuantityValue = shortageQuantity.getTextContent();
                            // Only a shortage ("S") is bounded by the total quantity; any other
                            // indicator value leaves the observed amount unchecked.
                            if (shortageOrExcessIndicatorValue.Equals("S"))
                            {
                                var quantityValue = (string)xPath1.evaluate(quantityFieldName, bodyRecord, XPathConstants.STRING);
                                var noticedShortage = TypeConverter.ParseDecimal(shortageQuantityValue);
                                var quantity = TypeConverter.ParseDecimal(quantityValue);
                                // Example: related Quantity 100 with an observed shortage of 30
                                // passes, while 150 gives an error with found value "150".
                                if (noticedShortage > quantity)
                                {
                                    var error = new SemanticError();
                                    error.setRuleName("R058");
                                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                                    error.setFoundValue(noticedShortage.ToString());
                                    error.setValueLocation($"{shortOfAcceptancePath}[{i}]/{shortageQuantityFieldName}");
                                    error.Message = "Przy stwierdzeniu niedoboru ilość niedoboru nie może być większa niż ilość ogółem";
                                    MessageWrapper.AddResult(error);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the item-reference path for IE801, PL814, PL815, DD815 or DD815B and runs the
        /// shared uniqueness and numbering check under rule name R060.
        /// </summary>
        internal void RuleR060()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;

            var xPath1 = taxPathFactory.newXpath();

            var sectionPath = "";
            if (messageType.Equals(MessageType.IE801))
            {
                sectionPath = "/IE801/Body/EADContainer/BodyEad/BodyRecordUniqueReference";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                sectionPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad/BodyRecordUniqueReference";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                sectionPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad/BodyRecordUniqueReference";
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                sectionPath = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD/BodyRecordUniqueReference";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                sectionPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/BodyRecordUniqueReference";
            }
            BodyRecordUniqueReferenceChecker(message, xPath1, sectionPath, "R060");
        }

        /// <summary>
        /// Checks that the texts at path are distinct and that they number the items from 1 to the
        /// item count. The duplicate pass comes first, and the numbering pass runs only when no
        /// duplicate is found, so the two errors are never reported together.
        /// </summary>
        private void BodyRecordUniqueReferenceChecker(XmlDocument document, XPath xPath, string path, string ruleName)
        {
            // The values are compared as raw text, so "1" and "01" count as different keys in the
            // duplicate pass.
            var nodes = (NodeList)xPath.evaluate(path, document, XPathConstants.NODESET);
            // Each text is stored as both key and value, so get returns null exactly when the text
            // has not been seen before.
            var idMap = new java.util.HashMap<string, string>();
            var isUnique = true;
            int i;
            Node node = null;
            // The loop stops at the first repeat, which leaves i and node on the duplicate entry
            // for the error below; later duplicates are not reported.
            for (i = 0; i < nodes.getLength(); i++)
            {
                node = nodes.item(i);
                var mapKey = node.getTextContent();
                if (idMap.@get(mapKey) == null)
                {
                    idMap.put(mapKey, mapKey);
                }
                else
                {
                    isUnique = false;
                    break;
                }
            }

            if (!isUnique)
            {
                var error = new SemanticError();
                error.setRuleName(ruleName);
                error.setErrorCode(SemanticErrorCode.DUPLICATE_DETECTED);
                if (node != null)
                    error.setFoundValue(node.getTextContent());
                // The index in the location is the zero-based loop counter at which the repeat was
                // found.
                error.setValueLocation(path + "[" + i + "]");
                error.Message = "Wykryto zduplikowany 'Numer identyfikacyjny pozycji towarowej'";
                MessageWrapper.AddResult(error);
            }
            else
            {
                // Second pass: for each number from 1 to the item count, at least one stored text
                // must equal it, either plainly or padded with one or two leading zeros.
                i = 1;
                while (i <= nodes.getLength())
                {
                    // check for following formats:
                    // 1
                    // 02
                    // 003
                    var key = i + "";
                    // Example: for i = 2 the keys tried are "2", "02" and "002", so items
                    // "1","02","003" pass.
                    var key1 = "0" + i;
                    var key2 = "00" + i;
                    // Every missing number adds its own error with the same message. Example:
                    // items "1","2","4" give one error for 3, and items "1","01" (distinct texts)
                    // give one error for 2.
                    if (idMap.@get(key) == null && idMap.@get(key1) == null && idMap.@get(key2) == null)
                    {
                        var error = new SemanticError();
                        error.setRuleName(ruleName);
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        error.setValueLocation(path);
                        error.Message = string.Format("Wyroby nie są ponumerowane od 1 do {0}", nodes.getLength());
                        MessageWrapper.AddResult(error);
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Checks the IE701 ConcernedQuarter as a four-digit year beginning with 1 or 2, followed
        /// by a quarter digit from 1 to 4. Example: "20243" passes and "20245" fails. An absent
        /// element is not checked.
        /// </summary>
        internal void RuleR116()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath1 = taxPathFactory.newXpath();
            var path = "/IE701/Body/CommonRequest/StatisticsPeriod/ConcernedQuarter";
            var node = (Node)xPath1.evaluate(path, message, XPathConstants.NODE);
            if (node != null)
            {
                var val = node.getTextContent();
                if (!Regex.Match(val, @"([1-2]\d\d\d)[1-4]").Success)
                {
                    var error = new SemanticError();
                    error.setRuleName("R116");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    error.setFoundValue(val);
                    error.setValueLocation(path);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Runs the shared item-number check for each SplitDetailsEad group of a PL825 message, so
        /// numbering restarts at 1 in each group. Other message types are not checked.
        /// </summary>
        internal void RuleR194()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath1 = taxPathFactory.newXpath();
            if (messageType.Equals(MessageType.PL825))
            {
                var path = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                var splitDetailsEad = (NodeList)xPath1.evaluate(path, message, XPathConstants.NODESET);

                for (var i = 0; i < splitDetailsEad.getLength(); i++)
                {
                    // XPath positions start at 1, so i + 1 selects the i-th group, and each
                    // group's errors carry that group index in their location.
                    var currentPath = path + "[" + (i + 1) + "]/";
                    BodyRecordUniqueReferenceChecker(message, xPath1, currentPath + "BodyEad/BodyRecordUniqueReference", "R194");
                }
            }
        }

        /// <summary>
        /// For PL815 and PL814, requires DestinationTypeCode "6" whenever SubmissionMessageType is
        /// "2", and reports the found value together with the expected "6".
        /// </summary>
        internal void RuleR196()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath1 = taxPathFactory.newXpath();
            var submissionMessageTypePath = "";
            var destinationTypePath = "";
            if (messageType.Equals(MessageType.PL815))
            {
                submissionMessageTypePath = "/PL815/Body/SubmittedDraftOfEAD/Attributes/SubmissionMessageType";
                destinationTypePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                submissionMessageTypePath = "/PL814/Body/SubmittedDraftOfDelivery/Attributes/SubmissionMessageType";
                destinationTypePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
            }

            // STRING evaluation gives an empty string for an absent element, so a message without
            // SubmissionMessageType skips the check.
            var submissionMessageTypeElement = (string)xPath1.evaluate(submissionMessageTypePath, message, XPathConstants.STRING);
            var destinationTypeElement = (string)xPath1.evaluate(destinationTypePath, message, XPathConstants.STRING);

            if (submissionMessageTypeElement.Equals("2"))
            {
                if (!destinationTypeElement.Equals("6"))
                {
                    var error = new SemanticError();
                    error.setRuleName("R196");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    error.setFoundValue(destinationTypeElement);
                    error.setValueLocation(destinationTypePath);
                    error.setExpectedValue("6");
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Checks that each item's CN code corresponds to its excise product code according to
        /// reference data valid on the dispatch date. The message type decides both where the items
        /// are and where the dispatch date comes from.
        /// </summary>
        internal void RuleR211()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath1 = taxPathFactory.newXpath();
            var bodyPath = "";
            var dispatchDate = new Date();

            if (messageType.Equals(MessageType.IE801))
            {
                var administrativeReferenceCodePath = "/IE801/Body/EADContainer/ExciseMovementEad/AdministrativeReferenceCode";
                var node = (Node)xPath1.evaluate(administrativeReferenceCodePath, message, XPathConstants.NODE);
                var administrativeReferenceCode = node.getTextContent();
                // The characters at indexes 2 and 3 of the administrative reference code decide
                // the case: only "PL" continues, and any other value ends the rule for IE801.
                var countryCode = administrativeReferenceCode.Substring(2, 2);
                if (!countryCode.Equals("PL"))
                {
                    return;
                }

                bodyPath = "/IE801/Body/EADContainer/BodyEad";
                var dateOfDispatchPath = "/IE801/Body/EADContainer/Ead/DateOfDispatch";
                var dateOfDispatch = (string)xPath1.evaluate(dateOfDispatchPath, message, XPathConstants.STRING);

                // DateOfDispatch is parsed with the pattern yyyy-MM-dd, and the same pattern is
                // used for the other draft types below.
                dispatchDate = (new SimpleDateFormat("yyyy-MM-dd")).parse(dateOfDispatch);

            }
            else if (messageType.Equals(MessageType.PL814))
            {
                bodyPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                var dateOfDispatchPath = "/PL814/Body/SubmittedDraftOfDelivery/EadDraft/DateOfDispatch";
                var dateOfDispatch = (string)xPath1.evaluate(dateOfDispatchPath, message, XPathConstants.STRING);
                dispatchDate = (new SimpleDateFormat("yyyy-MM-dd")).parse(dateOfDispatch);
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                bodyPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                var dateOfDispatchPath = "/PL815/Body/SubmittedDraftOfEAD/EadDraft/DateOfDispatch";
                var dateOfDispatch = (string)xPath1.evaluate(dateOfDispatchPath, message, XPathConstants.STRING);
                dispatchDate = (new SimpleDateFormat("yyyy-MM-dd")).parse(dateOfDispatch);
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                // PL825 takes its date from Context.Movement, so it needs related movement
                // validation and returns without it.
                if (!Context.ValidateWithRelatedMessageAndMovement)
                    return;
                bodyPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                dispatchDate = new Date(Context.Movement.DateAndTimieOfDispatch);
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                bodyPath = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
                var dateOfDispatchPath = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DateOfDispatch";
                var dateOfDispatch = (string)xPath1.evaluate(dateOfDispatchPath, message, XPathConstants.STRING);
                dispatchDate = (new SimpleDateFormat("yyyy-MM-dd")).parse(dateOfDispatch);
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                bodyPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
                var dateOfDispatchPath = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/DateOfDispatch";
                var dateOfDispatch = (string)xPath1.evaluate(dateOfDispatchPath, message, XPathConstants.STRING);
                dispatchDate = (new SimpleDateFormat("yyyy-MM-dd")).parse(dateOfDispatch);
            }

            // For PL825 this path covers the BodyEad rows of all split groups in one list, and the
            // index in the error location counts across groups.
            var nodes = (NodeList)xPath1.evaluate(bodyPath, message, XPathConstants.NODESET);

            for (var i = 0; i < nodes.getLength(); i++)
            {
                var node = nodes.item(i);
                var productCode = (string)xPath1.evaluate("ExciseProductCode", node, XPathConstants.STRING);
                var cnCode = (string)xPath1.evaluate("CnCode", node, XPathConstants.STRING);
                // Items with these product codes are skipped and never reach the reference-data
                // lookup.
                if (productCode.Equals("S500") || productCode.Equals("N100") || productCode.Equals("N200")
                        || productCode.Equals("N300") || productCode.Equals("T001") || productCode.Equals("T002"))
                {
                    continue;
                }
                // The dispatch date found above is passed to the lookup, so the correspondence is
                // judged as of that date rather than the validation date.
                var cnCodeCorrect = refDataHelper.isCorrespondencesCnCodeValid(productCode, cnCode, dispatchDate);
                if (!cnCodeCorrect)
                {
                    var error = new SemanticError();
                    error.setRuleName("R211");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    error.setValueLocation(bodyPath + "[" + i + "]/CnCode");
                    error.setFoundValue(cnCode);
                    error.Message = string.Format("Kod Cn '{0}' nie jest zgodny z kodem akcyzowym '{1}'.", cnCode, productCode);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Checks that an item's GrossWeight is not smaller than its NetWeight for IE801, PL814,
        /// PL815 and PL825 item rows.
        /// </summary>
        internal void RuleR219()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath1 = taxPathFactory.newXpath();
            var xpath = "";
            if (messageType.Equals(MessageType.IE801))
            {
                xpath = "/IE801/Body/EADContainer/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                xpath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                xpath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                xpath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
            }

            var nodes2 = (NodeList)xPath1.evaluate(xpath, message, XPathConstants.NODESET);

            for (var j = 0; j < nodes2.getLength(); j++)
            {
                var node = nodes2.item(j);
                var value1 = (string)xPath1.evaluate("GrossWeight", node, XPathConstants.STRING);
                // An item without a gross weight, or with an empty one, is skipped.
                if (!string.IsNullOrEmpty(value1))
                {
                    var value2 = (string)xPath1.evaluate("NetWeight", node, XPathConstants.STRING);
                    // Both weights must be present before any number is parsed.
                    if (string.IsNullOrEmpty(value2))
                        continue;

                    var num1 = TypeConverter.ParseDecimal(value1);
                    var num2 = TypeConverter.ParseDecimal(value2);
                    // Equal weights pass. Example: GrossWeight 10.5 with NetWeight 12 gives an
                    // error that carries found value "10.5".
                    if (num1 < num2)
                    {
                        var error = new SemanticError();
                        error.setRuleName("R219");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        error.setValueLocation(xpath + "[" + j + "]/GrossWeight");
                        error.setFoundValue(value1);
                        // ExpectedValue is never set in this rule, so the message lookup gets
                        // whatever default the error object holds for it.
                        var message1 = new WebMessage().GetWebMessage("R219_GrossWeight_INCORRECT_CODE_VALUE",
                                error.ExpectedValue, error.FoundValue, error.Path);
                        error.Message = message1;
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }
    }
}
