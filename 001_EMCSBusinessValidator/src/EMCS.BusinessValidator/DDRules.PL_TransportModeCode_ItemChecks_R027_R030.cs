/*
 * Applies semantic rules of the DDRules class to delivery document messages, recording each
 * violation as a SemanticError through MessageWrapper.AddResult instead of stopping. Every rule
 * reads the current message from Context and evaluates XPath expressions against it with an
 * evaluator from taxPathFactory. The internal rules switch on Context.MessageType to choose
 * message-specific paths, then read values or node lists and pass them to private item-check
 * helpers that each test one condition. The transport-mode rule tests the mode code before it
 * scans the body entries. R027 and R030 first parse the preparation date, because the country and
 * reference checks take it as an argument. Reference lists and maps come from RulesConstants.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System.Xml.XPath;

using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class DDRules : BaseRules
    {
        /// <summary>
        /// Resolves the transport mode and body paths for DD815, DD815B or DD815C, then checks the
        /// products only when the transport mode code is "7".
        /// </summary>
        internal void RulePL_TransportModeCode()
        {
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            string transportModeCodePath = String.Empty;
            string bodyEddPath = String.Empty;
            switch (messageType)
            {
                case MessageType.DD815:
                    transportModeCodePath = DD815Paths.TransportMode;
                    bodyEddPath = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    transportModeCodePath = DD815BPaths.TransportMode;
                    bodyEddPath = DD815BPaths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    transportModeCodePath = DD815CPaths.TransportMode;
                    bodyEddPath = DD815CPaths.BodyEDD;
                    break;
            }

            // The body list is fetched only when the mode node exists and its code equals "7", so
            // any other code produces no product errors from this rule.
            if (RulePL_TransportModeCode_IsPipeline(document, xpath, transportModeCodePath))
            {
                // All body entries as one node set, passed with the unindexed body path so the
                // helper can build a path for each item.
                var bodyEddList = (NodeList)xpath.Evaluate(bodyEddPath, document, XPathConstants.NODESET);
                RulePL_TransportModeCode_ProductsCheck(xpath, bodyEddList, bodyEddPath);
            }
        }

        /// <summary>
        /// Validates DD815B products only when the excise duty rate equals EXCISE_DUTY_RATE_1; for
        /// any other rate nothing is reported.
        /// </summary>
        internal void RulePL_DD815B_ValidProducts()
        {
            XmlDocument document = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            string bodyEDDCnCodePath = DD815BPaths.BodyEDDCnCode;
            string bodyEDDExciseProductCodePath = DD815BPaths.BodyEDDExciseProductCode;

            // An XPath string conversion of a node set yields the text of the first matching node
            // in document order, so with several body entries only the first CN code and excise
            // product code are checked here.
            string exciseDutyRate = (string)xpath.Evaluate(DD815BPaths.ExciseDutyRate, document, XPathConstants.STRING);
            string bodyEDDCnCode = (string)xpath.Evaluate(bodyEDDCnCodePath, document, XPathConstants.STRING);
            string bodyEDDExciseProductCode = (string)xpath.Evaluate(bodyEDDExciseProductCodePath, document, XPathConstants.STRING);

            //czy aviation, czy marine, czy lpg
            if (exciseDutyRate == EXCISE_DUTY_RATE_1)
            {
                // The CN code fails this test when the pair (excise product code, CN code) is
                // listed in neither the aviation map nor the marine map; a missing key and a key
                // whose list lacks the CN code both count as unlisted. Example: if code X is an
                // aviation key whose list lacks CN code Y, and X is not a marine key, the pair X/Y
                // is unlisted.
                if (
                    (!RulesConstants.AviationCodes.ContainsKey(bodyEDDExciseProductCode) || !RulesConstants.AviationCodes[bodyEDDExciseProductCode].Contains(bodyEDDCnCode))
                    &&
                    (!RulesConstants.MarineCodes.ContainsKey(bodyEDDExciseProductCode) || !RulesConstants.MarineCodes[bodyEDDExciseProductCode].Contains(bodyEDDCnCode))
                )
                {
                    // An unlisted pair still passes when IsLpgCnCode accepts the CN code by
                    // itself, so LPG products are recognised by CN code whatever their excise
                    // code.
                    if (IsLpgCnCode(bodyEDDCnCode) == false)
                    {
                        //nie jest obslugiwany
                        var se = new SemanticError
                        {
                            RuleName = "RuleDD_DD815B_ValidProducts",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = bodyEDDCnCodePath,
                            Message = "Podany kod cn wyrobu nie jest obsługiwany."
                        };
                        // Errors are collected, not thrown, so the excise code check below still
                        // runs and one message can get both errors.
                        MessageWrapper.AddResult(se);
                    }
                }
                // Independent of the CN code: the excise product code must be a key of the
                // aviation or marine map or appear in LpgExciseCodes; otherwise a second error
                // points at the excise code path.
                if (!RulesConstants.AviationCodes.ContainsKey(bodyEDDExciseProductCode) && !RulesConstants.MarineCodes.ContainsKey(bodyEDDExciseProductCode) && !RulesConstants.LpgExciseCodes.Contains(bodyEDDExciseProductCode))
                {
                    //nie jest obslugiwany
                    var se = new SemanticError
                    {
                        RuleName = "RuleDD_DD815B_ValidProducts",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = bodyEDDExciseProductCodePath,
                        Message = "Podany kod akcyzowy wyrobu nie jest obsługiwany."
                    };
                    MessageWrapper.AddResult(se);
                }
            }
        }

        /// <summary>
        /// Records one consignee error for the consignee at the given index; the index string is
        /// placed unchanged inside square brackets after the consignee path, and the text comes
        /// from a WebMessage lookup by key.
        /// </summary>
        private void RulePL_DD818B_Consignees_AddError(String index, String consigneeId)
        {
            var semanticError = new SemanticError();
            semanticError.RuleName = "RuleDD_DD818BConsignees";
            semanticError.SemanticErrorCode = SemanticErrorCode.OTHER;
            semanticError.Path = DD818BPaths.ConsigneeTraders + "[" + index + "]";
            semanticError.FoundValue = consigneeId;
            // Path is assigned before this line because the message lookup receives it as an
            // argument.
            semanticError.Message = new WebMessage().GetWebMessage("RulePL_DD818B_Consignees_Consignees_OTHER_1", null, semanticError.ExpectedValue, semanticError.Path);
            MessageWrapper.AddResult(semanticError);
        }

        /// <summary>
        /// Correlates the closing flag with the consignee type: with DELIVERY_CLOSING_FLAG_DOSTAWA
        /// the consignee must not be TRADER_TYPE_8, with DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO
        /// it must be; any other flag value adds no error.
        /// </summary>
        private void RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation_ItemCheck(string deliveryClosingFlag, string consigneeType, string consigneePath)
        {
            if (deliveryClosingFlag == DELIVERY_CLOSING_FLAG_DOSTAWA && consigneeType == TRADER_TYPE_8)
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                // The error points at the trader type attribute of the consignee element, built as
                // consigneePath, then "/@", then the attribute name.
                semanticError.Path = consigneePath + "/@" + CommonPaths.DeliveryTraderType;
                semanticError.FoundValue = consigneeType;
                semanticError.Message = "W przypadku Normalnej dostawy i trybie zakończenia dostawy '" + deliveryClosingFlag + "' podmiot odbierający nie może być nieobjęty systemem.";
                MessageWrapper.AddResult(semanticError);
            }
            else if (deliveryClosingFlag == DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO && consigneeType != TRADER_TYPE_8)
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = consigneePath + "/@" + CommonPaths.DeliveryTraderType;
                semanticError.FoundValue = consigneeType;
                semanticError.Message = "W przypadku Normalnej dostawy i trybie zakończenia dostawy '" + deliveryClosingFlag + "' podmiot odbierający musi być nieobjęty systemem.";
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// Dispatches on the delivery document mode to the matching trader-type check and records
        /// at most one error per call; every case returns after its check, and a mode that matches
        /// no case records nothing.
        /// </summary>
        private void RulePL_DeliveryDocumentMode_TraderTypesRestriction_ItemCheck(string deliveryDocumentMode,
            string exciseDutyRate,
            string consignorType,
            string consigneeType,
            string consignorPath = null,
            bool isEmptyCollective = false)
        {
            switch (deliveryDocumentMode)
            {
                // Normalna dostawa
                case DELIVERY_DOCUMENT_MODE_DOSTAWA:
                    {
                        // For a collective delivery with an empty consignee list, the check runs
                        // with its last argument true, and the message names only the consignor
                        // type and the duty rate because there is no consignee type to cite.
                        if (isEmptyCollective == true && !CheckIfTraderTypesAreCorrectForDelivery(consignorType, consigneeType, exciseDutyRate, true))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                            semanticError.FoundValue = consignorType;
                            // traderDescriptions turns the trader type code into the text shown in
                            // the message.
                            semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw dla klasy towarów pod względem obowiązku akcyzowego równego \"" + exciseDutyRate + "\"";
                            MessageWrapper.AddResult(semanticError);
                        }
                        else if (isEmptyCollective == false && !CheckIfTraderTypesAreCorrectForDelivery(consignorType, consigneeType, exciseDutyRate, false))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;

                            // Only this branch guards the path: when consignorPath is null or
                            // blank, Path stays unset.
                            if (String.IsNullOrWhiteSpace(consignorPath) == false)
                            {
                                semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                            }

                            semanticError.FoundValue = consignorType;
                            semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" dla klasy towarów pod względem obowiązku akcyzowego równego \"" + exciseDutyRate + "\"";
                            MessageWrapper.AddResult(semanticError);
                        }
                        return;
                    }
                // Zwrot
                case DELIVERY_DOCUMENT_MODE_ZWROT:
                    {
                        // A return with an empty consignee list is always an error, and the
                        // trader-type check is not consulted.
                        if (isEmptyCollective == true)
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                            semanticError.FoundValue = consignorType;
                            semanticError.Message = "Nie można wykonywać dostaw zbiorczych bez podania listy odbiorców przy Zwrocie";
                            MessageWrapper.AddResult(semanticError);
                        }
                        else if (!CheckIfTraderTypesAreCorrectForReturn(consignorType, consigneeType, exciseDutyRate))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                            semanticError.FoundValue = consignorType;
                            semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" przy Zwrocie";
                            MessageWrapper.AddResult(semanticError);
                        }
                        return;
                    }
                // Import
                case DELIVERY_DOCUMENT_MODE_IMPORT:
                    {
                        // Import checks only the consignor type; the consignee type appears in the
                        // message but takes no part in the check.
                        if (!CheckIfTraderTypesAreCorrectForImport(consignorType))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                            semanticError.FoundValue = consignorType;
                            semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" przy Imporcie";
                            MessageWrapper.AddResult(semanticError);
                        }
                        return;
                    }
                // Dostawa ze zbiornika
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_ZE_ZBIORNIKA:
                    {
                        // Delivery from a container checks the pair of types and ignores the duty
                        // rate.
                        if (!CheckIfTraderTypesAreCorrectForDeliveryFromContainer(consignorType, consigneeType))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                            semanticError.FoundValue = consignorType;
                            semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" przy Dostawie ze zbiornika";
                            MessageWrapper.AddResult(semanticError);
                        }
                        return;
                    }
                // Eksport
                case DELIVERY_DOCUMENT_MODE_EKSPORT:
                    {
                        // Export also checks only the pair of types, without the duty rate.
                        if (!CheckIfTraderTypesAreCorrectForExport(consignorType, consigneeType))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                            semanticError.FoundValue = consignorType;
                            semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" przy Ekporcie";
                            MessageWrapper.AddResult(semanticError);
                        }
                        return;
                    }
                // Dostawa wyrobów węglowych
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH:
                {
                    // Delivery of carbonic products checks the type pair with its own rule,
                    // without the duty rate.
                    if (!CheckIfTraderTypesAreCorrectForDeliveryOfCarbonicProducts(consignorType, consigneeType))
                    {
                        var semanticError = new SemanticError();
                        semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                        semanticError.FoundValue = consignorType;
                        semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" przy Dostawie wyrobów węglowych";
                        MessageWrapper.AddResult(semanticError);
                    }
                    return;
                }
                // Zwrot w dorejestrowaniu
                case DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU:
                {
                    // A return during late registration passes when either the carbonic-products
                    // check or the airport check accepts the pair; an error is recorded only when
                    // both reject it.
                    if (!CheckIfTraderTypesAreCorrectForDeliveryOfCarbonicProducts(consignorType, consigneeType) && !CheckIfTraderTypesAreCorrectForDeliveryOnAirport(consignorType, consigneeType))
                    {
                        var semanticError = new SemanticError();
                        semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                        semanticError.FoundValue = consignorType;
                        semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" przy Zwrocie w dorejestrowaniu";
                        MessageWrapper.AddResult(semanticError);
                    }
                    return;
                }
                // Dostawa na terenie lotniska
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_NA_LOTNISKU:
                {
                    // Delivery at an airport uses only the airport check on the type pair.
                    if (!CheckIfTraderTypesAreCorrectForDeliveryOnAirport(consignorType, consigneeType))
                    {
                        var semanticError = new SemanticError();
                        semanticError.RuleName = "RuleDD_DeliveryDocumentMode_TraderTypesRestriction";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = consignorPath + "/@" + CommonPaths.DeliveryTraderType;
                        semanticError.FoundValue = consignorType;
                        semanticError.Message = "Typ podmiotu \"" + this.traderDescriptions[consignorType] + "\" nie może wykonywać dostaw do podmiotu o typie \"" + this.traderDescriptions[consigneeType] + "\" przy Dostawie na terenie lotniska";
                        MessageWrapper.AddResult(semanticError);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Reports the product code of one body entry when it is in EsadRestrictedExciseCodes; the
        /// path is bodyEddPath, the index in brackets, then the product code element, so path P
        /// with index 2 gives "P[2]/" plus the element name.
        /// </summary>
        internal void RulePL_ExciseProductCode_Restriction_ItemCheck(string prodCode, string bodyEddPath, int index)
        {
            if (RulesConstants.EsadRestrictedExciseCodes.Contains(prodCode))
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "PL_ExciseProductCode_Restriction";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = String.Format("{0}[{1}]/{2}", bodyEddPath, index, CommonPaths.ExciseProductCode);
                semanticError.FoundValue = prodCode;
                // The message lists every restricted code joined with commas, so its length grows
                // with the list.
                semanticError.Message = "Kody wyrobu akcyzowego z listy (" + string.Join(",", RulesConstants.EsadRestrictedExciseCodes) + ") są nieobsługiwane w ramach dokumentu e-DD.";
                MessageWrapper.AddResult(semanticError);
            }
        }
        
        /// <summary>
        /// Requires the message sender to equal the consignor trader id; the id comes from
        /// GetTraderIdFromOptionalNodeOrNode, given the consignor node and the place of dispatch
        /// node, and a mismatch is reported at the consignor path with the sender as the expected
        /// value.
        /// </summary>
        private void RulePL_DD815s_Sender_ItemCheck(string senderPath, string consignorTraderPath, string placeOfDispatchTraderPath)
        {
            XmlDocument document = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            var messageSender = (String)xpath.Evaluate(senderPath, document, XPathConstants.STRING);
            // Both node lookups run before the helper picks the trader id from them.
            var consignorTrader = GetTraderIdFromOptionalNodeOrNode(
                (Node)xpath.Evaluate(consignorTraderPath, document, XPathConstants.NODE),
                (Node)xpath.Evaluate(placeOfDispatchTraderPath, document, XPathConstants.NODE)
            );

            // The comparison is exact, case-sensitive string equality.
            if (consignorTrader.Equals(messageSender) == false)
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "PL_Sender";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = consignorTraderPath;
                semanticError.FoundValue = consignorTrader;
                semanticError.ExpectedValue = messageSender;
                semanticError.Message = "Nadawca komunikatu jest niezgodny z podmiotem wysyłającym.";
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// Checks the excise number pattern of every node matched by the given trader path; the
        /// caller supplies ruleName and message, so several rules can share this check.
        /// </summary>
        private void RulePL_TraderIdPattern_ItemCheck(XmlDocument document, XPath xPath, String consigneeTraderPath, String ruleName, String message)
        {
            // An XPath node set converts to true only when it is non-empty, so a message without
            // matching traders returns before the node list is built.
            if ((Boolean)xPath.Evaluate(consigneeTraderPath, document, XPathConstants.BOOLEAN) == false)
            {
                return;
            }

            var consigneeList = (NodeList)xPath.Evaluate(consigneeTraderPath, document, XPathConstants.NODESET);
            for (int i = 0; i < consigneeList.GetLength(); i++)
            {
                Node consigneeNode = consigneeList.Item(i);
                // Nodes without an excise number child are skipped, so IsNraPatternValid sees only
                // numbers that are present.
                if ((Boolean)xPath.Evaluate(CommonPaths.ExciseNumber, consigneeNode, XPathConstants.BOOLEAN) == true)
                {
                    String traderId = (String)xPath.Evaluate(CommonPaths.ExciseNumber, consigneeNode, XPathConstants.STRING);
                    if (IsNraPatternValid(traderId) == false)
                    {
                        var semanticError = new SemanticError();
                        semanticError.RuleName = ruleName;
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        // The path has no index, so errors for different traders share one path
                        // and differ only in FoundValue.
                        semanticError.Path = consigneeTraderPath + "/" + CommonPaths.ExciseNumber;
                        semanticError.FoundValue = traderId;
                        semanticError.Message = message;
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the transport mode node exists and its code text equals "7"; the
        /// &amp;&amp; short-circuits, so the code is not read when the node is missing.
        /// </summary>
        private bool RulePL_TransportModeCode_IsPipeline(XmlDocument document, XPath xPath, string transportModePath)
        {
            return 
                (bool)xPath.Evaluate(transportModePath, document, XPathConstants.BOOLEAN)
                &&
                ((String)xPath.Evaluate(transportModePath + "/" + CommonPaths.TransportModeCode, document, XPathConstants.STRING)).Equals("7");
        }

        private void RulePL_TransportModeCode_ProductsCheck(XPath xpath, NodeList bodyEddList, string bodyEddPath)
        {
            // Every body entry is checked, and each product code outside PipelineExciseProducts
            // gets its own error, with the loop index k written into the path.
            for (int k = 0; k < bodyEddList.GetLength(); k++)
            {
                Node bodyEddNode = bodyEddList.Item(k);
                var prodCode = (String)xpath.Evaluate(CommonPaths.ExciseProductCode, bodyEddNode, XPathConstants.STRING);

                if (RulesConstants.PipelineExciseProducts.Contains(prodCode) == false)
                {
                    var semanticError = new SemanticError();
                    semanticError.RuleName = "RuleDD_TransportModeCode";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = String.Format("{0}[{1}]/{2}", bodyEddPath, k, CommonPaths.ExciseProductCode);
                    semanticError.FoundValue = prodCode;
                    // The message lists the allowed codes, each in quotes and separated by "', '".
                    semanticError.Message = "Jeżeli kod rodzaju transportu to '7', to dozwolone produkty to: '" + String.Join("', '", RulesConstants.PipelineExciseProducts) + "'.";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// For DD815 and DD815B, each guarantor trader excise number must match the pattern, and
        /// its first two characters must be a country code that is a member state on the
        /// preparation date.
        /// </summary>
        internal void Rule_R027()
        {
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            String exciseNumbersPath = String.Empty;

            switch (messageType)
            {
                case MessageType.DD815:
                    {
                        exciseNumbersPath = DD815Paths.GuarantorTrader + "/" + CommonPaths.TraderExciseNumber; break;
                    }
                case MessageType.DD815B:
                    {
                        exciseNumbersPath = DD815BPaths.GuarantorTrader + "/" + CommonPaths.TraderExciseNumber; break;
                    }
            }

            var exciseNumbers = (NodeList)xpath.Evaluate(exciseNumbersPath, document, XPathConstants.NODESET);

            // The preparation date is parsed as four-digit year, month and day separated by
            // hyphens, and the member-state lookup is judged as of that date.
            var dateStr = (String)xpath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date varDate = (new SimpleDateFormat("yyyy-MM-dd")).Parse(dateStr);

            for (int i = 0; i < exciseNumbers.GetLength(); i++)
            {
                String item = exciseNumbers.Item(i).GetTextContent();

                // Regex.Match searches anywhere in the text, and {11}? matches exactly eleven word
                // characters, so the test needs two capital letters followed by eleven letters,
                // digits or underscores; "AB" followed by eleven digits passes.
                if (Regex.Match(item, "[A-Z][A-Z](\\w){11}?").Success)
                {
                    // A value that passed the pattern has at least thirteen characters, so
                    // Substring(0, 2) stays in range; for "AB" plus eleven digits the country code
                    // is "AB".
                    var countryCode = string.IsNullOrEmpty(item) ? String.Empty : item.Substring(0, 2);
                    // weryfikacja kraju
                    if (!string.IsNullOrEmpty(countryCode) && refDataHelper.IsCountryCodeMemberState(countryCode, varDate) == false)
                    {
                        var se = new SemanticError();
                        se.RuleName = "R027";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = exciseNumbersPath;
                        se.FoundValue = item;
                        se.Message = "Podany numer akcyzowy zawiera niepoprawny kod kraju";
                        MessageWrapper.AddResult(se);
                    }
                }
                else
                {
                    // A pattern failure reports the pattern text itself, and the country check is
                    // skipped for that value.
                    var se = new SemanticError();
                    se.RuleName = "R027";
                    se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    se.Path = exciseNumbersPath;
                    se.FoundValue = item;
                    se.Message = "Podany numer akcyzowy nie spełnia wzorca " + "'" + "[A-Z][A-Z](\\w){11}?" + "'";
                    MessageWrapper.AddResult(se);
                }
            }

        }

        /// <summary>
        /// Checks the single requesting operator value of a DD705; only the country code check
        /// reports errors here, and a value that fails the pattern records nothing.
        /// </summary>
        internal void Rule_DD705_R027()
        {
            XmlDocument document = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            var dateStr = (String)xpath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date varDate = (new SimpleDateFormat("yyyy-MM-dd")).Parse(dateStr);

            // The operator is read as a string, so an absent element gives an empty value that
            // fails the pattern.
            String item = (String)xpath.Evaluate(DD705Paths.RequestingEconomicOperator, document, XPathConstants.STRING);

            if (Regex.Match(item, "[A-Z][A-Z](\\w){11}?").Success)
            {
                var countryCode = string.IsNullOrEmpty(item) ? String.Empty : item.Substring(0, 2);

                // weryfikacja kraju
                if (!string.IsNullOrEmpty(countryCode) && refDataHelper.IsCountryCodeMemberState(countryCode, varDate) == false)
                {
                    var se = new SemanticError();
                    se.RuleName = "R027";
                    se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    se.Path = DD705Paths.RequestingEconomicOperator;
                    se.FoundValue = item;
                    se.Message = "Podany numer akcyzowy zawiera niepoprawny kod kraju";
                    MessageWrapper.AddResult(se);
                }
            }
        }

        /// <summary>
        /// Chooses the administrative reference code path for the message type, parses the
        /// preparation date, and delegates to Rule_R030_ItemCheck when the node exists.
        /// </summary>
        internal void Rule_R030()
        {
            XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string paths = string.Empty;

            switch (messageType)
            {
                case MessageType.DD810:
                    paths = DD810Paths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
                case MessageType.DD812:
                    paths = DD812Paths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
                case MessageType.DD813:
                    paths = DD813Paths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
                case MessageType.DD813B:
                    paths = DD813BPaths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
                case MessageType.DD817:
                    paths = DD817Paths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
                case MessageType.DD818:
                    paths = DD818Paths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
                case MessageType.DD818B:
                    paths = DD818BPaths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
                case MessageType.DD905:
                    paths = DD905Paths.DeliveryDocumentAdministrativeReferenceCode;
                    break;
            }

            String dateStr = (String)xpath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date varDate = (new SimpleDateFormat("yyyy-MM-dd")).Parse(dateStr);

            // Existence is tested as a boolean before the node is fetched, so the item check is
            // called only with a node that was found, along with the parsed date and the path used
            // for error reporting.
            if ((bool)xpath.Evaluate(paths, document, XPathConstants.BOOLEAN))
            {
                var nodeDeliveryDocument = (Node)xpath.Evaluate(paths, document, XPathConstants.NODE);
                Rule_R030_ItemCheck(nodeDeliveryDocument, varDate, paths);
            }
        }
    }
}
