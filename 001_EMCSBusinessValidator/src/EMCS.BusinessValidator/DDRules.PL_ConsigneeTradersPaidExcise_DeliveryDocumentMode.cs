/*
 * Applies Polish business rules to an incoming excise message (Context.Message). Some rules also
 * read the related message it points to (Context.RelatedMessage). All values are read through
 * XPath evaluators from taxPathFactory. Each rule reads what it needs, picks a case, and passes
 * each violation to MessageWrapper.AddResult as a SemanticError, so one call can report several
 * errors instead of stopping at the first. Rules that need the related message return early unless
 * Context.ValidateWithRelatedMessageAndMovement is set. Date rules only gather values and paths
 * and hand them to shared helpers, while the mode rules branch on the delivery document mode,
 * which defaults to DELIVERY_DOCUMENT_MODE_DOSTAWA when absent.
 */
namespace EMCS.BusinessValidator
{
    using System;
    using System.Linq;
    using System.Xml;

    using Dictionary;

    using BusinessValidator.Types;
    using BusinessValidator.Utils;
    using BusinessValidator.XPaths;

    public partial class DDRules : BaseRules
    {
        /**
         * Validations purpose is to check the possibility of receiving fuels tagged with 
         * paid excise product in specific message.
         */

        internal void RulePL_DD818B_ConsigneeTradersPaidExcise()
        {
            // Checks the paid-excise attribute of every consignee trader in the DD818B message
            // against product data from the related DD801B. Without the related message the
            // aviation-fuel case cannot be decided, so the rule stops here.
            if (!Context.ValidateWithRelatedMessageAndMovement) return;

            XmlDocument doc = Context.Message;
            XmlDocument rDoc = Context.RelatedMessage;
            
            XPath xpath = taxPathFactory.NewXpath();

            // The related DD801B supplies three scalar values read as strings. Under XPath string
            // conversion, only the first matching node gives the value, so with several EDD
            // entries only the first feeds the aviation decision below.
            var relatedExciseDutyRate = xpath.Evaluate(DD801BPaths.ExciseDutyRate, rDoc, XPathConstants.STRING) as string;
            var relatedCN = xpath.Evaluate(DD801BPaths.BodyEDDCnCode, rDoc, XPathConstants.STRING) as string;
            var productCode = xpath.Evaluate(DD801BPaths.BodyEDDExciseProductCode, rDoc, XPathConstants.STRING) as string;

            // The movement counts as aviation fuel only when all three hold: the rate equals
            // EXCISE_DUTY_RATE_1, the product code is a key of AviationCodes, and that key's
            // collection contains the CN code. ContainsKey comes first so the indexer is reached
            // only for a present key. Example: a matching rate and product code with an unlisted
            // CN code gives false, so every trader carrying the flag is reported.
            var isAviationFuel = relatedExciseDutyRate == EXCISE_DUTY_RATE_1
                && RulesConstants.AviationCodes.ContainsKey(productCode)
                && RulesConstants.AviationCodes[productCode].Contains(relatedCN);

            // Each consignee trader node is visited in document order, and its zero-based position
            // i goes into the error path.
            var consigneeTraders = (NodeList)xpath.Evaluate(DD818BPaths.ConsigneeTraders, doc, XPathConstants.NODESET);
            for (int i = 0; i < consigneeTraders.Count; i++)
            {
                var consigneeTrader = consigneeTraders[i];
                // GetAttribute returns an empty string when the attribute is missing, so an absent
                // flag counts as not set in the blank checks below.
                var consigneeTraderPaidExcise = consigneeTrader.XPathNavigator.GetAttribute(DD818BPaths.PaidExcise, string.Empty);

                // Outside aviation fuel the flag must not appear at all. Any non-blank value is
                // reported, and continue skips the trader-type check, which applies only to
                // aviation fuel.
                if (!isAviationFuel)
                {
                    if (!string.IsNullOrWhiteSpace(consigneeTraderPaidExcise))
                    {
                        var semanticError = new SemanticError();
                        semanticError.RuleName = "RuleDD_DD818B_ConsigneeTradersPaidExcise";
                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError.Path = string.Format("{0}[{1}]", DD818BPaths.ConsigneeTraders, i);
                        semanticError.Message =
                            "Flaga opłaconej akcyzy może być podana tylko w przypadku dostawy paliw lotniczych zwolnionych ze względu na przeznaczenie.";
                        // The error is recorded and the loop goes on, so every offending trader is
                        // listed, not only the first.
                        MessageWrapper.AddResult(semanticError);
                    }

                    continue;
                }

                // For aviation fuel the trader type is taken from the ConsigneeTrader node beneath
                // the current trader entry and passed to GetTraderType.
                var consigneeTraderNode = (Node) xpath.Evaluate(DD818BPaths.ConsigneeTrader, consigneeTrader,
                    XPathConstants.NODE);
                var traderType = GetTraderType(consigneeTraderNode);

                // A blank flag passes for any trader type. A set flag passes only when the type
                // equals TRADER_TYPE_8, and any other type yields a second kind of error for the
                // same path.
                if (traderType != TRADER_TYPE_8 && !string.IsNullOrWhiteSpace(consigneeTraderPaidExcise))
                {
                    var semanticError = new SemanticError();
                    semanticError.RuleName = "RuleDD_DD818B_ConsigneeTradersPaidExcise";
                    semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    semanticError.Path = string.Format("{0}[{1}]", DD818BPaths.ConsigneeTraders, i);
                    semanticError.Message = "Podmiot objęty systemem nie może mieć podanej flagi opłaconej akcyzy.";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /**
         * Validations purpose is to check the 
         * DateAndTimeOfDelivery.
         */

        internal void RulePL_DD817_DateAndTimeOfDelivery()
        {
            // Besides the related-message switch, this rule also requires Context.Document. The
            // single delivery date and its path go to RulePL_DateAndTimeOfDelivery_ItemCheck,
            // which performs the actual check and reports any error.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Document == null) return;
            
            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            
            string dateAndTimeOfDelivery = xpath.Evaluate(DD817Paths.DateAndTimeOfDelivery, msg, XPathConstants.STRING) as string;

            RulePL_DateAndTimeOfDelivery_ItemCheck(dateAndTimeOfDelivery, DD817Paths.DateAndTimeOfDelivery);
        }


        /**
         * Validations purpose is to check the 
         * DateAndTimeOfTranshipment.
         */

        internal void RulePL_DD812_DateAndTimeOfTranshipment()
        {
            // Same pattern as the delivery-date rule: needs both the related-message switch and
            // Context.Document, then hands the transhipment date and its path to
            // RulePL_DateAndTimeOfTranshipment_ItemCheck.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Document == null) return;

            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            string dateAndTimeOfTranshipment = xpath.Evaluate(DD812Paths.DateAndTimeOfTranshipment, msg, XPathConstants.STRING) as string;

            RulePL_DateAndTimeOfTranshipment_ItemCheck(dateAndTimeOfTranshipment, DD812Paths.DateAndTimeOfTranshipment);
        }
        

        /**
         * Validations purpose is to check the 
         * DateOfArrivalOfExciseProducts.
         */

        public void RulePL_DD818_DateOfArrivalOfExciseProducts()
        {
            // The arrival date comes from this DD818 and the dispatch date from the related DD801.
            // Both go, with the arrival-date path and MessageType.DD818, to the shared helper,
            // which does the check for this message type.
            if (!Context.ValidateWithRelatedMessageAndMovement) return;
            
            XmlDocument msg = Context.Message;
            XmlDocument relMsg = Context.RelatedMessage;
            XPath xpath = taxPathFactory.NewXpath();

            string dateOfArrivalOfExciseProducts = xpath.Evaluate(DD818Paths.DateOfArrivalOfExciseProducts,
                msg,
                XPathConstants.STRING) as string;
            string dateOfDispatch = xpath.Evaluate(DD801Paths.DateOfDispatch,
                relMsg,
                XPathConstants.STRING) as string;

            RulePL_818_DateOfArrivalOfExciseProducts(dateOfArrivalOfExciseProducts,
                DD818Paths.DateOfArrivalOfExciseProducts,
                dateOfDispatch,
                MessageType.DD818);
        }
        /**
         * Validations purpose is to check the 
         * DateOfArrivalOfExciseProducts.
         */

        public void RulePL_DD818B_DateOfArrivalOfExciseProducts()
        {
            // In the DD818B variant, one dispatch date from the related DD801B is checked against
            // the arrival date of each consignee trader, with one helper call per trader.
            if (!Context.ValidateWithRelatedMessageAndMovement) return;
           
            XmlDocument msg = Context.Message;
            XmlDocument relMsg = Context.RelatedMessage;
            XPath xpath = taxPathFactory.NewXpath();

            string pathToChildAttribute;
            string dateOfDispatch = xpath.Evaluate(DD801BPaths.DateOfDispatch,
                relMsg,
                XPathConstants.STRING) as string;
            NodeList consigneeTraders = (NodeList)xpath.Evaluate(DD818BPaths.ConsigneeTraders, msg, XPathConstants.NODESET);

            for (int i = 0; i < consigneeTraders.GetLength(); i++)
            {                
                Node item = consigneeTraders.Item(i);

                // The path uses i + 1 because XPath positions start at 1. For the first trader it
                // becomes the ConsigneeTraders path with [1], then /@ and the attribute name, so
                // an error points at that trader's attribute.
                pathToChildAttribute = string.Format("{0}[{1}]/@{2}",
                    DD818BPaths.ConsigneeTraders,
                    i + 1,
                    DD818BPaths.DateOfArrivalOfExciseProducts);

                // An absent attribute reaches the helper as an empty string, so the helper decides
                // how a missing date is treated.
                string dateOfArrivalOfExciseProducts = item.XPathNavigator.GetAttribute(DD818BPaths.DateOfArrivalOfExciseProducts, string.Empty);

                RulePL_818_DateOfArrivalOfExciseProducts(dateOfArrivalOfExciseProducts,
                        pathToChildAttribute,
                        dateOfDispatch,
                        MessageType.DD818B);
            }
        }

        /**
         * Validations purpose is to check the delivery document mode restrictions for Body/EDD.
         */

        internal void RulePL_DeliveryDocumentMode_BodyEDDRestriction()
        {
            // Restricts which goods may travel under each special delivery document mode in DD815
            // and DD815C. Only these two message types get paths in the switch below.
            XmlDocument doc = Context.Message;
            MessageType msgType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Both paths start empty and are assigned only for DD815 and DD815C.
            string deliveryDocumentModePath = string.Empty;
            string bodyEDDPath = string.Empty;

            switch (msgType)
            {
                case MessageType.DD815:
                    deliveryDocumentModePath = DD815Paths.DeliveryDocumentMode;
                    bodyEDDPath = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    deliveryDocumentModePath = DD815CPaths.DeliveryDocumentMode;
                    bodyEDDPath = DD815CPaths.BodyEDD;
                    break;
            }

            // The mode value chooses which check runs. A missing mode or any mode not named in the
            // switch below produces no errors here.
            string deliveryDocumentMode = xpath.Evaluate(deliveryDocumentModePath, doc, XPathConstants.STRING) as string;
            // All EDD items are fetched once, and each case walks them, evaluating item-relative
            // paths against the current item node.
            NodeList edd = (NodeList)xpath.Evaluate(bodyEDDPath, doc, XPathConstants.NODESET);

            switch (deliveryDocumentMode)
            {
                // For delivery from tank, each item's CN code must be an exact member of
                // FuelsFromTank. Matching items are skipped with continue, and every other item is
                // reported.
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_ZE_ZBIORNIKA:
                    for (int i = 0; i < edd.GetLength(); i++)
                    {
                        Node bodyEDDItem = edd.Item(i);
                        string cnCode = xpath.Evaluate(CommonPaths.CnCode, bodyEDDItem, XPathConstants.STRING) as string;

                        if (RulesConstants.FuelsFromTank.Contains(cnCode)) continue;

                        var semanticError = new SemanticError();
                        semanticError.RuleName = "RuleDD_DeliveryDocumentMode_BodyEDDRestriction";
                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                        // The error path carries the zero-based loop index in brackets, followed
                        // by the CN code element name.
                        semanticError.Path = string.Format("{0}[{1}]/{2}", bodyEDDPath, i, CommonPaths.CnCode);
                        semanticError.FoundValue = cnCode;
                        semanticError.Message = "Towar o kodzie CN " + cnCode + " nie może być dostarczany w trybie dostawy ze zbiornika.";
                        MessageWrapper.AddResult(semanticError);
                    }
                    break;
                // For coal delivery, two independent checks run per item, so one item can yield
                // two errors. The excise product code must equal C100, and the CN code must start
                // with one of the CoalProducts prefixes.
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH:
                    for (int i = 0; i < edd.GetLength(); i++)
                    {
                        Node bodyEDDItem = edd.Item(i);
                        string exciseProductCode = xpath.Evaluate(CommonPaths.ExciseProductCode, bodyEDDItem, XPathConstants.STRING) as string;

                        if (exciseProductCode != "C100")
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_BodyEDDRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                            semanticError.Path = string.Format("{0}[{1}]/{2}", bodyEDDPath, i, CommonPaths.ExciseProductCode);
                            semanticError.FoundValue = exciseProductCode;
                            semanticError.Message = "Kod wyrobu akcyzowego '" + exciseProductCode + "' nie jest obsługiwany w trybie dostawy wyrobów węglowych.";
                            MessageWrapper.AddResult(semanticError);
                        }

                        string cnCode = xpath.Evaluate(CommonPaths.CnCode, bodyEDDItem, XPathConstants.STRING) as string;

                        // This is a prefix match: a CN code passes when any CoalProducts entry is
                        // its prefix, so longer codes under a listed prefix are also accepted.
                        if (!RulesConstants.CoalProducts.Any(p => cnCode.StartsWith(p)))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_BodyEDDRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                            semanticError.Path = string.Format("{0}[{1}]/{2}", bodyEDDPath, i, CommonPaths.CnCode);
                            semanticError.FoundValue = cnCode;
                            semanticError.Message = "Towar o kodzie CN " + cnCode + " nie jest obsługiwany w trybie dostawy wyrobów węglowych.";
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    break;
                // For return in later registration, either group is accepted: a CN code passes if
                // it starts with a coal prefix or is exactly listed in FuelsFromTank. Only codes
                // in neither group are reported.
                case DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU:
                    for (int i = 0; i < edd.GetLength(); i++)
                    {
                        Node bodyEDDItem = edd.Item(i);
                        string cnCode = xpath.Evaluate(CommonPaths.CnCode, bodyEDDItem, XPathConstants.STRING) as string;

                        if (RulesConstants.CoalProducts.Any(p => cnCode.StartsWith(p))
                            || RulesConstants.FuelsFromTank.Contains(cnCode)) continue;

                        var semanticError = new SemanticError();
                        semanticError.RuleName = "RuleDD_DeliveryDocumentMode_BodyEDDRestriction";
                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                        semanticError.Path = string.Format("{0}[{1}]/{2}", bodyEDDPath, i, CommonPaths.CnCode);
                        semanticError.FoundValue = cnCode;
                        semanticError.Message = "Towar o kodzie CN " + cnCode + " nie jest obsługiwany w trybie zwrotu w dorejestrowaniu.";
                        MessageWrapper.AddResult(semanticError);
                    }
                    break;
                // Airport delivery needs an exact match in FuelsOnAirport, and each unmatched item
                // yields one error on its CN code.
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_NA_LOTNISKU:
                    for (int i = 0; i < edd.GetLength(); i++)
                    {
                        Node bodyEDDItem = edd.Item(i);
                        string cnCode = xpath.Evaluate(CommonPaths.CnCode, bodyEDDItem, XPathConstants.STRING) as string;

                        if (!RulesConstants.FuelsOnAirport.Contains(cnCode))
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_BodyEDDRestriction";
                            semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                            semanticError.Path = string.Format("{0}[{1}]/{2}", bodyEDDPath, i, CommonPaths.CnCode);
                            semanticError.FoundValue = cnCode;
                            semanticError.Message = "Towar o kodzie CN " + cnCode + " nie może być dostarczany w trybie dostawy na terenie lotniska.";
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    break;
            }
        }

        /**
         * Validations purpose is to check the 
         * DeliveryDocumentMode x ClosingFlag x ConsigneeType relations.
         */

        internal void RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation()
        {
            // Ties the consignee trader type and the closing flag to the delivery document mode
            // for DD813, DD815 and DD815C. For DD815 in import mode, it compares trader ids
            // instead.
            XmlDocument doc = Context.Message;
            MessageType msgType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // relatedMessage starts as the message itself, so DD815 and DD815C read the mode from
            // their own content. Only DD813 may switch it to the related message.
            XmlDocument relatedMessage = doc;
            string deliveryDocumentModePath = string.Empty;
            string consigneePath = string.Empty;
            string deliveryClosingFlagPath = string.Empty;

            switch (msgType)
            {
                case MessageType.DD813:
                    // DD813 reads its mode from the related message, so it stops when related
                    // validation is switched off.
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }

                    /* from scenarios we can assume, that the mode of consignee trader and of 813 should be tested against
                         * mode of the 801 message (by the anchor).*/
                    consigneePath = DD813Paths.NewConsigneeTrader;
                    deliveryClosingFlagPath = DD813Paths.DeliveryClosingFlag;

                    // The mode path and source are set only when the related message is a DD801.
                    if(Context.RelatedMessageType == MessageType.DD801) {
                        deliveryDocumentModePath = DD801Paths.DeliveryDocumentMode;
                        relatedMessage = Context.RelatedMessage;
                    }

                    break;
                case MessageType.DD815:
                    consigneePath = DD815Paths.ConsigneeTrader;
                    deliveryClosingFlagPath = DD815Paths.DeliveryClosingFlag;
                    deliveryDocumentModePath = DD815Paths.DeliveryDocumentMode;
                    break;
                case MessageType.DD815C:
                    consigneePath = DD815CPaths.ConsigneeTrader;
                    deliveryClosingFlagPath = DD815CPaths.DeliveryClosingFlag;
                    deliveryDocumentModePath = DD815CPaths.DeliveryDocumentMode;
                    break;
            }

            // Under XPath boolean conversion, a path that selects nothing is false, so an absent
            // mode falls back to DELIVERY_DOCUMENT_MODE_DOSTAWA. The same path is evaluated twice:
            // once to test for presence and once to read the string.
            string deliveryDocumentMode = (bool)xpath.Evaluate(deliveryDocumentModePath, relatedMessage, XPathConstants.BOOLEAN)
                ? (string)xpath.Evaluate(deliveryDocumentModePath, relatedMessage, XPathConstants.STRING)
                : DELIVERY_DOCUMENT_MODE_DOSTAWA;

            switch (deliveryDocumentMode)
            {
                // For plain delivery, every message type sends the consignee type and closing
                // flag, both read from the current message, to the shared correlation check.
                case DELIVERY_DOCUMENT_MODE_DOSTAWA:
                    string consigneeTraderType = GetTraderType(doc, xpath, consigneePath);
                    string deliveryClosingFlag = (string)xpath.Evaluate(deliveryClosingFlagPath, doc, XPathConstants.STRING);
                    RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation_ItemCheck(deliveryClosingFlag,
                        consigneeTraderType,
                        consigneePath);

                    break;
                // Import is handled per type: DD815 compares trader ids, DD813 runs the
                // correlation check, and DD815C falls through with no check.
                case DELIVERY_DOCUMENT_MODE_IMPORT:
                    if (msgType.Equals(MessageType.DD815))
                    {
                        // Each id comes from GetTraderIdFromOptionalNodeOrNode with two nodes. The
                        // consignor side uses ConsignorTrader and PlaceOfDispatchTrader ids, and
                        // the consignee side uses ConsigneeTrader and DeliveryPlaceTrader ids.
                        string consignorTraderId = GetTraderIdFromOptionalNodeOrNode(
                            (Node) xpath.Evaluate(DD815Paths.ConsignorTraderTraderid, doc, XPathConstants.NODE),
                            (Node) xpath.Evaluate(DD815Paths.PlaceOfDispatchTraderTraderid, doc, XPathConstants.NODE));

                        string consigneeTraderId = GetTraderIdFromOptionalNodeOrNode(
                            (Node) xpath.Evaluate(DD815Paths.ConsigneeTraderTraderid, doc, XPathConstants.NODE),
                            (Node) xpath.Evaluate(DD815Paths.DeliveryPlaceTraderTraderid, doc, XPathConstants.NODE));

                        // Import requires the same trader id on both sides. On a mismatch the
                        // error reports the consignee id as found and the consignor id as
                        // expected, at the consignee id path.
                        if (consignorTraderId != consigneeTraderId)
                        {
                            var semanticError = new SemanticError();
                            semanticError.RuleName = "RuleDD_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation";
                            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            semanticError.Path = DD815Paths.ConsigneeTraderTraderid;
                            semanticError.FoundValue = consigneeTraderId;
                            semanticError.ExpectedValue = consignorTraderId;
                            semanticError.Message = "Przy imporcie podmiot wysyłający i odbierający powinni być tacy sami.";
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    else if (msgType.Equals(MessageType.DD813))
                    {
                        string consigneeTraderTypeImp = GetTraderType(doc, xpath, consigneePath);
                        string deliveryClosingFlagImp = (string)xpath.Evaluate(deliveryClosingFlagPath, doc, XPathConstants.STRING);
                        RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation_ItemCheck(deliveryClosingFlagImp,
                            consigneeTraderTypeImp,
                            consigneePath);
                    }

                    break;
                // Export is checked only for DD813, so DD815 and DD815C leave the switch without
                // errors.
                case DELIVERY_DOCUMENT_MODE_EKSPORT:
                    if (!msgType.Equals(MessageType.DD813))
                    {
                        break;
                    }

                    string consigneeTraderTypeExp = GetTraderType(doc, xpath, consigneePath);
                    string deliveryClosingFlagExp = (string)xpath.Evaluate(deliveryClosingFlagPath, doc, XPathConstants.STRING);
                    RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation_ItemCheck(deliveryClosingFlagExp,
                        consigneeTraderTypeExp,
                        consigneePath);

                    break;
                // These modes have no closing-flag or consignee-type rule and pass without checks.
                case DELIVERY_DOCUMENT_MODE_ZWROT:
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_ZE_ZBIORNIKA:
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH:
                case DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU:
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_NA_LOTNISKU:
                    break;
                // Any other mode value escapes this rule as an exception rather than being
                // recorded as a SemanticError.
                default:
                    throw new Exception("Received invalid DeliveryDocumentType in business rule: RuleDD_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation");                    
            }
        }

        /**
         * Validations purpose is to check the delivery document mode restrictions for DeffredSubmission flag.
         */

        internal void RulePL_DeliveryDocumentMode_DeferredSubmissionFlagRestriction()
        {
            // Ties the deferred-submission flag to the delivery document mode for DD815 and
            // DD815C. The paths stay empty for other message types.
            XmlDocument doc = Context.Message;
            MessageType msgType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            string deferredSubmissionFlagPath = string.Empty;
            string deliveryDocumentModePath = string.Empty;

            switch (msgType)
            {
                case MessageType.DD815:
                    deferredSubmissionFlagPath = DD815Paths.DeferredSubmissionFlag;
                    deliveryDocumentModePath = DD815Paths.DeliveryDocumentMode;
                    break;
                case MessageType.DD815C:
                    deferredSubmissionFlagPath = DD815CPaths.DeferredSubmissionFlag;
                    deliveryDocumentModePath = DD815CPaths.DeliveryDocumentMode;
                    break;
            }

            // An absent flag reads as 0 and an absent mode as DELIVERY_DOCUMENT_MODE_DOSTAWA,
            // using the same presence test as the correlation rule.
            string deferredSubmissionFlag = (bool)xpath.Evaluate(deferredSubmissionFlagPath, doc, XPathConstants.BOOLEAN)
                ? (string)xpath.Evaluate(deferredSubmissionFlagPath, doc, XPathConstants.STRING)
                : "0";

            string deliveryDocumentModeValue = (bool)xpath.Evaluate(deliveryDocumentModePath, doc, XPathConstants.BOOLEAN)
                ? (string)xpath.Evaluate(deliveryDocumentModePath, doc, XPathConstants.STRING)
                : DELIVERY_DOCUMENT_MODE_DOSTAWA;

            // Import and export forbid deferred submission: any flag other than 0 fails, since the
            // one-element array Contains amounts to an equality test against 0. Example: import
            // mode with flag 1 yields an error with FoundValue 1 and ExpectedValue 0.
            if (deliveryDocumentModeValue == DELIVERY_DOCUMENT_MODE_IMPORT && !new[] {"0"}.Contains(deferredSubmissionFlag))
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_DefferedSubmissionFlagRestriction";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                // The error path is the flag path itself, even when the flag is absent and its
                // value was defaulted.
                semanticError.Path = deferredSubmissionFlagPath;
                semanticError.FoundValue = deferredSubmissionFlag;
                semanticError.ExpectedValue = "0";
                semanticError.Message = "W przypadku importu nie jest możliwa wysyłka towarów w trybie odroczonym.";
                MessageWrapper.AddResult(semanticError);
            }

            if (deliveryDocumentModeValue == DELIVERY_DOCUMENT_MODE_EKSPORT && !new[] { "0" }.Contains(deferredSubmissionFlag))
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_DefferedSubmissionFlagRestriction";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                semanticError.Path = deferredSubmissionFlagPath;
                semanticError.FoundValue = deferredSubmissionFlag;
                semanticError.ExpectedValue = "0";
                semanticError.Message = "W przypadku eksportu nie jest możliwa wysyłka towarów w trybie odroczonym.";
                MessageWrapper.AddResult(semanticError);
            }

            // The four special modes invert the rule: the flag must be exactly 1. An absent flag,
            // defaulted to 0, therefore fails. Example: delivery from tank without the flag gives
            // FoundValue 0 and ExpectedValue 1.
            if (deliveryDocumentModeValue == DELIVERY_DOCUMENT_MODE_DOSTAWA_ZE_ZBIORNIKA && deferredSubmissionFlag != "1")
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_DefferedSubmissionFlagRestriction";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                semanticError.Path = deferredSubmissionFlagPath;
                semanticError.FoundValue = deferredSubmissionFlag;
                semanticError.ExpectedValue = "1";
                semanticError.Message = "W przypadku dostawy ze zbiornika jest możliwa wysyłka towarów tylko w trybie odroczonym.";
                MessageWrapper.AddResult(semanticError);
            }

            // Coal delivery follows the same rule as delivery from tank: any flag value other than
            // 1, including the default 0, is reported.
            if (deliveryDocumentModeValue == DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH && deferredSubmissionFlag != "1")
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_DefferedSubmissionFlagRestriction";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                semanticError.Path = deferredSubmissionFlagPath;
                semanticError.FoundValue = deferredSubmissionFlag;
                semanticError.ExpectedValue = "1";
                semanticError.Message = "W przypadku dostawy wyrobów węglowych jest możliwa wysyłka towarów tylko w trybie odroczonym.";
                MessageWrapper.AddResult(semanticError);
            }

            // Return in later registration also needs flag 1. Each mode has its own condition, and
            // since the mode holds one value, at most one of these checks fires per message.
            if (deliveryDocumentModeValue == DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU && deferredSubmissionFlag != "1")
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_DefferedSubmissionFlagRestriction";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                semanticError.Path = deferredSubmissionFlagPath;
                semanticError.FoundValue = deferredSubmissionFlag;
                semanticError.ExpectedValue = "1";
                semanticError.Message = "W przypadku zwrotu w dorejestrowaniu jest możliwa wysyłka towarów tylko w trybie odroczonym.";
                MessageWrapper.AddResult(semanticError);
            }

            // Airport delivery is the last mode that needs flag 1. Plain delivery and return modes
            // reach no check here, so any flag value passes for them.
            if (deliveryDocumentModeValue == DELIVERY_DOCUMENT_MODE_DOSTAWA_NA_LOTNISKU && deferredSubmissionFlag != "1")
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "RuleDD_DeliveryDocumentMode_DefferedSubmissionFlagRestriction";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                semanticError.Path = deferredSubmissionFlagPath;
                semanticError.FoundValue = deferredSubmissionFlag;
                semanticError.ExpectedValue = "1";
                semanticError.Message = "W przypadku dostawy na lotnisku jest możliwa wysyłka towarów tylko w trybie odroczonym.";
                MessageWrapper.AddResult(semanticError);
            }
        }
    }
}
