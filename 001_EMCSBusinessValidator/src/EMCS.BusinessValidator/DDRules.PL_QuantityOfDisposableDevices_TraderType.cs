/*
 * Runs Polish-specific business rules against the XML message in Context.Message and reports each
 * failure by passing a SemanticError to MessageWrapper.AddResult. Each rule gets its own XPath
 * evaluator from taxPathFactory and, where the layout differs by message kind, switches on
 * Context.MessageType to choose base paths. Some rules also read the related message in
 * Context.RelatedMessage, but only when Context.ValidateWithRelatedMessageAndMovement is set. The
 * trader rules collect a trader type and id through GetTraderType and GetTraderId and hand them to
 * CheckTraderSP and CheckTraderTypes, which do the actual reporting.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System.Linq;

namespace EMCS.BusinessValidator
{
    public partial class DDRules : BaseRules
    {
        /// <summary>
        /// For each EDD body item, reads its excise product code, looks up the reference product
        /// data in force on the message's preparation date, and passes both to the per-item check.
        /// </summary>
        internal void RulePL_QuantityOfDisposableDevices()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            // Only DD815, DD815B and DD815C set the body path here; any other message type keeps
            // the empty string.
            var bodyEdd = string.Empty;

            switch (messageType)
            {
                case MessageType.DD815:
                    bodyEdd = XPaths.DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    bodyEdd = XPaths.DD815BPaths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    bodyEdd = XPaths.DD815CPaths.BodyEDD;
                    break;
            }

            var dateOfPreparation = (string)xpath.Evaluate(XPaths.CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            // The preparation date is read as text and parsed with the pattern yyyy-MM-dd, so
            // reference data is chosen by the day the message was prepared, not by the day it is
            // validated.
            var getDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);
            // The body path can match several repeated item nodes; each one is checked on its own.
            var nodeList = (NodeList)xpath.Evaluate(bodyEdd, document, XPathConstants.NODESET);

            for (var j = 0; j < nodeList.GetLength(); j++)
            {
                var item = nodeList.Item(j);
                // This lookup is relative to the current item node, so it returns that item's own
                // product code and not the first one in the document.
                var exciseProductCode = (string)xpath.Evaluate(XPaths.CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                var refeProd = refDataHelper.GetRefeProd(exciseProductCode, getDate);
                // XPath positions start at 1 while j starts at 0, so j + 1 is used: the first item
                // gets the prefix "{bodyEdd}[1]/", the second "{bodyEdd}[2]/", and so on.
                RulePL_QuantityOfDisposableDevices_ItemCheck(xpath, item, refeProd, $"{bodyEdd}[{j + 1}]/", exciseProductCode, "0");
            }
        }

        /// <summary>
        /// The requesting economic operator in a DD705 must be the same string as the message
        /// sender; the comparison is exact and case-sensitive.
        /// </summary>
        internal void RulePL_DD705_RequestingEconomicOperator()
        {
            var document = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var messageSender = (string)xpath.Evaluate(XPaths.CommonPaths.MessageSender, document, XPathConstants.STRING);
            var requestingEconomicOperator = (string)xpath.Evaluate(XPaths.DD705Paths.RequestingEconomicOperator, document, XPathConstants.STRING);

            // On a mismatch, two errors with the same rule name and code are added, one per field,
            // so both the sender and the operator are marked as wrong.
            if (!messageSender.Equals(requestingEconomicOperator))
            {
                SemanticError result = new SemanticError();
                result.RuleName = "PL_RequestingEconomicOperator";
                result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                result.Path = XPaths.CommonPaths.MessageSender;

                MessageWrapper.AddResult(result);
                // A new error object is built for the second field instead of changing the one
                // already passed to AddResult.
                result = new SemanticError();
                result.RuleName = "PL_RequestingEconomicOperator";
                result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                result.Path = XPaths.DD705Paths.RequestingEconomicOperator;

                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// Checks the message sender against the party the message type says must send it: the
        /// consignor for DD810, DD812, DD813, DD813B and DD818B, the consignee for DD817, and the
        /// consignor or place-of-dispatch ids for the DD815 family. Any other message type passes
        /// without a check.
        /// </summary>
        internal void RulePL_Sender()
        {
            var messageType = Context.MessageType;
            // The evaluator is used only by the DD818 branch, to read the related message.
            var xpath = taxPathFactory.NewXpath();

            switch (messageType)
            {
                case MessageType.DD810:
                case MessageType.DD812:
                case MessageType.DD813:
                case MessageType.DD813B:
                case MessageType.DD818B:
                    RulePL_Sender_ConsignorCheck(XPaths.CommonPaths.MessageSender);
                    break;
                case MessageType.DD815:
                    // The DD815 variants have the same check but different paths, so each passes
                    // its own consignor and place-of-dispatch trader id paths.
                    RulePL_DD815s_Sender_ItemCheck(XPaths.CommonPaths.MessageSender, XPaths.DD815Paths.ConsignorTraderTraderid, XPaths.DD815Paths.PlaceOfDispatchTraderTraderid);
                    break;
                case MessageType.DD815B:
                    RulePL_DD815s_Sender_ItemCheck(XPaths.CommonPaths.MessageSender, XPaths.DD815BPaths.ConsignorTraderTraderid, XPaths.DD815BPaths.PlaceOfDispatchTraderTraderid);
                    break;
                case MessageType.DD815C:
                    RulePL_DD815s_Sender_ItemCheck(XPaths.CommonPaths.MessageSender, XPaths.DD815CPaths.ConsignorTraderTraderid, XPaths.DD815CPaths.PlaceOfDispatchTraderTraderid);
                    break;
                case MessageType.DD817:
                    RulePL_Sender_ConsigneeCheck(XPaths.CommonPaths.MessageSender);
                    break;
                case MessageType.DD818:
                    // For DD818 the expected sender depends on the related DD801. Without
                    // related-message validation, no sender check is made at all.
                    if (Context.ValidateWithRelatedMessageAndMovement)
                    {
                        var deliveryDocumentMode = (string)xpath.Evaluate(XPaths.DD801Paths.DeliveryDocumentMode, Context.RelatedMessage, XPathConstants.STRING);
                        var closingFlag = (string)xpath.Evaluate(XPaths.DD801Paths.DeliveryClosingFlag, Context.RelatedMessage, XPathConstants.STRING);

                        // A delivery mode equal to DELIVERY_DOCUMENT_MODE_ZWROT, or a closing flag
                        // equal to DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO, makes the consignor
                        // the expected sender; otherwise the consignee is expected.
                        if (deliveryDocumentMode == DELIVERY_DOCUMENT_MODE_ZWROT || closingFlag == DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO)
                        {
                            RulePL_Sender_ConsignorCheck(XPaths.CommonPaths.MessageSender);
                        }
                        else
                        {
                            RulePL_Sender_ConsigneeCheck(XPaths.CommonPaths.MessageSender);
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// The storage guarantee section and its amount section must appear together in DD815 and
        /// DD815B. Both present, or both absent, adds no error.
        /// </summary>
        internal void RulePL_StorageGuarantee()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var storageGuaranteePath = string.Empty;
            var storageGuaranteeAmountPath = string.Empty;

            switch (messageType)
            {
                case MessageType.DD815:
                    storageGuaranteePath = XPaths.DD815Paths.DDStorageGuarantee;
                    storageGuaranteeAmountPath = XPaths.DD815Paths.DDStorageGuaranteeAmount;
                    break;
                case MessageType.DD815B:
                    storageGuaranteePath = XPaths.DD815BPaths.DDStorageGuarantee;
                    storageGuaranteeAmountPath = XPaths.DD815BPaths.DDStorageGuaranteeAmount;
                    break;
            }
            
            // With the BOOLEAN result type, each path is read as a presence test: true when it
            // matches at least one node.
            var storageGuarantee = (bool)xpath.Evaluate(storageGuaranteePath, document, XPathConstants.BOOLEAN);
            var storageGuaranteeAmount = (bool)xpath.Evaluate(storageGuaranteeAmountPath, document, XPathConstants.BOOLEAN);

            // An amount without a guarantee is reported as NOT_SUPPORTED_HERE.
            if (!storageGuarantee && storageGuaranteeAmount)
            {
                var result = new SemanticError();
                result.RuleName = "RuleDD_StorageGuarantee";
                result.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                // Both branches point at the guarantee path, not the amount path, even when the
                // amount is the part at fault.
                result.Path = storageGuaranteePath;
                result.Message = "Sekcja \"Kwota zabezpieczenia na magazynowanie\" nie może być podana w przypadku braku podania sekcji \"Gwarancja na magazynowanie\".";

                MessageWrapper.AddResult(result);
            } 
            else if (storageGuarantee && !storageGuaranteeAmount)
            {
                var result = new SemanticError();
                result.RuleName = "RuleDD_StorageGuarantee";
                result.SemanticErrorCode = SemanticErrorCode.MISSING;
                result.Path = storageGuaranteePath;
                result.Message = "Sekcja \"Kwota zabezpieczenia na magazynowanie\" jest obowiązkowa w przypadku podania sekcji \"Gwarancja na magazynowanie\".";

                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// For DD818 the storage guarantee is required unless the receipt is refused or an
        /// exemption applies, and it is forbidden on refusal. The excise duty rate comes from the
        /// related DD801, so the rule runs only when related-message validation is on.
        /// </summary>
        internal void RulePL_DD818_StorageGuarantee()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement) return;
            
            var document = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            // The trader type is taken from the consignee in this DD818, while the duty rate comes
            // from the movement's original message.
            var consigneeTraderType = GetTraderType(document, xpath, XPaths.DD818Paths.ConsigneeTrader);
            var exciseDutyRate = (string)xpath.Evaluate(XPaths.DD801Paths.ExciseDutyRate, Context.RelatedMessage, XPathConstants.STRING);
            var globalConclusionOfReceipt = (string)xpath.Evaluate(XPaths.DD818Paths.GlobalConclusionOfReceipt, document, XPathConstants.STRING);
            var storageGuarantee = (bool)xpath.Evaluate(XPaths.DD818Paths.StorageGuarantee, document, XPathConstants.BOOLEAN);
            
            if (!globalConclusionOfReceipt.Equals("3")) // conclusion differs from refusal
            {
                // The guarantee is required only when neither the consignee type nor the duty rate
                // is exempt. Either exemption alone is enough to skip the error.
                if (!IsTraderExemptedFromUsage(consigneeTraderType) && !IsGoodsExciseDutyRateExemptedFromUsage(exciseDutyRate) && !storageGuarantee)
                {
                    var result = new SemanticError();
                    result.RuleName = "RuleDD_DD818_StorageGuarantee";
                    result.SemanticErrorCode = SemanticErrorCode.MISSING;
                    result.Path = XPaths.DD818Paths.StorageGuarantee;
                    result.Message = "Sekcja \"Gwarancja na magazynowanie\" jest obowiązkowa w przypadku wyrobów zwolnionych lub gdy podmiot odbierający nie jest podmiotem zużywającym lub osobą fizyczną.";

                    MessageWrapper.AddResult(result);
                }
            }
            else // conclusion is refusal
            {
                // On refusal no exemption is consulted: any guarantee section present is an error.
                if (storageGuarantee)
                {
                    var result = new SemanticError();
                    result.RuleName = "RuleDD_DD818_StorageGuarantee";
                    result.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    result.Path = XPaths.DD818Paths.StorageGuarantee;
                    result.Message = "Sekcja \"Gwarancja na magazynowanie\" nie może być podana w przypadku odmowy odbioru.";

                    MessageWrapper.AddResult(result);
                }
            }
        }

        /// <summary>
        /// For DD818B the guarantee rule applies only inside a consignor report of receipt; without
        /// that section, or without related-message validation, nothing is checked.
        /// </summary>
        public void RulePL_DD818B_StorageGuarantee()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement) return;
            
            var document = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var consignorReportOfReceipt = (bool)xpath.Evaluate(XPaths.DD818BPaths.ConsignorReportOfReceipt, document, XPathConstants.BOOLEAN);

            if (!consignorReportOfReceipt) return;

            // Unlike the DD818 rule, the trader type is taken from the consignor in the related
            // DD801B, together with its duty rate.
            var consignorTraderType = GetTraderType(Context.RelatedMessage, xpath, XPaths.DD801BPaths.ConsignorTrader);
            var exciseDutyRate = (string)xpath.Evaluate(XPaths.DD801BPaths.ExciseDutyRate, Context.RelatedMessage, XPathConstants.STRING);
            var consignorReportOfReceiptStorageGuarantee = (bool)xpath.Evaluate(XPaths.DD818BPaths.ConsignorReportOfReceiptStorageGuarantee, document, XPathConstants.BOOLEAN);

            // The exemption logic matches the DD818 non-refusal case: an error only when neither
            // the trader type nor the duty rate is exempt and the guarantee section is absent.
            if (!IsTraderExemptedFromUsage(consignorTraderType) && !IsGoodsExciseDutyRateExemptedFromUsage(exciseDutyRate) && !consignorReportOfReceiptStorageGuarantee)
            {
                var result = new SemanticError();
                result.RuleName = "RuleDD_DD818B_StorageGuarantee";
                result.SemanticErrorCode = SemanticErrorCode.MISSING;
                result.Path = XPaths.DD818BPaths.ConsignorReportOfReceiptStorageGuarantee;
                result.Message = "Sekcja \"Gwarancja na magazynowanie\" jest obowiązkowa w przypadku wyrobów zwolnionych lub gdy podmiot odbierający nie jest podmiotem zużywającym lub osobą fizyczną.";

                MessageWrapper.AddResult(result);
            }

        }

        /// <summary>
        /// Checks the trader-type pairings in DD815 and DD815C: the consignor with its optional
        /// place of dispatch, then the consignee with its optional delivery place. The first
        /// argument to CheckTraderTypes is true for the dispatch side and false for the delivery
        /// side.
        /// </summary>
        internal void RulePL_TraderAndPlaceTypesRestrictions()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var consignorTrader = string.Empty;
            var placeOfDispatchTrader = string.Empty;
            var consigneeTrader = string.Empty;
            var deliveryPlaceTrader = string.Empty;

            // Only DD815 and DD815C set the paths here. DD815B has several consignees and uses its
            // own rule below.
            switch (messageType)
            {
                case MessageType.DD815:
                    consignorTrader = XPaths.DD815Paths.ConsignorTrader;
                    placeOfDispatchTrader = XPaths.DD815Paths.PlaceOfDispatchTrader;
                    consigneeTrader = XPaths.DD815Paths.ConsigneeTrader;
                    deliveryPlaceTrader = XPaths.DD815Paths.DeliveryPlaceTrader;
                    break;
                case MessageType.DD815C: 
                    consignorTrader = XPaths.DD815CPaths.ConsignorTrader;
                    placeOfDispatchTrader = XPaths.DD815CPaths.PlaceOfDispatchTrader;
                    consigneeTrader = XPaths.DD815CPaths.ConsigneeTrader;
                    deliveryPlaceTrader = XPaths.DD815CPaths.DeliveryPlaceTrader;
                    break;
            }

            // The presence of the place trader is read first because its type and id are read only
            // when it exists.
            var placeOfDispatchTraderPresent = (bool)xpath.Evaluate(placeOfDispatchTrader, document, XPathConstants.BOOLEAN);
            
            var consignorTraderType = GetTraderType(document, xpath, consignorTrader);
            var consignorTraderId = GetTraderId(document, xpath, consignorTrader);
            // CheckTraderSP is called for the consignor and the consignee only, never for the
            // place traders.
            CheckTraderSP(consignorTrader, consignorTraderType);

            // When the place of dispatch is absent, its type and id are passed on as null,
            // together with the false presence flag.
            var placeOfDispatchTraderType = placeOfDispatchTraderPresent ? GetTraderType(document, xpath, placeOfDispatchTrader) : null;
            var placeOfDispatchTraderId = placeOfDispatchTraderPresent ? GetTraderId(document, xpath, placeOfDispatchTrader) : null;
            
            CheckTraderTypes(true, consignorTraderType, consignorTraderId, consignorTrader, placeOfDispatchTraderPresent, placeOfDispatchTraderType, placeOfDispatchTraderId, placeOfDispatchTrader);

            // The delivery side follows the same steps as the dispatch side, with a separate
            // presence flag.
            var deliveryPlaceTraderPresent = (bool)xpath.Evaluate(deliveryPlaceTrader, document, XPathConstants.BOOLEAN);
            
            var consigneeTraderType = GetTraderType(document, xpath, consigneeTrader);
            var consigneeTraderId = GetTraderId(document, xpath, consigneeTrader);
            CheckTraderSP(consigneeTrader, consigneeTraderType);

            var deliveryPlaceTraderType = deliveryPlaceTraderPresent ? GetTraderType(document, xpath, deliveryPlaceTrader) : null;
            var deliveryPlaceTraderId = deliveryPlaceTraderPresent ? GetTraderId(document, xpath, deliveryPlaceTrader) : null;

            CheckTraderTypes(false, consigneeTraderType, consigneeTraderId, consigneeTrader, deliveryPlaceTraderPresent, deliveryPlaceTraderType, deliveryPlaceTraderId, deliveryPlaceTrader);
        }

        /// <summary>
        /// Applies the consignee and delivery-place checks from the rule above to each changed
        /// destination in a DD813B. DD813B has no consignor pairing here.
        /// </summary>
        public void RulePL_DD813B_TraderAndPlaceTypesRestrictions()
        {
            var document = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var destinationChangedPath = XPaths.DD813BPaths.DestinationChanged;
            var nodeList = (NodeList)xpath.Evaluate(destinationChangedPath, document, XPathConstants.NODESET);
            
            // The loop runs from 1 to the node count because the format strings build 1-based
            // XPath positions. With two changed destinations, the formats are filled with "1" and
            // then "2".
            for (int i = 1; i <= nodeList.GetLength(); i++)
            {
                var consigneeTraderPath = string.Format(XPaths.DD813BPaths.ConsigneeTraderFormat, i.ToString());
                var deliveryPlaceTraderPath = string.Format(XPaths.DD813BPaths.DeliveryPlaceTraderFormat, i.ToString());
                var deliveryPlaceTraderPresent = (bool)xpath.Evaluate(deliveryPlaceTraderPath, document, XPathConstants.BOOLEAN);

                // Type, id and presence are all read through the same indexed path, so each
                // destination is checked against its own consignee and delivery place.
                var consigneeTraderType = GetTraderType(document, xpath, consigneeTraderPath);
                var consigneeTraderId = GetTraderId(document, xpath, consigneeTraderPath);
                CheckTraderSP(consigneeTraderPath, consigneeTraderType);

                var deliveryPlaceTraderType = deliveryPlaceTraderPresent ? GetTraderType(document, xpath, deliveryPlaceTraderPath) : null;
                var deliveryPlaceTraderId = deliveryPlaceTraderPresent ? GetTraderId(document, xpath, deliveryPlaceTraderPath) : null;

                CheckTraderTypes(false, consigneeTraderType, consigneeTraderId, consigneeTraderPath, deliveryPlaceTraderPresent, deliveryPlaceTraderType, deliveryPlaceTraderId, deliveryPlaceTraderPath);
            }
        }

        /// <summary>
        /// Combines the single consignor with place-of-dispatch check and a per-consignee loop for
        /// DD815B, where consignee sections repeat.
        /// </summary>
        internal void RulePL_DD815B_TraderAndPlaceTypesRestrictions()
        {
            var document = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var placeOfDispatchTraderPath = XPaths.DD815BPaths.PlaceOfDispatchTrader;
            var consigneeTradersPath = XPaths.DD815BPaths.ConsigneeTraders;

            // The consignor side matches the DD815 rule, but uses the DD815B paths directly.
            var placeOfDispatchTraderPresent = (bool)xpath.Evaluate(placeOfDispatchTraderPath, document, XPathConstants.BOOLEAN);
            
            var consignorTraderType = GetTraderType(document, xpath, XPaths.DD815BPaths.ConsignorTrader);
            var consignorTraderId = GetTraderId(document, xpath, XPaths.DD815BPaths.ConsignorTrader);
            CheckTraderSP(XPaths.DD815BPaths.ConsignorTrader, consignorTraderType);

            var placeOfDispatchTraderType = placeOfDispatchTraderPresent ? GetTraderType(document, xpath, XPaths.DD815BPaths.PlaceOfDispatchTrader) : null;
            var placeOfDispatchTraderId = placeOfDispatchTraderPresent ? GetTraderId(document, xpath, XPaths.DD815BPaths.PlaceOfDispatchTrader) : null;
            
            CheckTraderTypes(true, consignorTraderType, consignorTraderId, XPaths.DD815BPaths.ConsignorTrader, placeOfDispatchTraderPresent, placeOfDispatchTraderType, placeOfDispatchTraderId, XPaths.DD815BPaths.PlaceOfDispatchTrader);

            // The repeated consignee sections are counted once. Each one is then addressed by its
            // 1-based index through the format strings.
            var nodeList = (NodeList)xpath.Evaluate(consigneeTradersPath, document, XPathConstants.NODESET);

            for (int i = 1; i <= nodeList.GetLength(); i++)
            {
                var consigneeTraderPath = string.Format(XPaths.DD815BPaths.ConsigneeTraderFormat, i.ToString());
                var deliveryPlaceTraderPath = string.Format(XPaths.DD815BPaths.DeliveryPlaceTraderFormat, i.ToString());
                var deliveryPlaceTraderPresent = (bool)xpath.Evaluate(deliveryPlaceTraderPath, document, XPathConstants.BOOLEAN);
                
                var consigneeTraderType = GetTraderType(document, xpath, consigneeTraderPath);
                var consigneeTraderId = GetTraderId(document, xpath, consigneeTraderPath);
                CheckTraderSP(consigneeTraderPath, consigneeTraderType);

                var deliveryPlaceTraderType = deliveryPlaceTraderPresent ? GetTraderType(document, xpath, deliveryPlaceTraderPath) : null;
                var deliveryPlaceTraderId = deliveryPlaceTraderPresent ? GetTraderId(document, xpath, deliveryPlaceTraderPath) : null;

                CheckTraderTypes(false, consigneeTraderType, consigneeTraderId, consigneeTraderPath, deliveryPlaceTraderPresent, deliveryPlaceTraderType, deliveryPlaceTraderId, deliveryPlaceTraderPath);
            }
        }
        
        /// <summary>
        /// When the guarantor trader in a DD815 or DD815B carries an excise number, that number
        /// must begin with "PL".
        /// </summary>
        internal void RulePL_TraderExciseNumber()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var path = string.Empty;

            switch (messageType)
            {
                case MessageType.DD815:
                    // The excise number path is built as a child of the guarantor trader path.
                    path = $"{XPaths.DD815Paths.GuarantorTrader}/{XPaths.CommonPaths.TraderExciseNumber}";
                    break;
                case MessageType.DD815B:
                    path = $"{XPaths.DD815BPaths.GuarantorTrader}/{XPaths.CommonPaths.TraderExciseNumber}";
                    break;
            }

            var foundValue = (string)xpath.Evaluate(path, document, XPathConstants.STRING);

            // An empty value means no guarantor excise number was given, and the rule passes. A
            // value such as "DE123" fails, and the error records "DE123" as found and "PL" as
            // expected.
            if (!string.IsNullOrEmpty(foundValue) && !foundValue.StartsWith("PL"))
            {
                var result = new SemanticError();
                result.RuleName = "PL_TraderExciseNumber";
                result.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                result.Path = path;
                result.FoundValue = foundValue;
                result.ExpectedValue = "PL";
                result.Message = "Numer akcyzowy gwaranta w zabezpieczeniu na transport powinien zaczynać się polskim kodem kraju";

                MessageWrapper.AddResult(result);
            }
        }

        /// <summary>
        /// Builds the list of trader paths that the message type contains. Then, for each trader
        /// present, it checks that any personal id, tax number or excise number element is allowed
        /// for that trader's type.
        /// </summary>
        internal void RulePL_TraderType_TraderIdTypeRestriction()
        {
            var messageType = Context.MessageType;
            var document = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            // The list is filled per message type. Any type not listed leaves it empty, and the
            // rule adds no errors.
            var traderPaths = new System.Collections.Generic.List<string>();

            switch (messageType)
            {
                case MessageType.DD801:
                    traderPaths.Add(XPaths.DD801Paths.ConsignorTrader);
                    traderPaths.Add(XPaths.DD801Paths.PlaceOfDispatchTrader);
                    traderPaths.Add(XPaths.DD801Paths.ConsigneeTrader);
                    traderPaths.Add(XPaths.DD801Paths.DeliveryPlaceTrader);
                    break;
                case MessageType.DD801B:
                    traderPaths.Add(XPaths.DD801BPaths.ConsignorTrader);
                    traderPaths.Add(XPaths.DD801BPaths.PlaceOfDispatchTrader);
                    // The DD801B consignee sections repeat, so two paths are added per index. For
                    // index 2 the format gives "{ConsigneeTraders}[2]/{ConsigneeTrader}" and the
                    // matching delivery-place path.
                    var traders = (NodeList)xpath.Evaluate(XPaths.DD801BPaths.ConsigneeTraders, document, XPathConstants.NODESET);
                    for (int i = 1; i <= traders.GetLength(); i++)
                    {
                        traderPaths.Add(string.Format("{0}[{1}]/{2}", XPaths.DD801BPaths.ConsigneeTraders, i, XPaths.DD801BPaths.ConsigneeTrader));
                        traderPaths.Add(string.Format("{0}[{1}]/{2}", XPaths.DD801BPaths.ConsigneeTraders, i, XPaths.DD801BPaths.DeliveryPlaceTrader));
                    }
                    break;
                case MessageType.DD813:
                    traderPaths.Add(XPaths.DD813Paths.NewConsigneeTrader);
                    traderPaths.Add(XPaths.DD813Paths.DeliveryPlaceTrader);
                    break;
                case MessageType.DD813B:
                    // For DD813B the consignee and delivery-place paths come from the same format
                    // strings used by the DD813B type-restriction rule, one pair per changed
                    // destination.
                    var destinationChangedPath = XPaths.DD813BPaths.DestinationChanged;
                    var nodeList = (NodeList)xpath.Evaluate(destinationChangedPath, document, XPathConstants.NODESET);
                    for (int i = 1; i <= nodeList.GetLength(); i++)
                    {
                        traderPaths.Add(string.Format(XPaths.DD813BPaths.ConsigneeTraderFormat, i.ToString()));
                        traderPaths.Add(string.Format(XPaths.DD813BPaths.DeliveryPlaceTraderFormat, i.ToString()));
                    }
                    break;
                case MessageType.DD815:
                    traderPaths.Add(XPaths.DD815Paths.ConsignorTrader);
                    traderPaths.Add(XPaths.DD815Paths.PlaceOfDispatchTrader);
                    traderPaths.Add(XPaths.DD815Paths.ConsigneeTrader);
                    traderPaths.Add(XPaths.DD815Paths.DeliveryPlaceTrader);
                    break;
                case MessageType.DD815B:
                    traderPaths.Add(XPaths.DD815BPaths.ConsignorTrader);
                    traderPaths.Add(XPaths.DD815BPaths.PlaceOfDispatchTrader);
                    // DD815B uses its prebuilt format strings, not the "{0}[{1}]/{2}" pattern used
                    // for DD801B and DD818B.
                    var traders2 = (NodeList)xpath.Evaluate(XPaths.DD815BPaths.ConsigneeTraders, document, XPathConstants.NODESET);
                    for (int i = 1; i <= traders2.GetLength(); i++)
                    {
                        traderPaths.Add(string.Format(XPaths.DD815BPaths.ConsigneeTraderFormat, i.ToString()));
                        traderPaths.Add(string.Format(XPaths.DD815BPaths.DeliveryPlaceTraderFormat, i.ToString()));
                    }
                    break;
                case MessageType.DD815C:
                    traderPaths.Add(XPaths.DD815CPaths.ConsignorTrader);
                    traderPaths.Add(XPaths.DD815CPaths.PlaceOfDispatchTrader);
                    traderPaths.Add(XPaths.DD815CPaths.ConsigneeTrader);
                    traderPaths.Add(XPaths.DD815CPaths.DeliveryPlaceTrader);
                    break;
                case MessageType.DD817:
                    traderPaths.Add(XPaths.DD817Paths.ConsigneeTrader);
                    traderPaths.Add(XPaths.DD817Paths.PlaceOfDeliveryTrader);
                    break;
                case MessageType.DD818:
                    traderPaths.Add(XPaths.DD818Paths.ConsigneeTrader);
                    traderPaths.Add(XPaths.DD818Paths.DeliveryPlaceTrader);
                    break;
                case MessageType.DD818B:
                    // DD818B adds only consignee and delivery-place traders, one pair per repeated
                    // consignee section.
                    var traders3 = (NodeList)xpath.Evaluate(XPaths.DD818BPaths.ConsigneeTraders, document, XPathConstants.NODESET);
                    for (int i = 1; i <= traders3.GetLength(); i++)
                    {
                        traderPaths.Add(string.Format("{0}[{1}]/{2}", XPaths.DD818BPaths.ConsigneeTraders, i, XPaths.DD818BPaths.ConsigneeTrader));
                        traderPaths.Add(string.Format("{0}[{1}]/{2}", XPaths.DD818BPaths.ConsigneeTraders, i, XPaths.DD818BPaths.DeliveryPlaceTrader));
                    }
                    break;
            }

            foreach (var traderBasePath in traderPaths)
            {

                // The three identifier paths are built as children of the trader path and named
                // pesel, nip and excise in this code.
                var pesel = traderBasePath + "/" + XPaths.CommonPaths.PersonalId;
                var nip = traderBasePath + "/" + XPaths.CommonPaths.TaxNumber;
                var excise = traderBasePath + "/" + XPaths.CommonPaths.ExciseNumber;

                // With the NODE result type, each lookup returns a node or null. A non-null node
                // means that kind of identifier is present.
                var peselNode = (Node)xpath.Evaluate(pesel, document, XPathConstants.NODE);
                var nipNode = (Node)xpath.Evaluate(nip, document, XPathConstants.NODE);
                var exciseNode = (Node)xpath.Evaluate(excise, document, XPathConstants.NODE);

                // Traders that are absent, such as an optional place trader, are skipped.
                var traderPresent = (bool)xpath.Evaluate(traderBasePath, document, XPathConstants.BOOLEAN);
                if (traderPresent)
                {
                    var traderType = GetTraderType(document, xpath, traderBasePath);

                    // The checks form an else-if chain, so at most one error is added per trader.
                    // The personal id is tested first, then the tax number, then the excise
                    // number.
                    if (peselNode != null && !personalNumberTraders.Contains(traderType))
                    {
                        var result = new SemanticError();
                        result.RuleName = "RuleTraderType";
                        result.SemanticErrorCode = SemanticErrorCode.OTHER;
                        result.Path = pesel;
                        // The found value is read again from the same path as a string, so the
                        // error shows the identifier text that was rejected.
                        result.FoundValue = (string)xpath.Evaluate(pesel, document, XPathConstants.STRING);
                        result.Message = "Niepoprawny typ identyfikatora podmiotu, Pesel ma zastosowanie tylko dla podmiotów nieobjętych systemem";

                        MessageWrapper.AddResult(result);
                    }
                    else if (nipNode != null && !taxNumberTraders.Contains(traderType))
                    {
                        var result = new SemanticError();
                        result.RuleName = "RuleTraderType";
                        result.SemanticErrorCode = SemanticErrorCode.OTHER;
                        result.Path = nip;
                        result.FoundValue = (string)xpath.Evaluate(nip, document, XPathConstants.STRING);
                        result.Message = "Niepoprawny typ identyfikatora podmiotu, Nip ma zastosowanie tylko dla podmiotów zużywających, pośredniczących węglowych i niszczących";

                        MessageWrapper.AddResult(result);
                    }
                    else if (exciseNode != null && !exciseNumberTraders.Contains(traderType))
                    {
                        var result = new SemanticError();
                        result.RuleName = "RuleTraderType";
                        result.SemanticErrorCode = SemanticErrorCode.OTHER;
                        result.Path = excise;
                        result.FoundValue = (string)xpath.Evaluate(excise, document, XPathConstants.STRING);
                        result.Message = "Niepoprawny typ identyfikatora podmiotu, Numer akcyzowy nie ma zastosowania w przypadku podmiotów zużywających, pośredniczących węglowych, niszczących i nieobjętych systemem";

                        MessageWrapper.AddResult(result);
                    }
                }
            }
        }
    }
}
