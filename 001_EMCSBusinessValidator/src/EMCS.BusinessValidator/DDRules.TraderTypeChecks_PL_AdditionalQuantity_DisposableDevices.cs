/*
 * Gives the DD message rules their trader-type predicates, trader and place consistency checks,
 * CN-code classifiers and identifier helpers, plus four rule entry points. The rule methods read
 * Context.Message through XPath and walk the goods items. They either pass each item, with its
 * indexed path, to a per-item check or compare values themselves. The DD818 and DD818B rules also
 * read Context.RelatedMessage (DD801 or DD801B) and return at once unless
 * Context.ValidateWithRelatedMessageAndMovement is set. Findings are collected by adding
 * SemanticError objects to MessageWrapper, so one call can record several errors without stopping.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using static EMCS.BusinessValidator.Types.SemanticErrorCode;
using static EMCS.BusinessValidator.Utils.RulesConstants;
using static EMCS.BusinessValidator.XPaths.CommonPaths;

namespace EMCS.BusinessValidator
{
    //Reguły semantyczne dla wiadomości DD
    public partial class DDRules : BaseRules
    {
        /// <summary>
        /// Returns true when the consignor/consignee pair is allowed for a delivery at the given
        /// excise duty rate. Any unmatched rate or consignor falls through to false.
        /// isEmptyCollective only matters under EXCISE_DUTY_RATE_1, where it accepts consignor
        /// types 1, 3 and 2 whatever the consignee.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForDelivery(string consignorType, string consigneeType, string exciseDutyRate, bool isEmptyCollective = false)
        {
            // Under rate 1 each accepted consignor lists its own consignee set. For example,
            // consignor TRADER_TYPE_3 with consignee TRADER_TYPE_8 returns true, but with
            // TRADER_TYPE_3 it breaks out of the switch and ends at false.
            if (exciseDutyRate == EXCISE_DUTY_RATE_1)
            {
                //Dostawa produktów objętych stawkami akcyzy
                switch (consignorType)
                {
                    case TRADER_TYPE_1:
                        // The break is taken only when the flag is off and the consignee is none
                        // of the five listed types. Otherwise the case returns true.
                        if (!isEmptyCollective && !(consigneeType == TRADER_TYPE_3 || consigneeType == TRADER_TYPE_7 || consigneeType == TRADER_TYPE_8 || consigneeType == TRADER_PN || consigneeType == TRADER_ZPF)) { break; }
                        return true;
                    case TRADER_TYPE_3:
                        if (!isEmptyCollective && !(consigneeType == TRADER_TYPE_7 || consigneeType == TRADER_TYPE_8)) { break; }
                        return true;
                    case TRADER_TYPE_2:
                        // This is the same test as the cases above, written as a positive return
                        // instead of a negated break.
                        if (isEmptyCollective || consigneeType == TRADER_TYPE_7 || consigneeType == TRADER_TYPE_8) { return true; }
                        break;
                }
            }
            else if (exciseDutyRate == EXCISE_DUTY_RATE_2)
            {
                //Dostawa produktów, dla których określono wielkość akcyzy za pomocą stawki "0"
                switch (consignorType)
                {
                    // Under rate 2 both consignor types share one rule: only consignee
                    // TRADER_TYPE_4 is accepted. isEmptyCollective is not consulted here.
                    case TRADER_TYPE_1:
                    case TRADER_TYPE_2:
                        if (consigneeType == TRADER_TYPE_4) { return true; }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Accepts consignor type 3 or 1 together with consignee type 7 or 8. The rule is the same
        /// pair set as the airport check below.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForDeliveryFromContainer(string consignorType, string consigneeType)
        {
            return (consignorType == TRADER_TYPE_3 || consignorType == TRADER_TYPE_1) && (consigneeType == TRADER_TYPE_7 || consigneeType == TRADER_TYPE_8);
        }

        /// <summary>
        /// Accepts exactly one pairing; every other combination, including empty strings, gives
        /// false.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForDeliveryOfCarbonicProducts(string consignorType, string consigneeType)
        {
            //typ podmiotu wysyłającego to 9
            //typ podmiotu odbierającego to 8
            return consignorType == TRADER_TYPE_9 && consigneeType == TRADER_TYPE_8;
        }

        private bool CheckIfTraderTypesAreCorrectForDeliveryOnAirport(string consignorType, string consigneeType)
        {
            //typy podmiotu wysyłającego to 3 i 1
            //typy podmiotu odbierającego to 7 i 8
            return (consignorType == TRADER_TYPE_3 || consignorType == TRADER_TYPE_1) && (consigneeType == TRADER_TYPE_7 || consigneeType == TRADER_TYPE_8);
        }

        /// <summary>
        /// Accepts only consignor type 4 with consignee type 8.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForExport(string consignorType, string consigneeType)
        {
            //typ podmiotu wysyłającego to 4
            //typ podmiotu odbierającego to 8
            return consignorType == TRADER_TYPE_4 && consigneeType == TRADER_TYPE_8;
        }

        /// <summary>
        /// Only the consignor is checked, by membership in the _allowedImportAndExportTraderTypes
        /// collection; the consignee plays no part in import.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForImport(string consignorType)
        {
            return _allowedImportAndExportTraderTypes.Contains(consignorType);
        }

        /// <summary>
        /// Mirrors the delivery check for returns but has no collective flag. Rate 1 allows
        /// consignor 1 to consignees 3, 7 or 8, and consignor 3 to consignees 7 or 8. Rate 2 allows
        /// only the single pair consignor 1 to consignee 4.
        /// </summary>
        private bool CheckIfTraderTypesAreCorrectForReturn(string consignorType, string consigneeType, string exciseDutyRate)
        {
            if (exciseDutyRate == EXCISE_DUTY_RATE_1)
            {
                //Zwrot produktów objętych stawkami akcyzy
                switch (consignorType)
                {
                    case TRADER_TYPE_1:
                        // Falls out of the switch, and so to false, unless the consignee is 3, 7
                        // or 8.
                        if (consigneeType != TRADER_TYPE_3 && consigneeType != TRADER_TYPE_7 && consigneeType != TRADER_TYPE_8) { break; }
                        return true;
                    case TRADER_TYPE_3:
                        if (consigneeType == TRADER_TYPE_7 || consigneeType == TRADER_TYPE_8) { return true; }
                        break;
                }
            }
            else if (exciseDutyRate == EXCISE_DUTY_RATE_2 && consignorType == TRADER_TYPE_1 && consigneeType == TRADER_TYPE_4)
            {
                //Zwrot produktów, dla których określono wielkość akcyzy za pomocą stawki "0"
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds a NOT_SUPPORTED_CODE_VALUE error pointing at the trader-type attribute under path
        /// when the trader is TRADER_TYPE_1. Any other type adds nothing.
        /// </summary>
        private void CheckTraderSP(string path, string traderType)
        {
            if (traderType == TRADER_TYPE_1)
            {
                // The error path is built by appending "/@" and the attribute name, so it
                // addresses the type attribute rather than the trader element.
                MessageWrapper.AddResult(new SemanticError()
                {
                    RuleName = "RuleDD_TraderAndPlaceTypesRestrictions",
                    SemanticErrorCode = NOT_SUPPORTED_CODE_VALUE,
                    Path = path + "/@" + DeliveryTraderType,
                    Message = "Skład podatkowy nie może być wysyłającym i/lub odbierającym."
                });
            }
        }

        /// <summary>
        /// Checks one side of the movement (consignor when isConsignor is true, otherwise
        /// consignee) against its place section. The if/else-if chain picks exactly one trader
        /// rule. The place-type check at the end runs independently, so one call can add up to
        /// three errors.
        /// </summary>
        private void CheckTraderTypes(bool isConsignor, string traderType, string traderId, string traderPath, bool placeExists, string placeType, string placeId, string placePath)
        {
            //typ składu podatkowego niedozwolony w sekcji
            List<string> traderExceptionTypeList = new List<string> { TRADER_TYPE_1 };
            // Type 5 is allowed on a trader (it is handled below) but is rejected when it appears
            // as a place type.
            List<string> placeExceptionTypeList = new List<string> { TRADER_TYPE_5 };
            // Shared builder for "type not allowed in section" errors. traderKind is the section
            // label used in the message, and type is looked up in traderDescriptions for its
            // display text.
            System.Func<string, string, string, SemanticError> traderTypeNotAllowedError = (errorPlace, traderKind, type) =>
                new SemanticError()
                {
                    RuleName = "RuleDD_TraderAndPlaceTypesRestrictions",
                    SemanticErrorCode = INCORRECT_CODE_VALUE,
                    Path = errorPlace + "/@" + DeliveryTraderType,
                    Message = "W sekcji '" + traderKind + "' nie można podać typu '" + traderDescriptions[type] + "'"
                };
            //sprawdzanie typu składu wybranego w podmiocie
            if (traderExceptionTypeList.Contains(traderType))
            {
                // A TRADER_TYPE_1 trader is reported and the remaining trader checks are skipped;
                // the place-type check at the end still runs.
                MessageWrapper.AddResult(traderTypeNotAllowedError(traderPath, "Podmiot " + (isConsignor ? "wysyłający" : "odbierający"), traderType));
            }
            //sprawdzanie podmiotu
            else if (traderType == TRADER_TYPE_5)
            {
                // A type 5 trader requires a place section whose type is TRADER_TYPE_1. For
                // example, with no place, or with place type 3, an INEXISTENT_ENTITY error is
                // added at placePath. Type and id equality with the place are not checked in this
                // branch.
                if (!placeExists || placeType != TRADER_TYPE_1)
                {
                    MessageWrapper.AddResult(new SemanticError()
                    {
                        RuleName = "RuleDD_TraderAndPlaceTypesRestrictions",
                        SemanticErrorCode = INEXISTENT_ENTITY,
                        Path = placePath,
                        Message = "Sekcja 'Miejsce " + (isConsignor ? "wysyłki" : "odbioru") + "' jest obowiązkowa gdy podmiot " + (isConsignor ? "wysyłający" : "odbierający") + " ma typ 'Właściciel składu'"
                    });
                }
            }
            //sprawdzanie miejsca istnieje w przypadku jeżeli nie jest to "właściciel składu". Zabezpieczenie przed przekazaniem pustego miejsca.
            else if (placeExists)
            {
                // For other trader types the place, when present, must repeat the trader's type.
                // Expected and found values are both recorded for the report.
                if (traderType != placeType)
                {
                    MessageWrapper.AddResult(new SemanticError()
                    {
                        RuleName = "RuleDD_TraderAndPlaceTypesRestrictions",
                        SemanticErrorCode = INCORRECT_CODE_VALUE,
                        Path = placePath,
                        ExpectedValue = traderType,
                        FoundValue = placeType,
                        Message = "W sekcji 'Miejsce " + (isConsignor ? "wysyłki" : "odbioru") + "' typ podmiotu musi być zgodny z podmiotem " + (isConsignor ? "wysyłający" : "odbierający")
                    });
                }
                // The place identifier must also match the trader identifier exactly. A mismatch
                // in both type and id yields two separate errors.
                if (traderId != placeId)
                {
                    MessageWrapper.AddResult(
                        new SemanticError()
                        {
                            RuleName = "RuleDD_TraderAndPlaceTypesRestrictions",
                            SemanticErrorCode = INCORRECT_CODE_VALUE,
                            Path = placePath,
                            ExpectedValue = traderId,
                            FoundValue = placeId,
                            Message = "W sekcji 'Miejsce " + (isConsignor ? "wysyłki" : "odbioru") + "' identyfikator podmiotu musi być zgodny z podmiotem " + (isConsignor ? "wysyłający" : "odbierający")
                        }
                    );
                }
            }
            //sprawdzanie miejsca wysyłki i receptora
            if (placeExists && placeExceptionTypeList.Contains(placeType))
            {
                // This runs after the chain above, so a type 5 place is reported even when a type
                // and id mismatch was already recorded.
                MessageWrapper.AddResult(traderTypeNotAllowedError(placePath, "Miejsce " + (isConsignor ? "wysyłki" : "odbioru"), placeType));
            }
        }

        /// <summary>
        /// Evaluates the Traderid path relative to the given trader node and returns the text value
        /// of the first result.
        /// </summary>
        private string GetTraderId(XPath xPath, Node trader)
        {
            return ((Node)xPath.Evaluate(Traderid, trader, XPathConstants.NODE)).XPathNavigator.Value;
        }

        private string GetTraderId(XmlDocument document, XPath xPath, string path)
        {
            // Takes the first node matched by path in the whole document and reads its identifier
            // through the node overload.
            Node trader = ((NodeList)xPath.Evaluate(path, document, XPathConstants.NODESET)).First();
            return GetTraderId(xPath, trader);
        }

        /// <summary>
        /// Prefers the optional node's value and falls back to the other node. It returns
        /// string.Empty when both are null or have empty values, so callers never receive null from
        /// here.
        /// </summary>
        private string GetTraderIdFromOptionalNodeOrNode(Node node, Node optionalNode)
        {
            if (optionalNode != null && !string.IsNullOrEmpty(optionalNode.XPathNavigator.Value))
            {
                return optionalNode.XPathNavigator.Value;
            }
            if (node != null && !string.IsNullOrEmpty(node.XPathNavigator.Value))
            {
                return node.XPathNavigator.Value;
            }
            return string.Empty;
        }

        private string GetTraderType(Node trader)
        {
            // Reads the trader-type attribute in the empty namespace directly from the trader
            // element.
            return trader.XPathNavigator.GetAttribute(DeliveryTraderType, string.Empty);
        }

        private string GetTraderType(XmlDocument document, XPath xPath, string path)
        {
            // Like the id lookup, this uses the first match of path in the document.
            Node trader = ((NodeList)xPath.Evaluate(path, document, XPathConstants.NODESET)).First();
            return GetTraderType(trader);
        }

        /// <summary>
        /// Returns true only for DELIVERY_CLOSING_FLAG_DOREJESTROWANIE; every other value,
        /// including empty, gives false.
        /// </summary>
        private bool IsClosingFlagExemptedFromUsage(string deliveryClosingFlag)
        {
            //flaga jest wykorzystywana ale ze wszystkimi wartościami które w przyszłości przyjmie
            if (deliveryClosingFlag == DELIVERY_CLOSING_FLAG_DOREJESTROWANIE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the CN code appears in any of three tables, tried in order: exact
        /// match, prefix match, then numeric range. For example, "22030001" is not in the exact
        /// list but starts with "2203", so it returns true at the prefix loop.
        /// </summary>
        private bool IsCnCodeReleased(string cnCode)
        {
            string[] completeCnCodes = { "24021000", "24022010", "24022090", "24029000", "24031100", "24031910", "24031990", "24039100", "29051100", "33029010", "38111900", "38119000", "38248900", "38249200" };
            string[] cnCodeBeginnings = { "2203", "2204", "2205", "2206", "2207", "2208", "2402", "2403", "2404", "2701",
        "2702", "2704", "2705", "2707", "2708", "2710", "2711", "2712", "2713", "2901", "2902", "3403", "381111", "382499", "382600" };
            // The bounds are inclusive and compared as integers. "15100000" parses to 15100000,
            // which lies between 15010000 and 15180099, so it returns true.
            List<System.Tuple<int, int>> cnCodeRanges = new List<System.Tuple<int, int>>() { new System.Tuple<int, int>(15010000, 15180099) };
            if (completeCnCodes.Contains(cnCode))
            {
                return true;
            }
            foreach (string cnCodeBeginning in cnCodeBeginnings)
            {
                if (cnCode.StartsWith(cnCodeBeginning))
                {
                    return true;
                }
            }
            // The range test is reached only when no earlier table matched. A code that does not
            // parse as an int skips it and returns false.
            if (int.TryParse(cnCode, out int result))
            {
                foreach (System.Tuple<int, int> range in cnCodeRanges)
                {
                    if (result >= range.Item1 && result <= range.Item2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Combines two tests. The first is a prefix match against cnBeginnings. The second is an
        /// exact match against eight-character codes formed by prefixing "2710" to each entry of
        /// cnEndings; for example, "27101211" matches, while "2710121" does not.
        /// </summary>
        private bool IsCnCodeZeroRatedExciseTax(string cnCode)
        {
            string[] cnBeginnings = { "2705", "2706", "2707", "2708", "2709", "2711", "2712", "2713", "2714", "2715",
        "2901", "2902", "3403", "3811", "3817" };
            string[] cnEndings = { "1211", "1215", "1221", "1225", "1251", "1259", "1290", "1911", "1915", "1929",
        "1931", "1942", "1943", "1944", "1946", "1947", "1948", "1951", "1955", "1962", "1964", "1968", "1985",
        "1999", "2031", "2035", "2039", "9100", "9900" };
            var flag = false;
            // Setting the flag and breaking only ends the current loop; the second loop still
            // runs, but it can only set the flag to true, so the result is unaffected.
            foreach (var code in cnBeginnings)
            {
                if (cnCode.StartsWith(code))
                {
                    flag = true;
                    break;
                }
            }
            foreach (var code in cnEndings)
            {
                if (cnCode == "2710" + code)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Returns true only for EXCISE_DUTY_RATE_2.
        /// </summary>
        private bool IsGoodsExciseDutyRateExemptedFromUsage(string dutyRateType)
        {
            //flaga jest wykorzystywana ale ze wszystkimi wartościami które w przyszłości przyjmie
            if (dutyRateType == EXCISE_DUTY_RATE_2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the CN code as an integer and tests it against the inclusive bounds
        /// LpgCnCodesStart and LpgCnCodesEnd.
        /// </summary>
        private bool IsLpgCnCode(string cnCode)
        {
            int cn;
            try
            {
                cn = int.Parse(cnCode);
            }
            catch (System.Exception)
            {
                // Any parse failure, whether null, non-numeric or out of int range, is rethrown as
                // an ArgumentException with a fixed message, so callers see one exception type.
                throw new System.ArgumentException("Podany kod CN nieprawidłowy");
            }
            return LpgCnCodesStart <= cn && cn <= LpgCnCodesEnd;
        }

        /// <summary>
        /// Accepts a 13-character value whose first two characters are uppercase letters and whose
        /// remaining eleven are letters or digits. For example, "AB12345678901" passes,
        /// "ab12345678901" fails on case, and a 12-character value fails the length test.
        /// </summary>
        private bool IsNraPatternValid(string nra)
        {
            if (string.IsNullOrEmpty(nra) || nra.Length != 13)
            {
                return false;
            }
            string kod = nra.Substring(0, 2);
            // IsUpper alone would suffice, since an uppercase character is a letter; the combined
            // test rejects digits and symbols in the first two positions.
            if (!char.IsLetter(kod[0]) || !char.IsLetter(kod[1]) || !char.IsUpper(kod[0]) || !char.IsUpper(kod[1]))
            {
                return false;
            }
            // From index 2 on, any letter is accepted, including lowercase ones; only the first
            // two positions must be uppercase.
            for (int i = 2; i < nra.Length; i++)
            {
                if (!char.IsDigit(nra[i]) && !char.IsLetter(nra[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The sense is inverted compared with the other Exempted helpers: types 1, 2, 3 and 5
        /// return false, and every other value returns true.
        /// </summary>
        private bool IsTraderExemptedFromUsage(string deliveryTraderType)
        {
            //flaga jest wykorzystywana ale ze wszystkimi wartościami które w przyszłości przyjmie
            if (deliveryTraderType == TRADER_TYPE_1 || deliveryTraderType == TRADER_TYPE_2 || deliveryTraderType == TRADER_TYPE_3 || deliveryTraderType == TRADER_TYPE_5)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the additional-quantity check on every goods item of a DD815, DD815B or DD815C
        /// message. For each item it gathers product fields and reference product data for the
        /// preparation date, then delegates to the item check.
        /// </summary>
        internal void RulePL_AdditionalQuantity()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            string bodyEddPath = string.Empty;
            // Any other message type leaves bodyEddPath as an empty string.
            switch (messageType)
            {
                case MessageType.DD815:
                    bodyEddPath = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    bodyEddPath = DD815BPaths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    bodyEddPath = DD815CPaths.BodyEDD;
                    break;
            }

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            // DateOfPreparation must be in yyyy-MM-dd form, since its parsed value selects which
            // reference product data applies.
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            NodeList deliveredGoodsList = (NodeList)xPath.Evaluate(bodyEddPath, message, XPathConstants.NODESET);
            for (int j = 0; j < deliveredGoodsList.GetLength(); j++)
            {
                Node deliveredGoodsNode = deliveredGoodsList.Item(j);
                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, deliveredGoodsNode, XPathConstants.STRING);
                string density = (string)xPath.Evaluate(CommonPaths.Density, deliveredGoodsNode, XPathConstants.STRING);
                string notColouredRedAndMarkedFuelOils = (string)xPath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, deliveredGoodsNode, XPathConstants.STRING);
                string notColouredBlueAndMarkedFuelOils = (string)xPath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, deliveredGoodsNode, XPathConstants.STRING);
                string fuelType = (string)xPath.Evaluate(CommonPaths.FuelType, deliveredGoodsNode, XPathConstants.STRING);

                RefeProd refProd = refDataHelper.GetRefeProd(exciseProductCode, date);
                // XPath positions are 1-based, so item j is addressed as [j + 1]; for j = 0 the
                // prefix is "<BodyEDD path>[1]/".
                RulePL_AdditionalQuantity_ItemCheck(xPath, deliveredGoodsNode, refProd, string.Format("{0}[{1}]/", bodyEddPath, j + 1), exciseProductCode, density, notColouredRedAndMarkedFuelOils, notColouredBlueAndMarkedFuelOils, fuelType, "0");
            }
        }

        /// <summary>
        /// Runs the biofuel quality check on every goods item of a DD815 family message. It passes
        /// the item's excise product code, its CN code and reference data for the preparation date
        /// to the item check.
        /// </summary>
        internal void RulePL_BiofuelContentMeetsQualityRequirements()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            string bodyEddPath = string.Empty;
            switch (messageType)
            {
                case MessageType.DD815:
                    bodyEddPath = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    bodyEddPath = DD815BPaths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    bodyEddPath = DD815CPaths.BodyEDD;
                    break;
            }

            string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            NodeList deliveredGoodsList = (NodeList)xPath.Evaluate(bodyEddPath, message, XPathConstants.NODESET);
            for (int j = 0; j < deliveredGoodsList.GetLength(); j++)
            {
                Node deliveredGoodsNode = deliveredGoodsList.Item(j);

                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, deliveredGoodsNode, XPathConstants.STRING);
                string cnCode = (string)xPath.Evaluate(CommonPaths.CnCode, deliveredGoodsNode, XPathConstants.STRING);
                RefeProd refProd = refDataHelper.GetRefeProd(exciseProductCode, date);

                // For DD815B the path prefix carries no index, unlike DD815 and DD815C, which use
                // [j + 1].
                RulePL_BiofuelContentMeetsQualityRequirements_ItemCheck(xPath, deliveredGoodsNode, refProd, messageType == MessageType.DD815B ? bodyEddPath + "/" : string.Format("{0}[{1}]/", bodyEddPath, j + 1), exciseProductCode, cnCode, "0");
            }
        }

        /// <summary>
        /// Compares the single excise product code and CN code of a DD818B with those of the
        /// related DD801B. Each differing value adds its own OTHER error, so both can be reported.
        /// </summary>
        internal void RulePL_DD818B_BodyEDDInfo()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            XmlDocument document = Context.Message;
            XmlDocument relatedDocument = Context.RelatedMessage;
            XPath xPath = taxPathFactory.NewXpath();

            string exciseProductCode_B = (string)xPath.Evaluate(DD818BPaths.BodyEDDInfoExciseProductCode,
                document, XPathConstants.STRING);
            string exciseProductCode = (string)xPath.Evaluate(DD801BPaths.BodyEDDExciseProductCode,
                relatedDocument, XPathConstants.STRING);

            string cnCode_B = (string)xPath.Evaluate(DD818BPaths.BodyEDDInfoCnCode, document, XPathConstants.STRING);
            string cnCode = (string)xPath.Evaluate(DD801BPaths.BodyEDDCnCode, relatedDocument, XPathConstants.STRING);

            // Comparison is ordinal and case-sensitive. Only the DD818B value is recorded as
            // FoundValue, and the error points to the DD818B path.
            if (exciseProductCode_B != exciseProductCode)
            {
                MessageWrapper.AddResult(
                    new SemanticError()
                    {
                        RuleName = "RuleDD_DD818B_BodyEDDInfo",
                        SemanticErrorCode = OTHER,
                        Path = DD818BPaths.BodyEDDInfoExciseProductCode,
                        FoundValue = exciseProductCode_B,
                        Message = "Wartości ExciseProductCode z DD801B i DD818B się różnią."
                    }
                );
            }

            if (cnCode_B != cnCode)
            {
                MessageWrapper.AddResult(
                    new SemanticError()
                    {
                        RuleName = "RuleDD_DD818B_BodyEDDInfo",
                        SemanticErrorCode = OTHER,
                        Path = DD818BPaths.BodyEDDInfoCnCode,
                        FoundValue = cnCode_B,
                        Message = "Wartości CnCode z DD801B i DD818B się różnią."
                    }
                );
            }
        }

        /// <summary>
        /// Cross-checks DD818 exemption entries against DD801 goods items, matched by
        /// BodyRecordUniqueReference. Each reference must exist in DD801, may appear only once in
        /// DD818, and must carry the same excise product code and CN code.
        /// </summary>
        internal void RulePL_DD818_BodyExciseExemptionInfo()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            XmlDocument document = Context.Message; // DD818
            XmlDocument relatedDocument = Context.RelatedMessage; // DD801
            XPath xPath = taxPathFactory.NewXpath();

            // Builds a lookup from each DD801 reference to its product and CN codes.
            // Dictionary.Add throws ArgumentException if DD801 repeats a reference.
            NodeList bodyEdd = (NodeList)xPath.Evaluate(DD801Paths.BodyEDD, relatedDocument, XPathConstants.NODESET);
            Dictionary<string, System.Tuple<string, string>> exciseProductCodeAndCnCodeByBodyRecordUniqueReference = new Dictionary<string, System.Tuple<string, string>>();
            for (int i = 0; i < bodyEdd.GetLength(); i++)
            {
                Node node = bodyEdd.Item(i);
                string bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference,
                    node, XPathConstants.STRING);
                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode,
                    node, XPathConstants.STRING);
                string cnCode = (string)xPath.Evaluate(CommonPaths.CnCode,
                    node, XPathConstants.STRING);

                exciseProductCodeAndCnCodeByBodyRecordUniqueReference.Add(bodyRecordUniqueReference, new System.Tuple<string, string>(exciseProductCode, cnCode));
            }

            // Tracks references already compared. For example, DD818 references "1", "1", "3"
            // against DD801 "1", "2" compare the first "1", report the second as already declared,
            // and report "3" as absent. Nothing requires every DD801 item to be covered.
            List<string> usedBodyRecordUniqueReferences = new List<string>();
            NodeList bodyExciseExemptionInfo = (NodeList)xPath.Evaluate(DD818Paths.BodyExciseExemptionInfo, document, XPathConstants.NODESET);
            for (int i = 0; i < bodyExciseExemptionInfo.GetLength(); i++)
            {
                Node node = bodyExciseExemptionInfo.Item(i);
                string bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference,
                    node, XPathConstants.STRING);
                if (exciseProductCodeAndCnCodeByBodyRecordUniqueReference.ContainsKey(bodyRecordUniqueReference))
                {
                    // A repeat is reported and not compared again, so codes are checked only on
                    // the first occurrence.
                    if (usedBodyRecordUniqueReferences.Contains(bodyRecordUniqueReference))
                    {
                        MessageWrapper.AddResult(
                             new SemanticError()
                             {
                                 RuleName = "RuleDD_DD818_BodyExciseExemptionInfo",
                                 SemanticErrorCode = OTHER,
                                 Path = string.Format("{0}[{1}]/{2}", DD818Paths.BodyExciseExemptionInfo, i + 1, CommonPaths.BodyRecordUniqueReference),
                                 FoundValue = bodyRecordUniqueReference,
                                 Message = "Produkt o BodyRecordUniqueReference '" + bodyRecordUniqueReference + "' w DD818 został już zadeklarowany."
                             }
                        );
                    }
                    else
                    {
                        usedBodyRecordUniqueReferences.Add(bodyRecordUniqueReference);
                        System.Tuple<string, string> exciseProductCodeAndCnCode = exciseProductCodeAndCnCodeByBodyRecordUniqueReference[bodyRecordUniqueReference];

                        string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode,
                            node, XPathConstants.STRING);
                        string cnCode = (string)xPath.Evaluate(CommonPaths.CnCode,
                            node, XPathConstants.STRING);
                        // Item1 holds the DD801 excise product code and Item2 the CN code, as
                        // stored when the lookup was built.
                        if (exciseProductCode != exciseProductCodeAndCnCode.Item1)
                        {
                            MessageWrapper.AddResult(
                                 new SemanticError()
                                 {
                                     RuleName = "RuleDD_DD818_BodyExciseExemptionInfo",
                                     SemanticErrorCode = OTHER,
                                     Path = string.Format("{0}[{1}]/{2}", DD818Paths.BodyExciseExemptionInfo, i + 1, CommonPaths.ExciseProductCode),
                                     FoundValue = exciseProductCode,
                                     Message = "Wartości ExciseProductCode z DD801 i DD818 się różnią."
                                 }
                            );
                        }
                        if (cnCode != exciseProductCodeAndCnCode.Item2)
                        {
                            MessageWrapper.AddResult(
                                 new SemanticError()
                                 {
                                     RuleName = "RuleDD_DD818_BodyExciseExemptionInfo",
                                     SemanticErrorCode = OTHER,
                                     Path = string.Format("{0}[{1}]/{2}", DD818Paths.BodyExciseExemptionInfo, i + 1, CommonPaths.CnCode),
                                     FoundValue = cnCode,
                                     Message = "Wartości CnCode z DD801 i DD818 się różnią."
                                 }
                            );
                        }
                    }
                }
                else
                {
                    // An unknown reference adds one error at its BodyRecordUniqueReference path,
                    // and no code comparison is made for it.
                    MessageWrapper.AddResult(
                         new SemanticError()
                         {
                             RuleName = "RuleDD_DD818_BodyExciseExemptionInfo",
                             SemanticErrorCode = OTHER,
                             Path = string.Format("{0}[{1}]/{2}", DD818Paths.BodyExciseExemptionInfo, i + 1, CommonPaths.BodyRecordUniqueReference),
                             FoundValue = bodyRecordUniqueReference,
                             Message = "Produkt o BodyRecordUniqueReference z DD818 nie występuje w DD801."
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Matches each DD818 report-of-receipt entry to its DD801 goods item by
        /// BodyRecordUniqueReference. It then passes the DD818 excise product code, with the
        /// disposable-device quantity read from the DD801 item, to the per-item check.
        /// </summary>
        internal void RulePL_DD818_BodyReportOfReceiptDisposableDevices()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            XmlDocument document = Context.Message;
            XmlDocument relatedDocument = Context.RelatedMessage;
            XPath xPath = taxPathFactory.NewXpath();

            var bodyEddDD801 = (NodeList)xPath.Evaluate(DD801Paths.BodyEDD, relatedDocument, XPathConstants.NODESET);
            // The map stores whole DD801 item nodes, so values from the matched item can be read
            // later. As above, a repeated reference makes Add throw.
            Dictionary<string, Node> bodyEddByBodyRecordUniqueReference = new Dictionary<string, Node>();

            for (int i = 0; i < bodyEddDD801.GetLength(); i++)
            {
                Node node = bodyEddDD801.Item(i);
                var bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference,
                    node, XPathConstants.STRING);
                bodyEddByBodyRecordUniqueReference.Add(bodyRecordUniqueReference, node);
            }

            var bodyDD818 = (NodeList)xPath.Evaluate(DD818Paths.BodyReportOfReceipt, document, XPathConstants.NODESET);
            for (int i = 0; i < bodyDD818.GetLength(); i++)
            {
                Node node = bodyDD818.Item(i);
                // The 1-based indexed prefix is reused both for the error path and by the item
                // check.
                string path = string.Format("{0}[{1}]/", DD818Paths.BodyReportOfReceipt, i + 1);
                var bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference,
                    node, XPathConstants.STRING);

                if (!bodyEddByBodyRecordUniqueReference.ContainsKey(bodyRecordUniqueReference))
                {
                    MessageWrapper.AddResult(
                        new SemanticError()
                        {
                            RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                            SemanticErrorCode = INCORRECT_CODE_VALUE,
                            Path = path + CommonPaths.BodyRecordUniqueReference,
                            FoundValue = bodyRecordUniqueReference,
                            Message = "We wskazanym e-DD brak numeru identyfikacyjnego pozycji towarowej: '" + bodyRecordUniqueReference + "'"
                        }
                    );
                    return;
                }

                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode,
                    node, XPathConstants.STRING);

                Node bodyEdd = bodyEddByBodyRecordUniqueReference[bodyRecordUniqueReference];
                // The quantity comes from the related DD801 item, not from the DD818 entry being
                // checked.
                var quantityOfDisposableDevices = (string)xPath.Evaluate(CommonPaths.QuantityOfDisposableDevices,
                    bodyEdd, XPathConstants.STRING);

                RulePL_818_BodyReportOfReceiptDisposableDevices_ItemCheck(xPath, node, path, exciseProductCode, quantityOfDisposableDevices);
            }
        }
    }
}
