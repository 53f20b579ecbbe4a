/*
 * Business-validation rules that read an incoming XML message through XPath and check its values
 * against fixed code lists, against each other or against the products of a related movement. Each
 * rule method takes the document and message type from the shared Context, creates its own XPath
 * evaluator, and reports each violation by filling a SemanticError and passing it to
 * MessageWrapper.AddResult. The private helpers hold the CN-code tables and trader-type matrices
 * that the DD rules consult. RulePL_ICAGProducts adds up declared quantities per excise product
 * code and compares each total with the movement's quantities, corrected by the report of receipt.
 * The DD rules check the duty-rate category against CN codes, and the consignor/consignee
 * trader-type pairing against the delivery mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.Context;


namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        #region PL Rules

        /// <summary>
        /// Checks a PL818 acquisition section in two passes. The first pass totals the declared
        /// quantity per excise product code and reports codes that are unknown to the movement. The
        /// second pass builds a per-code correction from the report-of-receipt items. Each total is
        /// then compared with the movement quantity plus that correction.
        /// </summary>
        internal void RulePL_ICAGProducts()
        {
            XmlDocument doc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            // The rule needs the related movement, which is cast to PL818Movement below, so it
            // does nothing when validation against the related movement is switched off.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            var pcnPathICAG = @"/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/IntraCommunityAcquisitionOfGoods";
            var pranPathBRE = @"/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";

            // A BOOLEAN evaluation of a node path is true when at least one node matches. The rule
            // therefore goes on only when the IntraCommunityAcquisitionOfGoods element exists.
            bool isPCN = (bool)xpath.evaluate(pcnPathICAG, doc, XPathConstants.BOOLEAN);

            if (!isPCN)
            {
                return;
            }

            // Products under the domestic trader and under the foreign trader both feed the same
            // per-code totals, so one code spread over both sections is summed together.
            List<string> paths = new List<string>()
            {
                @"/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/IntraCommunityAcquisitionOfGoods/DomesticTrader",
                @"/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/IntraCommunityAcquisitionOfGoods/ForeignTrader"
            };

            // Holds the running sum of declared quantities, keyed by excise product code. A code
            // gets an entry only once it has matched at least one movement product.
            Dictionary<string, decimal> ICAGProductQuantity = new Dictionary<string, decimal>();
            // This direct cast requires the movement held by the context to be a PL818Movement.
            List<MovementProduct> movementProducts = ((PL818Movement)Context.Movement).Products;

            foreach (string path in paths)
            {
                NodeList DomAndForTraderList = (NodeList)xpath.evaluate(path, doc, XPathConstants.NODESET);

                for (int k = 0; k < DomAndForTraderList.getLength(); k++)
                {
                    var DomAndForTrader = DomAndForTraderList.item(k);
                    NodeList ProdList = (NodeList)xpath.evaluate("Product", DomAndForTrader, XPathConstants.NODESET);

                    for (int i = 0; i < ProdList.getLength(); i ++)
                    {
                        // A STRING evaluation returns an empty string when the element is absent,
                        // so a product without a code is looked up as "".
                        var exciseProductCode = (string)xpath.evaluate("ExciseProductCode", ProdList.item(i), XPathConstants.STRING); 

                        var movementProductsMatchingExciseProductCode = movementProducts.Where(x => x.exciseProductCode == exciseProductCode);

                        // Codes with no counterpart in the movement are reported one by one and
                        // are left out of the quantity totals.
                        if (!movementProductsMatchingExciseProductCode.Any())
                        { 
                            var semanticError = new SemanticError();
                            semanticError.setRuleName("RulePL_ICAGProducts");
                            semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                            semanticError.setFoundValue(exciseProductCode);
                            // k and i are the zero-based loop counters of the trader node and of
                            // the product within that trader.
                            semanticError.setValueLocation(string.Format("{0}[{1}]/Product[{2}]/ExciseProductCode", path, k, i));

                            semanticError.Message = new WebMessage().GetWebMessage("RulePL_ICAGProducts", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                            MessageWrapper.AddResult(semanticError);
                        }
                        else
                        {
                            // Seeds the total at zero so that the += below works the first time a
                            // code is seen.
                            if (!ICAGProductQuantity.ContainsKey(exciseProductCode))
                            {
                                ICAGProductQuantity[exciseProductCode] = 0;
                            }
                            var quantity = TypeConverter.ParseDecimal((string)xpath.evaluate("Quantity", ProdList.item(i), XPathConstants.STRING));
                            // When an AdditionalQuantity element is present, its value replaces
                            // Quantity for this item. For example, Quantity 10 with
                            // AdditionalQuantity 4 adds 4 to the total.
                            var additionalQuantity = (bool)xpath.evaluate("AdditionalQuantity", ProdList.item(i), XPathConstants.BOOLEAN);
                            if (additionalQuantity)
                            {
                                quantity = TypeConverter.ParseDecimal((string)xpath.evaluate("AdditionalQuantity", ProdList.item(i), XPathConstants.STRING));
                            }
                            ICAGProductQuantity[exciseProductCode] += quantity;
                        }
                    }
                }
            }

            // Each BodyReportOfReceiptExport item adjusts the allowance for its own excise product
            // code. The adjustments are gathered per code in beRefPcnProductQuantity.
            var beRefPcnProducts = (NodeList)xpath.evaluate(@pranPathBRE, doc, XPathConstants.NODESET);
            var beRefPcnProductQuantity = new Dictionary<string, decimal>();

            for (int j = 0; j < beRefPcnProducts.getLength(); j++)
            {
                var beRefPcnProduct = beRefPcnProducts.item(j);
                string beRefpcnExciseProductCode = (string)xpath.evaluate("ExciseProductCode", beRefPcnProduct, XPathConstants.STRING);
                string indicatorOfShortageOrExcess = (string)xpath.evaluate("IndicatorOfShortageOrExcess", beRefPcnProduct, XPathConstants.STRING);
                string refusedQuantity = (string)xpath.evaluate("RefusedQuantity", beRefPcnProduct, XPathConstants.STRING);
                                
                // The shortage/excess indicator takes precedence. RefusedQuantity is considered
                // only when the indicator is empty.
                if (!string.IsNullOrEmpty(indicatorOfShortageOrExcess))
                {
                    var beRefPcnExcessOrShortage = (string)xpath.evaluate("ObservedShortageOrExcess", beRefPcnProduct, XPathConstants.STRING);

                    // An item that has an indicator but no observed value contributes nothing, not
                    // even its refused quantity.
                    if (string.IsNullOrEmpty(beRefPcnExcessOrShortage))
                    {
                        continue;
                    }
                    var observedShortageOrExcess = TypeConverter.ParseDecimal(beRefPcnExcessOrShortage);
                    var quantityToAdd = 0m;
                    // "E" adds the observed amount and any other non-empty indicator subtracts it.
                    // For example, an observed 3 gives +3 with "E" and -3 otherwise.
                    if (indicatorOfShortageOrExcess == "E")
                    {
                        quantityToAdd = observedShortageOrExcess;
                    }
                    else
                    {
                        quantityToAdd = -observedShortageOrExcess;
                    }

                    if (beRefPcnProductQuantity.ContainsKey(beRefpcnExciseProductCode))
                    {
                        beRefPcnProductQuantity[beRefpcnExciseProductCode] += quantityToAdd;
                    }
                    else
                    {
                        beRefPcnProductQuantity[beRefpcnExciseProductCode] = quantityToAdd;
                    }
                }
                else if (!string.IsNullOrEmpty(refusedQuantity))
                {
                    // A refused quantity always lowers the allowance for its code. A code seen
                    // here for the first time starts at the negated amount.
                    var quantityToSubtract = TypeConverter.ParseDecimal(refusedQuantity);

                    if (beRefPcnProductQuantity.ContainsKey(beRefpcnExciseProductCode))
                    {
                        beRefPcnProductQuantity[beRefpcnExciseProductCode] -= quantityToSubtract;
                    }
                    else
                    {
                        beRefPcnProductQuantity[beRefpcnExciseProductCode] = -quantityToSubtract;
                    }
                }
            }

            // Only codes that matched the movement in the first pass are checked. Correction
            // entries for codes that were never declared are ignored.
            foreach (var productQuantity in ICAGProductQuantity)
            {
                // For each movement product, AdditionalQuantity is used when it is not null and
                // Quantity otherwise. This mirrors the choice made on the message side.
                decimal productQuantitySum = movementProducts.Where(x => x.exciseProductCode == productQuantity.Key).Sum(x => x.AdditionalQuantity != null ?
                    TypeConverter.ParseDecimal(x.AdditionalQuantity) : TypeConverter.ParseDecimal(x.Quantity));
                // Codes with no report-of-receipt entry get a correction of zero.
                decimal beRefPcnProductQuantitySum = beRefPcnProductQuantity.ContainsKey(productQuantity.Key) ?
                    beRefPcnProductQuantity[productQuantity.Key] : 0m;

                // Only a strict excess is an error. For example, with 12 declared and 10 in the
                // movement, an excess of 3 gives 12 > 13, so there is no error. A shortage of 3
                // gives 12 > 7, so an error is raised. A total exactly equal to the limit passes.
                if (productQuantity.Value > productQuantitySum + beRefPcnProductQuantitySum)
                {
                    var semanticError = new SemanticError();
                    semanticError.setRuleName("RulePL_ICAGProducts");
                    semanticError.setErrorCode(SemanticErrorCode.OTHER);
                    semanticError.setFoundValue(productQuantity.Key);
                    // The location names the whole acquisition section, and FoundValue carries the
                    // offending excise product code.
                    semanticError.setValueLocation(string.Format("/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/IntraCommunityAcquisitionOfGoods"));

                    semanticError.Message = new WebMessage().GetWebMessage("RulePL_ICAGProducts_QuantityExceeded", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Rejects an IE813 change of destination whose new DestinationTypeCode is one of the three
        /// codes in the list.
        /// </summary>
        internal void RulePL_ChangedDestinationTypeCode()
        {
            var invAllowedValuesDestinationTypeCodes = new string[] { "5", "7", "8" };
            XmlDocument doc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();
            string path = "";

            // The path is set only for IE813 messages.
            if (messageType.Equals(MessageType.IE813))
            {
                path = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
            }

            // When DestinationTypeCode is absent, the result is an empty string, which is not in
            // the list, so no error is raised.
            var forbiddenDestination = (string)xpath.evaluate(path, doc, XPathConstants.STRING);
            if (invAllowedValuesDestinationTypeCodes.Contains(forbiddenDestination))
            {
                var semanticError = new SemanticError();

                semanticError.setRuleName("PL_ChangedDestinationTypeCode");
                semanticError.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE);
                semanticError.setValueLocation(path);
                
                // The message text is written directly here instead of being taken from
                // WebMessage.
                semanticError.Message = string.Format("Wartość \"{0}\" jest niezgodna ze specyfikacją.", forbiddenDestination);

                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// Reports every repeated LocalReferenceNumber among the SplitDetailsEad entries of a PL825
        /// message.
        /// </summary>
        internal void RulePL_UniqueLrns()
        {
            XmlDocument doc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            var xPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
            NodeList splitDetailsEadNodes = (NodeList)xpath.evaluate(xPath, doc, XPathConstants.NODESET);

            var lrnList = new HashSet<string>();

            // index counts the SplitDetailsEad nodes from zero in the order they are enumerated.
            // It is used only to build the error location.
            int index = 0;
            foreach (Node splitDetailsEad in splitDetailsEadNodes)
            {
                var lrn = (string)xpath.evaluate("LocalReferenceNumber", splitDetailsEad, XPathConstants.STRING);
                // The first occurrence of a value is never reported, but each later repeat is. For
                // example, LRNs A, B, A, A give errors at index 2 and index 3.
                if (lrnList.Contains(lrn))
                {
                    SemanticError semanticError = new SemanticError();

                    semanticError.setRuleName("RulePL_UniqueLrns");
                    semanticError.setErrorCode(SemanticErrorCode.DUPLICATE_LRN);
                    semanticError.setFoundValue(lrn);
                    semanticError.setValueLocation(string.Format("{0}[{1}]/LocalReferenceNumber", xPath, index));

                    semanticError.Message = "Numery LRN podane w sekcji 2a muszą być unikalne";

                    MessageWrapper.AddResult(semanticError);
                }
                // This runs for duplicates too. HashSet.Add simply returns false when the value is
                // already present, so the set is unchanged.
                lrnList.Add(lrn);
                index++;
            }
        }

        /// <summary>
        /// Returns true when the CN code starts with any of the four-digit prefixes, or equals
        /// "2710" followed exactly by one of the listed suffixes. For example, "27090010" matches
        /// by prefix, and "27101964" matches by the exact concatenation "2710" + "1964".
        /// </summary>
        private bool IsCnCodeZeroRatedExciseTax(string cnCode)
        {
            var startsWithValues = new string[]{
                "2705", "2706", "2707", "2708", "2709", "2711", "2712", "2713",
                "2714", "2715", "2901", "2902", "3403", "3811", "3817"
            };

            // These entries are only ever appended to "2710" and compared for equality, so a
            // longer code such as "271019640" does not match.
            var CnCodesPath = new string[]{
                "1211", "1215", "1221", "1225", "1251", "1259", "1290", "1911",
                "1915", "1929", "1931", "1951", "1955", "1962", "1964", "1968",
                "1985", "ex1999", "2031", "2035", "2039", "9100", "9900"
            };

            var isCNCodeOK = false;
            foreach (var startsWithValue in startsWithValues)
            {
                if (cnCode.StartsWith(startsWithValue))
                {
                    isCNCodeOK = true;
                    break;
                }
            }
            // The second loop runs even when the first has already matched. It can only set the
            // flag to true, never back to false.
            foreach (var cnPath in CnCodesPath)
            {
                if (cnCode == "2710" + cnPath)
                {
                    isCNCodeOK = true;
                    break;
                }
            }
            return isCNCodeOK;
        }

        /// <summary>
        /// For each goods item of a DD815 or DD815B draft, checks that the item fits the declared
        /// ExciseDutyRate. Rate "1" requires a CN code accepted by IsCnCodeReleased. Rate "2"
        /// requires an excise product code starting with "E" together with a CN code accepted by
        /// IsCnCodeZeroRatedExciseTax. Any other rate value is not checked.
        /// </summary>
        internal void RuleDD_ExciseDutyRateAndExciseProductCode()
        {
            XmlDocument doc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            var pathToExciseDutyRate = "";
            var pathToMovementGoods = "";
            var pathToGoodsExciseProductCode = "ExciseProductCode";
            var pathToGoodsCnCode = "CnCode";

            // Paths are set only for DD815 and DD815B.
            if (messageType.Equals(MessageType.DD815))
            {
                pathToExciseDutyRate = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/ExciseDutyRate";
                pathToMovementGoods = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                pathToExciseDutyRate = "/DD815B/Body/SubmittedDraftOfEDD/DDDraft/ExciseDutyRate";
                pathToMovementGoods = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
            }

            //E.V.D.010.060 ExciseDutyRate
            var exciseDutyRate = (string)xpath.evaluate(pathToExciseDutyRate, doc, XPathConstants.STRING);
            NodeList goods = (NodeList)xpath.evaluate(pathToMovementGoods, doc, XPathConstants.NODESET);

            for (int goodIndex = 0; goodIndex < goods.getLength(); goodIndex++)
            {
                Node good = goods.item(goodIndex);
                string goodExciseProductCode = (string)xpath.evaluate(pathToGoodsExciseProductCode, good, XPathConstants.STRING);
                //E.V.D.010.270 CnCode cnCode. 
                string cnCode = (string)xpath.evaluate(pathToGoodsCnCode, good, XPathConstants.STRING);

                // The rate is read once for the whole document and applied to every goods item.
                if (exciseDutyRate.Equals("1"))
                {
                    //o kategoria zwolaniania z akcyzy
                    if (!IsCnCodeReleased(cnCode))
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleDD_ExciseDutyRateAndExciseProductCode");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setValueLocation(pathToMovementGoods + "[" + goodIndex + "]/" + pathToGoodsExciseProductCode);
                        semanticError.FoundValue = cnCode;
                        var message = string.Format("Towar {0} o kodzie CN {1} nie jest zwolniony z akcyzy ze względu na przeznaczenie. Nie można użyc tego towaru gdy pole ExciseDutyRate ma wartość '1'",
                            goodExciseProductCode, cnCode);
                        semanticError.Message = message;
                        MessageWrapper.AddResult(semanticError);
                    }
                }
                else if (exciseDutyRate.Equals("2"))
                {
                    // Either failing condition raises the error. For example, excise code "E300"
                    // with CN "27101964" passes, while "W200" fails whatever its CN code.
                    if (!goodExciseProductCode.StartsWith("E") || !IsCnCodeZeroRatedExciseTax(cnCode))
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleDD_ExciseDutyRateAndExciseProductCode");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setValueLocation(pathToMovementGoods + "[" + goodIndex + "]/" + pathToGoodsExciseProductCode);
                        semanticError.FoundValue = cnCode;
                        var message = string.Format("Towar {0} o kodzie CN {1} nie jest objęty zerową stawką produktu akcyzowego. Nie można użyc tego towaru gdy pole ExciseDutyRate ma wartość '2'",
                            goodExciseProductCode, cnCode);
                        semanticError.Message = message;
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Tries three tests in order and returns at the first hit: an exact match on a full code,
        /// then a prefix match, then an inclusive numeric interval. For example, "24021000" matches
        /// exactly, "22030010" matches by prefix, and "15100000" falls inside the interval
        /// 15010000–15180099.
        /// </summary>
        private bool IsCnCodeReleased(string cnCode)
        {
            string[] commonCustomsCodes =
            {
                "24021000", "24022010", "24022090", "24029000", "24031100",
                "24031910", "24031990", "24039100"
            };

            string[] CnCodesXXXPath =
            {
                "2203", "2204", "2205", "2206", "2207", "2208", "240399",
                "2701", "2702", "2704", "2705", "2708", "2710",
                "2711", "2901", "382600"
            };

            var CnCodesXXXXPathsIntervalStart = new List<Tuple<int, int>>{
                new Tuple<int, int>(15010000, 15180099), new Tuple<int, int>(27101943, 27101948),
                new Tuple<int, int>(27101951, 27101968), new Tuple<int, int>(27101971, 27101983),
                new Tuple<int, int>(27101987, 27101999), new Tuple<int, int>(27102011, 27102019),
                new Tuple<int, int>(27102031, 27102039), new Tuple<int, int>(27111211, 27111900)
            };

            if (commonCustomsCodes.Contains(cnCode))
            {
                return true;
            }

            foreach (string startsWithValue in CnCodesXXXPath)
            {
                if (cnCode.StartsWith(startsWithValue))
                {
                    return true;
                }
            }

            // A code that does not parse as an int, such as an empty or non-numeric string, skips
            // the interval test and yields false.
            int cnCodeToNumber = 0;
            //czasami cn-code może nie przejść konwersji bo ma złą wartość
            if (int.TryParse(cnCode, out cnCodeToNumber))
            {
                foreach (var cnCodesXXXXPath in CnCodesXXXXPathsIntervalStart)
                {
                    // Both bounds are inclusive, so 27111211 and 27111900 themselves are accepted.
                    if (cnCodeToNumber >= cnCodesXXXXPath.Item1 && cnCodeToNumber <= cnCodesXXXXPath.Item2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks that the deliveryTraderType of the consignor and the consignee in a DD815 draft
        /// form an allowed pairing for the delivery mode and duty rate. A trader of type "5" is
        /// replaced by the type of its place-of-dispatch or delivery-place section. When that
        /// section is missing, the rule reports it and stops.
        /// </summary>
        internal void RuleDD_ConsignorType()
        {
            XmlDocument doc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            var pathToConsignor = "";
            var pathToPlaceOfDispatch = "";
            var pathToConsignee = "";
            var pathToDeliveryPlace = "";
            var pathToExciseDutyRate = "";
            var pathToDeliveryDocumentModeWhenImport = "";

            // Paths are filled in only for DD815.
            if (messageType.Equals(MessageType.DD815))
            {
                pathToConsignor = "/DD815/Body/SubmittedDraftOfEDD/ConsignorTrader";
                pathToPlaceOfDispatch = "/DD815/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader";
                pathToConsignee = "/DD815/Body/SubmittedDraftOfEDD/ConsigneeTrader";
                pathToDeliveryPlace = "/DD815/Body/SubmittedDraftOfEDD/DeliveryPlaceTrader";
                pathToExciseDutyRate = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/ExciseDutyRate";
                pathToDeliveryDocumentModeWhenImport = "/DD815/Body/SubmittedDraftOfEDD/DDDraft/DeliveryDocumentMode";
            }

            var exciseDutyRate = (string)xpath.evaluate(pathToExciseDutyRate, doc, XPathConstants.STRING);
            // A BOOLEAN evaluation is true when DeliveryDocumentMode exists, and then its text is
            // used. When it is absent, the mode defaults to "0", which is delivery.
            var deliveryDocumentMode = (bool)xpath.evaluate(pathToDeliveryDocumentModeWhenImport, doc, XPathConstants.BOOLEAN) ?
                (string)xpath.evaluate(pathToDeliveryDocumentModeWhenImport, doc, XPathConstants.STRING) : "0";
            var placeOfDispatch = (bool)xpath.evaluate(pathToPlaceOfDispatch, doc, XPathConstants.BOOLEAN);
            var deliveryPlace = (bool)xpath.evaluate(pathToDeliveryPlace, doc, XPathConstants.BOOLEAN);
            var consignorType = GetTraderType(doc, xpath, pathToConsignor);
            var consigneeType = GetTraderType(doc, xpath, pathToConsignee);

            // Builds the INEXISTENT_ENTITY error that is used when a type "5" trader has no
            // accompanying place section. traderKind is inserted into the message.
            Func<string, string, SemanticError> commonErrorMessage = (string errorPlace, string traderKind) => {
                var semanticError = new SemanticError();
                semanticError.setRuleName("RuleDD_ConsignorType");
                semanticError.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
                semanticError.setValueLocation(errorPlace);
                semanticError.Message = string.Format("Podmiot {0} nie ma podanego składu podatkowego", traderKind);
                return semanticError;
            };

            // For a type "5" consignor, the effective type is taken from PlaceOfDispatchTrader. If
            // that section is absent, the error is added and the rule returns, so the consignee
            // and the pairing are not checked.
            if (consignorType == "5")
            {
                //tylko wtedy gdy deklaruje swój SP
                if (!placeOfDispatch)
                {
                    MessageWrapper.AddResult(commonErrorMessage(pathToPlaceOfDispatch, "wysyłający"));
                    return;
                }

                consignorType = GetTraderType(doc, xpath, pathToPlaceOfDispatch);
            }

            // The consignee side works the same way, using DeliveryPlaceTrader.
            if (consigneeType == "5")
            {
                //tylko wtedy gdy deklaruje swój SP
                if (!deliveryPlace)
                {
                    MessageWrapper.AddResult(commonErrorMessage(pathToDeliveryPlace, "odbierający"));
                    return;
                }

                consigneeType = GetTraderType(doc, xpath, pathToDeliveryPlace);
            }

            // Mode "0" checks the delivery matrix, "2" checks only the consignor for import, and
            // "1" checks the return pairs. Any other mode value produces no check.
            switch (deliveryDocumentMode)
            {
                //dostawa
                case "0":
                    if (!CheckIfTraderTypesAreCorrectForDelivery(consignorType, consigneeType, exciseDutyRate))
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleDD_ConsignorType");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // The location points at PlaceOfDispatchTrader whenever that section is
                        // present, and at ConsignorTrader otherwise.
                        semanticError.setValueLocation((placeOfDispatch ? pathToPlaceOfDispatch : pathToConsignor) + "/@deliveryTraderType");
                        semanticError.FoundValue = consignorType;
                        var message = string.Format("Typ podmiotu \"{0}\" nie może wykonywać dostaw do podmiotu o typie \"{1}\" dla klasy towarów pod względem obowiązku akcyzowego równego \"{2}\"",
                            traderDescriptions[consignorType], traderDescriptions[consigneeType], exciseDutyRate);
                        semanticError.Message = message;
                        MessageWrapper.AddResult(semanticError);
                    }
                    break;
                //import
                case "2":
                    // Import ignores the consignee and the duty rate and tests only the consignor
                    // type against allowedImportTraderTypes.
                    if (!CheckIfTraderTypesAreCorrectForImport(consignorType))
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleDD_ConsignorType");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setValueLocation((placeOfDispatch ? pathToPlaceOfDispatch : pathToConsignor) + "/@deliveryTraderType");
                        semanticError.FoundValue = consignorType;
                        var message = string.Format("Typ podmiotu \"{0}\" nie może wykonywać dostaw do podmiotu o typie \"{1}\" przy Imporcie",
                            traderDescriptions[consignorType], traderDescriptions[consigneeType], exciseDutyRate);
                        semanticError.Message = message;
                        MessageWrapper.AddResult(semanticError);
                    }
                    break;
                //zwrot
                case "1":
                    // A return uses the fixed pairs in CheckIfTraderTypesAreCorrectForReturn,
                    // whatever the duty rate.
                    if (!CheckIfTraderTypesAreCorrectForReturn(consignorType, consigneeType))
                    {
                        var semanticError = new SemanticError();
                        semanticError.setRuleName("RuleDD_ConsignorType");
                        semanticError.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        semanticError.setValueLocation((placeOfDispatch ? pathToPlaceOfDispatch : pathToConsignor) + "/@deliveryTraderType");
                        semanticError.FoundValue = consignorType;
                        var message = string.Format("Typ podmiotu \"{0}\" nie może wykonywać dostaw do podmiotu o typie \"{1}\" przy Zwrocie",
                            traderDescriptions[consignorType], traderDescriptions[consigneeType], exciseDutyRate);
                        semanticError.Message = message;
                        MessageWrapper.AddResult(semanticError);
                    }
                    break;
            }
        }

        /// <summary>
        /// Evaluates the path, takes the first matching node and returns its deliveryTraderType
        /// attribute, read through the node's navigator with an empty namespace.
        /// </summary>
        private string GetTraderType(XmlDocument document, XPath xPath, string path)
        {
            NodeList traderNodeList = (NodeList)xPath.evaluate(path, document, XPathConstants.NODESET);
            Node trader = traderNodeList.First();
            return trader.XPathNavigator.GetAttribute("deliveryTraderType", "");
        }

        /// <summary>
        /// Does the same attribute read as the overload above, but on a node that has already been
        /// selected.
        /// </summary>
        private string GetTraderType(Node trader)
        {
            return trader.XPathNavigator.GetAttribute("deliveryTraderType", "");
        }

        /// <summary>
        /// Returns the text value of the trader's Traderid child element, read through that node's
        /// navigator.
        /// </summary>
        private string GetTraderId(Node trader, XPath xPath)
        {
            Node traderId = (Node)xPath.evaluate("Traderid", trader, XPathConstants.NODE);
            return traderId.XPathNavigator.Value;
        }

        /// <summary>
        /// Allowed pairs when the duty rate is "1": consignor 1 to consignee 3, 7 or 8; consignor 3
        /// to 7 or 8; consignor 2 to 7, 8 or 4. Allowed pairs when the rate is "2": 1 to 4, 4 to 1,
        /// and 2 to 4. Every other rate or pairing returns false. For example, consignor 3 to
        /// consignee 4 at rate "1" is rejected.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForDelivery(string consignorType, string consigneeType, string exciseDutyRate)
        {
            if (exciseDutyRate == "1")
            {
                switch (consignorType)
                {
                    case "1": if (consigneeType == "3" || consigneeType == "7" || consigneeType == "8")
                                return true;
                            break;
                    case "3": if (consigneeType == "7" || consigneeType == "8")
                                return true;
                            break;
                    case "2": if (consigneeType == "7" || consigneeType == "8" || consigneeType == "4")
                                return true;
                            break;
                }
            }
            else if (exciseDutyRate == "2")
            {
                switch (consignorType)
                {
                    case "1": if (consigneeType == "4")
                                return true;
                            break;
                    case "4": if (consigneeType == "1")
                                return true;
                            break;
                    case "2": if (consigneeType == "4")
                                return true;
                            break;
                }
            }
            return false;
        }

        /// <summary>
        /// Succeeds only when the consignor type is contained in allowedImportTraderTypes.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForImport(string consignorType)
        {
            return allowedImportTraderTypes.Contains(consignorType);
        }

        /// <summary>
        /// Accepts a return from consignor 1 or 3 to consignee 7 or 8, or from consignor 1 to
        /// consignee 3. For example, 3 to 7 passes, but 3 to 1 fails.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForReturn(string consignorType, string consigneeType)
        {
            return (((consignorType == "3" || consignorType == "1") && (consigneeType == "7" || consigneeType == "8")) ||
                (consignorType == "1" && consigneeType == "3"));
        }

        #endregion
    }
}
