/*
 * Checks Polish excise delivery documents (DD813, DD815, DD815B, DD815C and related DD801/DD801B
 * messages) for consistency between the delivery document mode and other fields, adding a
 * SemanticError to MessageWrapper for each mismatch. Each rule method follows the same pattern:
 * pick XPath locations for the current MessageType, read values through a fresh XPath object from
 * taxPathFactory, and treat an absent mode element as DELIVERY_DOCUMENT_MODE_DOSTAWA. The message
 * and type come from this.Context, and DD813 rules read the related message instead when
 * Context.ValidateWithRelatedMessageAndMovement allows it. The trader-type rules resolve consignor
 * and consignee types through GetTraderType, then pass them to
 * RulePL_DeliveryDocumentMode_TraderTypesRestriction_ItemCheck.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;
using System.Linq;

namespace EMCS.BusinessValidator
{
    public partial class DDRules : BaseRules
    {
        /// <summary>
        /// Checks that the delivery closing flag is allowed for the delivery document mode. The
        /// mode may come from a related DD801 message, but the flag is always read from the message
        /// being validated. Each failing branch adds one INCORRECT_CODE_VALUE error under the rule
        /// name "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction".
        /// </summary>
        public void RulePL_DeliveryDocumentMode_DeliveryClosingFlagRestriction()
        {
            // Starts as the message under validation. Only the DD813-with-DD801 branch below
            // switches it to the related message.
            var evaluableMessage = this.Context.Message;
            var relatedType = this.Context.MessageType;

            var path = taxPathFactory.NewXpath();
            string deliveryClosingFlagPath = string.Empty;
            string deliveryDocumentModePath = string.Empty;

            // Message types with no case leave both paths as empty strings.
            switch (relatedType)
            {
                case MessageType.DD813:

                    // A DD813 has no mode of its own, so the rule runs only when validation
                    // against the related message and movement is enabled. Otherwise the rule adds
                    // nothing.
                    if (!this.Context.ValidateWithRelatedMessageAndMovement)
                        return;

                    deliveryClosingFlagPath = DD813Paths.DeliveryClosingFlag;

                    // The mode path and the message to read it from are set only when the related
                    // message is a DD801.
                    if (this.Context.RelatedMessageType == MessageType.DD801)
                    {
                        deliveryDocumentModePath = DD801Paths.DeliveryDocumentMode;
                        // From here on, the mode is read from the DD801. The closing flag below
                        // still comes from Context.Message.
                        evaluableMessage = this.Context.RelatedMessage;
                    }

                    break;
                case MessageType.DD815:
                    deliveryClosingFlagPath = DD815Paths.DeliveryClosingFlag;
                    deliveryDocumentModePath = DD815Paths.DeliveryDocumentMode;
                    break;
                case MessageType.DD815B:
                    deliveryClosingFlagPath = DD815BPaths.DeliveryClosingFlag;
                    deliveryDocumentModePath = DD815BPaths.DeliveryDocumentMode;
                    break;
                case MessageType.DD815C:
                    deliveryClosingFlagPath = DD815CPaths.DeliveryClosingFlag;
                    deliveryDocumentModePath = DD815CPaths.DeliveryDocumentMode;
                    break;
            }

            // Reads the mode only when the path selects something. With no mode element, the rule
            // treats the document as DELIVERY_DOCUMENT_MODE_DOSTAWA, so an omitted mode is checked
            // like a normal delivery.
            var deliveryDocumentMode = ((bool)path.Evaluate(deliveryDocumentModePath, evaluableMessage, XPathConstants.BOOLEAN)) ?
                (string)path.Evaluate(deliveryDocumentModePath, evaluableMessage, XPathConstants.STRING) : DELIVERY_DOCUMENT_MODE_DOSTAWA;

            // The flag is always taken from the DD813/DD815x message itself, never from
            // evaluableMessage.
            var deliveryClosingFlag = (string)path.Evaluate(deliveryClosingFlagPath, this.Context.Message, XPathConstants.STRING);

            // Mode values without a case below fall through the switch and raise no error.
            switch (deliveryDocumentMode)
            {
                case DELIVERY_DOCUMENT_MODE_DOSTAWA:
                    // For every type except DD815B, either DELIVERY_CLOSING_FLAG_DOSTAWA or
                    // DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO is accepted, and the expected
                    // value is reported as "1 lub 2".
                    if (
                        (relatedType != MessageType.DD815B) && !(new[] { DELIVERY_CLOSING_FLAG_DOSTAWA, DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO }.Contains(deliveryClosingFlag))
                        )
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = (string)path.Evaluate(deliveryClosingFlagPath, this.Context.Message, XPathConstants.STRING);
                        se.ExpectedValue = "1 lub 2";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Normalnej dostawy";
                        MessageWrapper.AddResult(se);
                    }
                    // DD815B is held to the narrower rule: only
                    // DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO passes. The two conditions
                    // exclude each other, so at most one error is added in this case.
                    if ((relatedType == MessageType.DD815B) && !(new[] { DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO }.Contains(deliveryClosingFlag)))
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = (string)path.Evaluate(deliveryClosingFlagPath, this.Context.Message, XPathConstants.STRING);
                        se.ExpectedValue = "2";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku dostawy zbiorczej";
                        MessageWrapper.AddResult(se);
                    }
                    break;
                case DELIVERY_DOCUMENT_MODE_ZWROT:
                    // A return accepts only DELIVERY_CLOSING_FLAG_DOSTAWA, whatever the message
                    // type.
                    if (deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOSTAWA)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = deliveryClosingFlag;
                        se.ExpectedValue = "1";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Zwrotu";
                        MessageWrapper.AddResult(se);
                    }
                    break;
                case DELIVERY_DOCUMENT_MODE_IMPORT:
                    // DD813 accepts either of two flags, while all other types accept only
                    // DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO. For example, a DD815 in import
                    // mode carrying DELIVERY_CLOSING_FLAG_DOSTAWA fails the second clause and is
                    // reported with expected value "2".
                    if (
                        (relatedType.Equals(MessageType.DD813) && !new[] { DELIVERY_CLOSING_FLAG_DOSTAWA, DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO }.Contains(deliveryClosingFlag))
                        || (!relatedType.Equals(MessageType.DD813) && deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO))
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = deliveryClosingFlag;
                        // Reports the expected value that matches whichever clause above applied.
                        se.ExpectedValue = relatedType.Equals(MessageType.DD813) ? "1 lub 2" : "2";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Importu";
                        MessageWrapper.AddResult(se);
                    }
                    break;

                case DELIVERY_DOCUMENT_MODE_DOSTAWA_ZE_ZBIORNIKA:
                    // The tank-delivery mode and the three modes below all require
                    // DELIVERY_CLOSING_FLAG_DOREJESTROWANIE, reported as expected value "3". They
                    // differ only in the message text.
                    if (deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOREJESTROWANIE)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = deliveryClosingFlag;
                        se.ExpectedValue = "3";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Dostawy ze zbiornika";
                        MessageWrapper.AddResult(se);
                    }
                    break;

                case DELIVERY_DOCUMENT_MODE_EKSPORT:
                    // Same shape as the import check, except that non-DD813 types must carry
                    // DELIVERY_CLOSING_FLAG_DOSTAWA_EKSPORTOWA, reported as "4".
                    if (
                        (relatedType.Equals(MessageType.DD813) && !new[] { DELIVERY_CLOSING_FLAG_DOSTAWA, DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO }.Contains(deliveryClosingFlag))
                        || (!relatedType.Equals(MessageType.DD813) && deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOSTAWA_EKSPORTOWA))
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = deliveryClosingFlag;
                        se.ExpectedValue = relatedType.Equals(MessageType.DD813) ? "1 lub 2" : "4";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Eksportu";
                        MessageWrapper.AddResult(se);
                    }
                    break;

                case DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH:
                    if (deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOREJESTROWANIE)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = deliveryClosingFlag;
                        se.ExpectedValue = "3";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Dostawy wyrobów węglowych";
                        MessageWrapper.AddResult(se);
                    }
                    break;

                case DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU:
                    if (deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOREJESTROWANIE)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = deliveryClosingFlag;
                        se.ExpectedValue = "3";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Zwrotu w dorejestrowaniu";
                        MessageWrapper.AddResult(se);
                    }
                    break;

                case DELIVERY_DOCUMENT_MODE_DOSTAWA_NA_LOTNISKU:
                    if (deliveryClosingFlag != DELIVERY_CLOSING_FLAG_DOREJESTROWANIE)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_DeliveryClosingFlagRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = deliveryClosingFlagPath;
                        se.FoundValue = deliveryClosingFlag;
                        se.ExpectedValue = "3";
                        se.Message = "Podany tryb zakończenia dostawy '" + deliveryClosingFlag + "' jest nieprawidłowy w przypadku Dostawy na terenie lotniska";
                        MessageWrapper.AddResult(se);
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks that several special delivery modes carry the excise duty rate
        /// EXCISE_DUTY_RATE_1. The mode and the rate are both read from evaluableMessage, which is
        /// the related DD801 for a DD813. Unlike the closing-flag rule, an unrecognised mode throws
        /// instead of being ignored.
        /// </summary>
        internal void RulePL_DeliveryDocumentMode_ExciseDutyRateRestriction()
        {
            var evaluableMessage = this.Context.Message;
            var relatedType = this.Context.MessageType;

            var path = taxPathFactory.NewXpath();
            string deliveryDocumentTypePath = string.Empty;
            string exciseDutyRatePath = string.Empty;

            switch (relatedType)
            {
                case MessageType.DD813:

                    // As in the closing-flag rule, a DD813 is checked only against its related
                    // message and movement.
                    if (!this.Context.ValidateWithRelatedMessageAndMovement)
                        return;

                    // Both paths and the message to read are set only for a related DD801, so the
                    // rate comes from the same message as the mode.
                    if(this.Context.RelatedMessageType == MessageType.DD801)
                    { 
                        deliveryDocumentTypePath = DD801Paths.DeliveryDocumentMode;
                        exciseDutyRatePath = DD801Paths.ExciseDutyRate;
                        evaluableMessage = this.Context.RelatedMessage;
                    }
                   
                    break;
                case MessageType.DD815:
                    deliveryDocumentTypePath = DD815Paths.DeliveryDocumentMode;
                    exciseDutyRatePath = DD815Paths.ExciseDutyRate;
                    break;
                case MessageType.DD815C:
                    deliveryDocumentTypePath = DD815CPaths.DeliveryDocumentMode;
                    exciseDutyRatePath = DD815CPaths.ExciseDutyRate;
                    break;
            }

            // An absent mode element defaults to DELIVERY_DOCUMENT_MODE_DOSTAWA, which the switch
            // below accepts without checks.
            var deliveryDocumentMode = ((bool)path.Evaluate(deliveryDocumentTypePath, evaluableMessage, XPathConstants.BOOLEAN)) ? (string)path.Evaluate(deliveryDocumentTypePath, evaluableMessage, XPathConstants.STRING) : DELIVERY_DOCUMENT_MODE_DOSTAWA;

            switch (deliveryDocumentMode)
            {
                case DELIVERY_DOCUMENT_MODE_ZWROT: // RETOURE
                    // The rate is read only inside the restricted modes. The variable declared
                    // here is reused by the later case labels, because all switch sections share
                    // one scope.
                    var exciseDutyRate = (string)path.Evaluate(exciseDutyRatePath, evaluableMessage, XPathConstants.STRING);
                    // Any value other than EXCISE_DUTY_RATE_1, including an empty string from a
                    // missing element, adds an error with expected value "1".
                    if (exciseDutyRate != EXCISE_DUTY_RATE_1)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_ExciseDutyRateRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = exciseDutyRatePath;
                        se.FoundValue = exciseDutyRate;
                        se.ExpectedValue = "1";
                        se.Message = "Zwrotowi podlegają jedynie wyroby zwolnione ze względu na przeznaczenie.";
                        MessageWrapper.AddResult(se);
                    }
                    break;
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_ZE_ZBIORNIKA: // DEL Z ZBIORNIKA WYROBÓW AKCYZOWYCH
                    exciseDutyRate = (string)path.Evaluate(exciseDutyRatePath, evaluableMessage, XPathConstants.STRING);
                    if (exciseDutyRate != EXCISE_DUTY_RATE_1)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_ExciseDutyRateRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = exciseDutyRatePath;
                        se.FoundValue = exciseDutyRate;
                        se.ExpectedValue = "1";
                        se.Message = "Dostawie ze zbiornika podlegają jedynie wyroby zwolnione ze względu na przeznaczenie.";
                        MessageWrapper.AddResult(se);
                    }
                    break;
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH: // DOSTAWA WYROBÓW WĘGLOWYCH  
                    exciseDutyRate = (string)path.Evaluate(exciseDutyRatePath, evaluableMessage, XPathConstants.STRING);
                    if (exciseDutyRate != EXCISE_DUTY_RATE_1)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_ExciseDutyRateRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = exciseDutyRatePath;
                        se.FoundValue = exciseDutyRate;
                        se.ExpectedValue = "1";
                        se.Message = "Dostawie wyrobów węglowych podlegają jedynie wyroby zwolnione ze względu na przeznaczenie.";
                        MessageWrapper.AddResult(se);
                    }
                    break;
                case DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU: // DOROREJESTROWANIE ZWROTU 
                    exciseDutyRate = (string)path.Evaluate(exciseDutyRatePath, evaluableMessage, XPathConstants.STRING);
                    if (exciseDutyRate != EXCISE_DUTY_RATE_1)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_ExciseDutyRateRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = exciseDutyRatePath;
                        se.FoundValue = exciseDutyRate;
                        se.ExpectedValue = "1";
                        se.Message = "W zwrocie w dorejestrowaniu podlegają jedynie wyroby zwolnione ze względu na przeznaczenie.";
                        MessageWrapper.AddResult(se);
                    }
                    break;
                case DELIVERY_DOCUMENT_MODE_DOSTAWA_NA_LOTNISKU: // DEL NA LOTNISKO 
                    exciseDutyRate = (string)path.Evaluate(exciseDutyRatePath, evaluableMessage, XPathConstants.STRING);
                    if (exciseDutyRate != EXCISE_DUTY_RATE_1)
                    {
                        SemanticError se = new SemanticError();
                        se.RuleName = "RuleDD_DeliveryDocumentMode_ExciseDutyRateRestriction";
                        se.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        se.Path = exciseDutyRatePath;
                        se.FoundValue = exciseDutyRate;
                        se.ExpectedValue = "1";
                        se.Message = "Dostawie na lotnisku podlegają jedynie wyroby zwolnione ze względu na przeznaczenie.";
                        MessageWrapper.AddResult(se);
                    }
                    break;
                // These three modes place no restriction on the duty rate.
                case DELIVERY_DOCUMENT_MODE_DOSTAWA:
                case DELIVERY_DOCUMENT_MODE_IMPORT:
                case DELIVERY_DOCUMENT_MODE_EKSPORT: break;
                // Any other mode string stops validation with an exception rather than adding a
                // SemanticError.
                default: throw new Exception("Received invalid DeliveryDocumentType in business rule: RuleDD_DeliveryDocumentMode_ExciseDutyRateRestriction");
            }
        }

        /// <summary>
        /// Resolves consignor and consignee trader types for a DD815 or DD815C and hands them to
        /// the shared item check together with the mode and excise duty rate. A trader of type
        /// TRADER_TYPE_5 is replaced by the trader at the matching place (place of dispatch for the
        /// consignor, delivery place for the consignee). If that place is missing, one
        /// INEXISTENT_ENTITY error is added and the rule stops before the item check.
        /// </summary>
        internal void RulePL_DeliveryDocumentMode_TraderTypesRestriction()
        {
            var evaluableMessage = this.Context.Message;
            var relatedType = this.Context.MessageType;
            var path = taxPathFactory.NewXpath();
            
            string consignorPath = string.Empty,
                placeOfDispatchTraderPath = string.Empty,
                consigneeTraderPath = string.Empty,
                deliveryPlaceTraderPath = string.Empty,
                exciseDutyRatePath = string.Empty,
                deliveryDocumentModePath = string.Empty;

            // Only DD815 and DD815C set paths. For other types, every path stays empty.
            switch (relatedType)
            {
                case MessageType.DD815:
                    consignorPath = DD815Paths.ConsignorTrader;
                    placeOfDispatchTraderPath = DD815Paths.PlaceOfDispatchTrader;
                    consigneeTraderPath = DD815Paths.ConsigneeTrader;
                    deliveryPlaceTraderPath = DD815Paths.DeliveryPlaceTrader;
                    exciseDutyRatePath = DD815Paths.ExciseDutyRate;
                    deliveryDocumentModePath = DD815Paths.DeliveryDocumentMode;
                    break;
                case MessageType.DD815C:
                    consignorPath = DD815CPaths.ConsignorTrader;
                    placeOfDispatchTraderPath = DD815CPaths.PlaceOfDispatchTrader;
                    consigneeTraderPath = DD815CPaths.ConsigneeTrader;
                    deliveryPlaceTraderPath = DD815CPaths.DeliveryPlaceTrader;
                    exciseDutyRatePath = DD815CPaths.ExciseDutyRate;
                    deliveryDocumentModePath = DD815CPaths.DeliveryDocumentMode;
                    break;
            }

           
            // Read as a string, so a missing rate element gives an empty string rather than null.
            var exciseDutyRate = (string)path.Evaluate(exciseDutyRatePath, evaluableMessage, XPathConstants.STRING);
            var deliveryDocumentMode = ((bool)path.Evaluate(deliveryDocumentModePath, evaluableMessage, XPathConstants.BOOLEAN)) ?
                (string)path.Evaluate(deliveryDocumentModePath, evaluableMessage, XPathConstants.STRING) : DELIVERY_DOCUMENT_MODE_DOSTAWA;

            // Both existence flags are computed up front. The place-of-dispatch flag is also used
            // at the end to choose the error path.
            var placeOfDispatchTraderExists = (bool)path.Evaluate(placeOfDispatchTraderPath, evaluableMessage, XPathConstants.BOOLEAN);
            var deliveryPlaceTraderExists = (bool)path.Evaluate(deliveryPlaceTraderPath, evaluableMessage, XPathConstants.BOOLEAN);

            var consignorType = GetTraderType(evaluableMessage, path, consignorPath);
            // The guard leaves consigneeType as an empty string when no consignee path is set,
            // which never matches TRADER_TYPE_5 below.
            var consigneeType = (!string.IsNullOrWhiteSpace(consigneeTraderPath)) ? GetTraderType(evaluableMessage, path, consigneeTraderPath) : string.Empty;
       
            // Builds the shared "RuleDD_ConsignorType" error. traderKind is the Polish word for
            // the side (sending or receiving) inserted into the message.
            Func<string, string, SemanticError> logError = (string errorPlace, string traderKind) => new SemanticError()
            {
                RuleName = "RuleDD_ConsignorType",
                SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                Path = errorPlace,
                Message = "Podmiot " + traderKind + " nie ma podanego składu podatkowego"
            };

            // The consignor is resolved first. If its substitute is missing, the consignee is
            // never examined and no item check runs.
            if (consignorType == TRADER_TYPE_5)
            {
                if (!placeOfDispatchTraderExists)
                {
                    MessageWrapper.AddResult(logError(placeOfDispatchTraderPath, "wysyłający"));
                    return;
                }

                // From here on, consignorType holds the place-of-dispatch trader's type instead of
                // the consignor's own type.
                consignorType = GetTraderType(evaluableMessage, path, placeOfDispatchTraderPath);
            }

            // Same substitution for the receiving side, using the delivery place trader.
            if (consigneeType == TRADER_TYPE_5)
            {
                if (!deliveryPlaceTraderExists)
                {
                    MessageWrapper.AddResult(logError(deliveryPlaceTraderPath, "odbierający"));
                    return;
                }

                consigneeType = GetTraderType(evaluableMessage, path, deliveryPlaceTraderPath);
            }
            // The reported path follows the existence of a place-of-dispatch trader, not whether a
            // substitution happened. A non-TRADER_TYPE_5 consignor with a place of dispatch still
            // reports that place's path.
            RulePL_DeliveryDocumentMode_TraderTypesRestriction_ItemCheck(deliveryDocumentMode, exciseDutyRate, consignorType, consigneeType, placeOfDispatchTraderExists ? placeOfDispatchTraderPath : consignorPath);
        }

        /// <summary>
        /// Runs the trader-type check for a DD813B against its related DD801B message, once per
        /// destination change in the DD813B. The consignor side comes from the DD801B, while each
        /// change supplies its own consignee and delivery place.
        /// </summary>
        internal void RulePL_DD813B_DeliveryDocumentMode_TraderTypesRestriction()
        {
            var evaluableMessage = this.Context.Message;

            // Without related-message validation there is no DD801B to read, so the rule adds
            // nothing.
            if (!this.Context.ValidateWithRelatedMessageAndMovement)
                return;

            var path = taxPathFactory.NewXpath();
            var relatedMessage = this.Context.RelatedMessage;
            // The rate, the mode and the consignor all come from the related DD801B, not from the
            // DD813B being validated.
            var exciseDutyRate = (string)path.Evaluate(DD801BPaths.ExciseDutyRate, relatedMessage, XPathConstants.STRING);
            var deliveryDocumentMode = ((bool)path.Evaluate(DD801BPaths.DeliveryDocumentMode, relatedMessage, XPathConstants.BOOLEAN)) ? (string)path.Evaluate(DD801BPaths.DeliveryDocumentMode, relatedMessage, XPathConstants.STRING) : DELIVERY_DOCUMENT_MODE_DOSTAWA;
            var placeOfDispatchTraderExists = (bool)path.Evaluate(DD801BPaths.PlaceOfDispatchTrader, relatedMessage, XPathConstants.BOOLEAN);
            var consignorType = GetTraderType(relatedMessage, path, DD801BPaths.ConsignorTrader);

            Func<string, string, SemanticError> logError = (string errorPlace, string traderKind) => new SemanticError()
            {
                RuleName = "RuleDD_ConsignorType",
                SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                Path = errorPlace,
                Message = "Podmiot " + traderKind + " nie ma podanego składu podatkowego"
            };

            // Unlike the DD815 rules, a TRADER_TYPE_5 consignor without a place of dispatch raises
            // no error here. It keeps its own type and validation continues.
            if (consignorType == TRADER_TYPE_5)
                if (placeOfDispatchTraderExists)
                    consignorType = GetTraderType(relatedMessage, path, DD801BPaths.PlaceOfDispatchTrader);

            // Each selected destination-change node is checked separately. With no nodes, the loop
            // does nothing and no item check runs.
            var destChanged = (NodeList)path.Evaluate(DD813BPaths.DestinationChanged, evaluableMessage, XPathConstants.NODESET);

            for (var i = 0; i < destChanged.GetLength(); i++)
            {
                var change = destChanged.Item(i);
                // These paths are evaluated relative to the change node, so each iteration sees
                // only its own consignee and delivery place.
                var deliveryPlaceTraderExists = (bool)path.Evaluate(DD813BPaths.DeliveryPlaceTrader, change, XPathConstants.BOOLEAN);
                var consigneeTraderNode = (Node)path.Evaluate(DD813BPaths.ConsigneeTrader, change, XPathConstants.NODE);
                // This GetTraderType overload takes the consignee node directly rather than a
                // message and path.
                var consigneeType = GetTraderType(consigneeTraderNode);

                if (consigneeType == TRADER_TYPE_5)
                {
                    // A missing delivery place for a TRADER_TYPE_5 consignee adds one error and
                    // returns. Any later destination changes are then left unchecked.
                    if (!deliveryPlaceTraderExists)
                    {
                        MessageWrapper.AddResult(logError(DD813BPaths.DeliveryPlaceTrader, "odbierający"));
                        return;
                    }

                    var deliveryPlaceTraderNode = (Node)path.Evaluate(DD813BPaths.DeliveryPlaceTrader, change, XPathConstants.NODE);
                    consigneeType = GetTraderType(deliveryPlaceTraderNode);
                }

                // Called without an error path, unlike the DD815 callers.
                RulePL_DeliveryDocumentMode_TraderTypesRestriction_ItemCheck(deliveryDocumentMode, exciseDutyRate, consignorType, consigneeType);
            }

        }
        /// <summary>
        /// Requires a delivery place customs office on a DD815C unless the consignee's trader type
        /// is TRADER_TYPE_8. A missing office adds one MISSING error at the office path.
        /// </summary>
        internal void RulePL_DD815C_DeliveryPlaceCustomsOffice()
        {
            var evaluableMessage = this.Context.Message;
           var path = taxPathFactory.NewXpath();

            var deliveryPlaceCustomsOfficeExists = (bool)path.Evaluate(DD815CPaths.DeliveryPlaceCustomsOffice, evaluableMessage, XPathConstants.BOOLEAN);
            // Both conditions must hold for an error: a consignee of TRADER_TYPE_8 never needs the
            // office, and a present office always satisfies the rule.
            if (GetTraderType(evaluableMessage, path, DD815CPaths.ConsigneeTrader) != TRADER_TYPE_8 && !deliveryPlaceCustomsOfficeExists)
            {
                SemanticError se = new SemanticError();
                se.RuleName = "RuleDD_DD815C_DeliveryPlaceCustomsOffice";
                se.SemanticErrorCode = SemanticErrorCode.MISSING;
                se.Path = DD815CPaths.DeliveryPlaceCustomsOffice;
                se.Message = "Urząd miejsca odbioru musi być podany w przypadku wysyłki do odbiorcy objętego systemem.";
                MessageWrapper.AddResult(se);
            }
        }

        /// <summary>
        /// Trader-type check for a DD815B, which may list several consignee traders. The consignor
        /// is resolved once (with the TRADER_TYPE_5 substitution), then each consignee is resolved
        /// and checked in turn. If there are no consignees at all, a single consignor-only check
        /// runs.
        /// </summary>
        internal void RulePL_DD815B_DeliveryDocumentMode_TraderTypesRestriction()
        {
            var evaluableMessage = this.Context.Message;

            var path = taxPathFactory.NewXpath();
            var exciseDutyRate = (string)path.Evaluate(DD815BPaths.ExciseDutyRate, evaluableMessage, XPathConstants.STRING);
            // As in the other rules, an absent mode element is treated as
            // DELIVERY_DOCUMENT_MODE_DOSTAWA.
            var deliveryDocumentMode = ((bool)path.Evaluate(DD815BPaths.DeliveryDocumentMode, evaluableMessage, XPathConstants.BOOLEAN)) ? (string)path.Evaluate(DD815BPaths.DeliveryDocumentMode, evaluableMessage, XPathConstants.STRING) : DELIVERY_DOCUMENT_MODE_DOSTAWA;

            var placeOfDispatchTraderExists = (bool)path.Evaluate(DD815BPaths.PlaceOfDispatchTrader, evaluableMessage, XPathConstants.BOOLEAN);
            var consignorType = GetTraderType(evaluableMessage, path, DD815BPaths.ConsignorTrader);

            Func<string, string, SemanticError> logError = (string errorPlace, string traderKind) => new SemanticError()
            {
                RuleName = "RuleDD_ConsignorType",
                SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                Path = errorPlace,
                Message = "Podmiot " + traderKind + " nie ma podanego składu podatkowego"
            };

            // A TRADER_TYPE_5 consignor must have a place of dispatch. Without one, an error is
            // added and no consignee is examined.
            if (consignorType == TRADER_TYPE_5)
            {
                if (!placeOfDispatchTraderExists)
                {
                    MessageWrapper.AddResult(logError(DD815BPaths.PlaceOfDispatchTrader, "wysyłający"));
                    return;
                }

                consignorType = GetTraderType(evaluableMessage, path, DD815BPaths.PlaceOfDispatchTrader);
            }
                

            // When the consignee path selects nothing, the item check runs once with a null
            // consignee type and the extra true argument. The method then returns without entering
            // the loop.
            if (!(bool)path.Evaluate(DD815BPaths.ConsigneeTraders, evaluableMessage, XPathConstants.BOOLEAN))
            {
                RulePL_DeliveryDocumentMode_TraderTypesRestriction_ItemCheck(deliveryDocumentMode, exciseDutyRate, consignorType, null, placeOfDispatchTraderExists ? DD815BPaths.PlaceOfDispatchTrader : DD815BPaths.ConsignorTrader, true);
                return;
            }

            // Each consignee node is processed in document order. Sub-paths are evaluated relative
            // to that node.
            var consigneeTraders = (NodeList)path.Evaluate(DD815BPaths.ConsigneeTraders, evaluableMessage, XPathConstants.NODESET);
            for (var i = 0; i < consigneeTraders.GetLength(); i++)
            {
                var consignee = consigneeTraders.Item(i);
                var deliveryPlaceTraderExists = (bool)path.Evaluate(DD815BPaths.DeliveryPlaceTrader, consignee, XPathConstants.BOOLEAN);
                var consigneeTraderNode = (Node)path.Evaluate(DD815BPaths.ConsigneeTrader, consignee, XPathConstants.NODE);
                var consigneeType = GetTraderType(consigneeTraderNode);

                if (consigneeType == TRADER_TYPE_5)
                {
                    // The first TRADER_TYPE_5 consignee without a delivery place ends the rule
                    // after one error, so consignees after it are not checked.
                    if (!deliveryPlaceTraderExists)
                    {
                        MessageWrapper.AddResult(logError(DD815BPaths.DeliveryPlaceTrader, "odbierający"));
                        return;
                    }

                    // The delivery place node is read from the same consignee element, and its
                    // type replaces the consignee's type for this iteration only.
                    var deliveryPlaceTraderNode = (Node)path.Evaluate(DD815BPaths.DeliveryPlaceTrader, consignee, XPathConstants.NODE);
                    consigneeType = GetTraderType(deliveryPlaceTraderNode);
                }

                // Every consignee is checked against the same consignor type. The error path
                // depends only on whether a place of dispatch exists.
                RulePL_DeliveryDocumentMode_TraderTypesRestriction_ItemCheck(deliveryDocumentMode, exciseDutyRate, consignorType, consigneeType, placeOfDispatchTraderExists ? DD815BPaths.PlaceOfDispatchTrader : DD815BPaths.ConsignorTrader);
            }

        }
    }
}
