/*
 * Runs business-rule validation on excise movement XML messages and returns the semantic errors
 * found. Each public Validate overload first strips element prefixes and default namespace
 * declarations from the message and any related message, rewriting those documents in place. It
 * then switches on the message type to a private per-type method. That method builds a fresh
 * ADRules (main documents) or DDRules (acts) over the shared ValidationContext and the injected
 * dictionary, calls a fixed sequence of rule methods on it, and reads the accumulated list from
 * its MessageWrapper; some calls are guarded by a config switch or by another rule's boolean
 * result. The config dictionary is read only by RuleEnabled, to switch off named optional rules,
 * and every error is passed with the message type to WebMessage.FillWebMessage before the list is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System.Text.RegularExpressions;
using EMCS.Dictionary;


namespace EMCS.BusinessValidator
{
    /// <summary>
    /// Dispatches a validation request to the rule sequence for its message type. It holds only two
    /// things: the dictionary handed to the rule collections and the switch table read by
    /// RuleEnabled. Per-message state lives in the ValidationContext and in the rule collection
    /// built for each call.
    /// </summary>
    public class Validator
    {
        /// <summary>
        /// Passed unchanged to every ADRules and DDRules constructor below; no method of this class
        /// reads it directly.
        /// </summary>
        private IEmcsDictionary _dictionary;
        /// <summary>
        /// Switch table keyed as "BusinessValidator.&lt;rule&gt;.Disable". It starts empty, so
        /// every optional rule runs until a disabling key is added. Being protected, it is also
        /// reachable from subclasses that override the virtual Validate methods.
        /// </summary>
        protected Dictionary<string, string> config = new Dictionary<string, string>();

        /// <summary>
        /// Keeps the field's empty default config, so RuleEnabled returns true for every rule until
        /// SetConfigParam adds a disabling entry.
        /// </summary>
        public Validator(IEmcsDictionary dictionary)
        {
            _dictionary = dictionary;
        }

        /// <summary>
        /// Stores the caller's dictionary reference rather than a copy. Later changes the caller
        /// makes to that dictionary, and writes made through SetConfigParam, are therefore seen by
        /// both sides.
        /// </summary>
        public Validator(IEmcsDictionary dictionary, Dictionary<string, string> config)
        {
            _dictionary = dictionary;
            this.config = config;
        }

        /// <summary>
        /// Adds the key or overwrites its value through the indexer. RuleEnabled reads config
        /// afresh on every call, so the change applies from the next Validate on. Example:
        /// SetConfigParam("BusinessValidator.PL_LRN.Disable", "1") stops RulePL_LRN and
        /// RulePL_PL825_LRN from running.
        /// </summary>
        public void SetConfigParam(string param, string val)
        {
            config[param] = val;
        }

        /// <summary>
        /// Widest entry point: every MessageType with a case below is dispatched, and any other
        /// type throws. By contrast, the two XmlDocument overloads quietly return an empty list for
        /// types they do not handle. The caller's context is used as given, including
        /// MessageSource, which ValidateIE818, ValidatePL818, ValidateDD818 and ValidateDD818B test
        /// before the date-of-arrival rules.
        /// </summary>
        public virtual List<SemanticError> Validate(ValidationContext context)
        {
            // RemoveNamespaces rewrites the document it receives and returns that same object, so
            // the caller's XmlDocument is altered too. A null related message goes through the
            // null guard and stays null.
            context.Message = RemoveNamespaces(context.Message);
            context.RelatedMessage = RemoveNamespaces(context.RelatedMessage);

            List<SemanticError> resultList = new List<SemanticError>();

            // The type decides both the rule class (ADRules above the Acts region, DDRules inside
            // it) and which rules run in which order. Each case hands the whole context to one
            // private method and takes that method's list.
            switch (context.MessageType)
            {
                #region Main documents.

                case MessageType.IE701:
                    resultList = ValidateIE701(context);
                    break;

                case MessageType.IE702:
                    resultList = ValidateIE702(context);
                    break;

                case MessageType.IE717:
                    resultList = ValidateIE717(context);
                    break;

                case MessageType.PL704:
                    resultList = ValidatePL704(context);
                    break;

                case MessageType.PL705:
                    resultList = ValidatePL705(context);
                    break;

                case MessageType.PL716:
                    resultList = ValidatePL716(context);
                    break;

                case MessageType.PL733:
                    resultList = ValidatePL733(context);
                    break;

                case MessageType.PL814:
                    resultList = ValidatePL814(context);
                    break;

                case MessageType.PL815:
                    resultList = ValidatePL815(context);
                    break;

                case MessageType.PL816:
                    resultList = ValidatePL816(context);
                    break;

                case MessageType.PL817:
                    resultList = ValidatePL817(context);
                    break;

                case MessageType.IE801:
                    resultList = ValidateIE801(context);
                    break;

                case MessageType.IE802:
                    resultList = ValidateIE802(context);
                    break;

                case MessageType.PL802:
                    resultList = ValidatePL802(context);
                    break;

                case MessageType.IE803:
                    resultList = ValidateIE803(context);
                    break;

                case MessageType.IE807:
                    // IE807 is accepted but checked by no rule. It therefore always yields an
                    // empty list instead of reaching the exception in the default branch.
                    resultList = new List<SemanticError>();
                    break;

                case MessageType.PL809:
                    resultList = ValidatePL809(context);
                    break;

                case MessageType.IE810:
                    resultList = ValidateIE810(context);
                    break;

                case MessageType.PL812:
                    resultList = ValidatePL812(context);
                    break;

                case MessageType.IE813:
                    resultList = ValidateIE813(context);
                    break;

                case MessageType.IE818:
                    resultList = ValidateIE818(context);
                    break;

                case MessageType.PL818:
                    resultList = ValidatePL818(context);
                    break;

                case MessageType.IE819:
                    resultList = ValidateIE819(context);
                    break;

                case MessageType.IE821:
                    resultList = ValidateIE821(context);
                    break;

                case MessageType.PL825:
                    resultList = ValidatePL825(context);
                    break;

                case MessageType.IE829:
                    resultList = ValidateIE829(context);
                    break;

                case MessageType.IE837:
                    resultList = ValidateIE837(context);
                    break;

                case MessageType.IE839:
                    resultList = ValidateIE839(context);
                    break;

                case MessageType.IE871:
                    resultList = ValidateIE871(context);
                    break;

                case MessageType.IE880:
                    resultList = ValidateIE880(context);
                    break;

                case MessageType.IE881:
                    resultList = ValidateIE881(context);
                    break;

                case MessageType.IE904:
                    resultList = ValidateIE904(context);
                    break;

                case MessageType.IE905:
                    resultList = ValidateIE905(context);
                    break;

                case MessageType.IE906:
                    resultList = ValidateIE906(context);
                    break;

                case MessageType.IE917:
                    resultList = ValidateIE917(context);
                    break;

                case MessageType.IE934:
                    resultList = ValidateIE934(context);
                    break;

                #endregion Main documents.

                #region Acts.

                // Act types go to methods that build DDRules instead of ADRules; otherwise the
                // pattern is the same.
                case MessageType.DD705:
                    resultList = ValidateDD705(context);
                    break;

                case MessageType.DD733:
                    resultList = ValidateDD733(context);
                    break;

                case MessageType.DD810:
                    resultList = ValidateDD810(context);
                    break;

                case MessageType.DD812:
                    resultList = ValidateDD812(context);
                    break;

                case MessageType.DD813:
                    resultList = ValidateDD813(context);
                    break;

                case MessageType.DD813B:
                    resultList = ValidateDD813B(context);
                    break;

                case MessageType.DD815:
                    resultList = ValidateDD815(context);
                    break;

                case MessageType.DD815B:
                    resultList = ValidateDD815B(context);
                    break;

                case MessageType.DD815C:
                    resultList = ValidateDD815C(context);
                    break;

                case MessageType.DD817:
                    resultList = ValidateDD817(context);
                    break;

                case MessageType.DD818:
                    resultList = ValidateDD818(context);
                    break;

                case MessageType.DD818B:
                    resultList = ValidateDD818B(context);
                    break;

                case MessageType.DD829:
                    resultList = ValidateDD829(context);
                    break;

                case MessageType.DD839:
                    resultList = ValidateDD839(context);
                    break;

                    case MessageType.DD905:
                    resultList = ValidateDD905(context);
                    break;                
                    #endregion Acts.

                // A MessageType with no case ends here. Supporting a new type in this overload
                // needs both a case and a matching private method, or this call throws.
                default:
                    throw new Exception("Validation not supported for " + context.MessageType.ToString());
            }

            // Each error is passed together with the message type to FillWebMessage. The list
            // returned is the very list the rule method produced, in the same order.
            WebMessage webMessage = new WebMessage();
            foreach (SemanticError e in resultList)
            {
                webMessage.FillWebMessage(context.MessageType, e);
            }

            return resultList;
        }

        /// <summary>
        /// Builds its own context from just the document and the type, so RelatedMessage, Movement
        /// and MessageSource hold whatever a new ValidationContext starts with. Only 15 types are
        /// dispatched. Any other type, including ones the context overload handles such as PL802 or
        /// IE801, returns an empty list instead of throwing.
        /// </summary>
        public virtual List<SemanticError> Validate(XmlDocument xmlDoc, MessageType mType)           
        {
            ValidationContext context = new ValidationContext();
            context.Message = xmlDoc;
            context.MessageType = mType;

            // RelatedMessage is not assigned here, so this call only passes on the new context's
            // own value; null comes back as null.
            context.Message = RemoveNamespaces(context.Message);
            context.RelatedMessage = RemoveNamespaces(context.RelatedMessage);

            List<SemanticError> resultList = new List<SemanticError>();

            switch (mType)
            {
                case MessageType.IE701: resultList = ValidateIE701(context); break;
                case MessageType.IE702: resultList = ValidateIE702(context); break;
                case MessageType.IE802: resultList = ValidateIE802(context); break;
                case MessageType.IE803: resultList = ValidateIE803(context); break;
                case MessageType.IE810: resultList = ValidateIE810(context); break;
                case MessageType.IE821: resultList = ValidateIE821(context); break;
                case MessageType.IE837: resultList = ValidateIE837(context); break;
                case MessageType.IE905: resultList = ValidateIE905(context); break;
                case MessageType.PL705: resultList = ValidatePL705(context); break;
                case MessageType.PL733: resultList = ValidatePL733(context); break;
                case MessageType.PL809: resultList = ValidatePL809(context); break;
                case MessageType.PL814: resultList = ValidatePL814(context); break;
                case MessageType.PL815: resultList = ValidatePL815(context); break;
                case MessageType.PL816: resultList = ValidatePL816(context); break;
                case MessageType.PL817: resultList = ValidatePL817(context); break;

                // An unhandled type leaves the empty list from above, which a caller cannot tell
                // apart from a message that passed every rule.
                default: break;
            }

            WebMessage webMessage = new WebMessage();
            foreach (SemanticError e in resultList)
            {
                webMessage.FillWebMessage(context.MessageType, e);
            }

            return resultList;
        }


        /// <summary>
        /// Used for types whose rules also take a related message and a Movement. Five types are
        /// dispatched: PL704, IE801, IE813, IE818 and PL818; every other type gets an empty list.
        /// MessageSource is never set here, so the ED test in ValidateIE818 and ValidatePL818 sees
        /// the ValidationContext default.
        /// </summary>
        public virtual List<SemanticError> Validate(XmlDocument xmlDoc, MessageType mType, XmlDocument relatedDocument, MessageType relatedDocumentType, Movement movement)
        {
            ValidationContext context = new ValidationContext();
            context.Message = xmlDoc;
            context.MessageType = mType;
            context.RelatedMessage = relatedDocument;
            context.RelatedMessageType = relatedDocumentType;

            // The same document objects as the xmlDoc and relatedDocument parameters are rewritten
            // here, in place.
            context.Message = RemoveNamespaces(context.Message);
            context.RelatedMessage = RemoveNamespaces(context.RelatedMessage);

            context.Movement = movement;

            xmlDoc = RemoveNamespaces(xmlDoc);
            relatedDocument = RemoveNamespaces(relatedDocument);

            List<SemanticError> resultList = new List<SemanticError>();

            switch (mType)
            {
                case MessageType.PL704: resultList = ValidatePL704(context); break;
                case MessageType.IE801: resultList = ValidateIE801(context); break;
                case MessageType.IE813: resultList = ValidateIE813(context); break;
                case MessageType.IE818: resultList = ValidateIE818(context); break;
                case MessageType.PL818: resultList = ValidatePL818(context); break;

                default: break;
            }

            WebMessage webMessage = new WebMessage();
            foreach (SemanticError e in resultList)
            {
                webMessage.FillWebMessage(context.MessageType, e);
            }

            return resultList;
        }

        #region Main documents.

        /// <summary>
        /// Nine unconditional checks. Rule_C050, Rule_C051, Rule_C052, Rule_TR9080 and Rule_TR9110
        /// are called by no other method in this class, and BC11 and C044 use IE701-specific
        /// variants.
        /// </summary>
        private List<SemanticError> ValidateIE701(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_IE701_BC11();
            rulesCollection.Rule_IE701_C044();
            rulesCollection.Rule_C050();
            rulesCollection.Rule_C051();
         rulesCollection.Rule_C052();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_TR9080();
            rulesCollection.Rule_TR9110();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Only Rule_TR9121 runs, so any error returned comes from that single rule.
        /// </summary>
        private List<SemanticError> ValidateIE702(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Reached through the context overload and through the five-argument overload, which also
        /// supplies the related message and Movement. It runs two PL704-specific rules, then R030
        /// and TR9121.
        /// </summary>
        private List<SemanticError> ValidatePL704(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_PL704_C150();
            rulesCollection.Rule_PL704_C151();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Three core rules, including a PL705 variant of R027, followed by one PL rule.
        /// ValidateDD705 follows the same four-step shape on DDRules.
        /// </summary>
        private List<SemanticError> ValidatePL705(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_PL705_R027();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_PL705_RequestingEconomicOperator();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// TR9121 followed by a single PL716-specific PL rule. This type is reachable only through
        /// Validate(ValidationContext).
        /// </summary>
        private List<SemanticError> ValidatePL716(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_PL716_ExciseMovement();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// One IE717-specific rule followed by TR9121. Only the context overload dispatches IE717.
        /// </summary>
        private List<SemanticError> ValidateIE717(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_IE717_C090();
            rulesCollection.Rule_TR9121();


            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Sixteen unconditional calls, mostly PL733 variants of the BC rules. TR9001 is called
        /// only here and in ValidateDD733.
        /// </summary>
        private List<SemanticError> ValidatePL733(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_PL733_BC08();
            rulesCollection.Rule_PL733_BC11();
            rulesCollection.Rule_BC12();
            rulesCollection.Rule_PL733_BC17();
            rulesCollection.Rule_PL733_BC35();
            rulesCollection.Rule_PL733_BC36();
            rulesCollection.Rule_PL733_BC37();
            rulesCollection.Rule_PL733_BC40();
            rulesCollection.Rule_PL733_BC41();
            rulesCollection.Rule_PL733_BC43();
            rulesCollection.Rule_BC51();
            rulesCollection.Rule_PL733_BC52();
            rulesCollection.Rule_BC66();
            rulesCollection.Rule_PL733_BC67();
            rulesCollection.Rule_TR9121();
            rulesCollection.Rule_TR9001();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Runs 53 calls with no conditions: eight BC rules, 43 C, R and TR rules, then two PL
        /// rules. Rule_C017 runs unconditionally here, whereas ValidatePL814 and ValidatePL815 run
        /// it only inside a guarded branch. IE801 is reachable through the context overload and the
        /// five-argument overload.
        /// </summary>
        private List<SemanticError> ValidateIE801(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC11();
            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC17();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC40();
            rulesCollection.Rule_BC41();
            rulesCollection.Rule_BC67();

            rulesCollection.Rule_C002();
            rulesCollection.Rule_C006();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_C012();
            rulesCollection.Rule_IE801_C013();
            rulesCollection.Rule_C017();
            rulesCollection.Rule_C045();
            rulesCollection.Rule_C047();
            rulesCollection.Rule_C048();
            rulesCollection.Rule_C049();
            rulesCollection.Rule_IE801_C066();
            rulesCollection.Rule_C073();
            rulesCollection.Rule_C074();
            rulesCollection.Rule_C078();
            rulesCollection.Rule_C079();
            rulesCollection.Rule_C084();
            rulesCollection.Rule_IE801_C096();
            rulesCollection.Rule_C101();
            rulesCollection.Rule_C102();
            rulesCollection.Rule_C116();
            rulesCollection.Rule_C127();
            rulesCollection.Rule_C152();            
            rulesCollection.Rule_C156();            
            rulesCollection.Rule_C202();
            rulesCollection.Rule_C203();
            rulesCollection.Rule_C207();
            rulesCollection.Rule_C208();
            rulesCollection.Rule_R027();            
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();            
            rulesCollection.Rule_R051();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_R060();
            rulesCollection.Rule_R211();
            rulesCollection.Rule_R215();
            rulesCollection.Rule_R216();
            rulesCollection.Rule_R219();
            rulesCollection.Rule_R237();
            rulesCollection.Rule_R251();
            rulesCollection.Rule_IE801_R258();
            rulesCollection.Rule_R260();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_ConsigneeTraderId();
            rulesCollection.RulePL_ExciseProductCode_Restriction();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// BC12, R030, an IE802 variant of R262, then TR9121. ValidatePL802 below uses the PL802
        /// variant of R262 and has no TR9121 call.
        /// </summary>
        private List<SemanticError> ValidateIE802(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_IE802_R262(); 
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Reachable only through Validate(ValidationContext); neither XmlDocument overload has a
        /// PL802 case.
        /// </summary>
        private List<SemanticError> ValidatePL802(ValidationContext context)
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_PL802_R262();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// R030 and TR9121 only, the same pair that ValidateIE905 runs and that ValidateDD905 runs
        /// on DDRules.
        /// </summary>
        private List<SemanticError> ValidateIE803(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Shares BC43, C149, C154, TR9121 and RulePL_Sender with ValidateIE810, which adds BC12,
        /// C002 and R030 to them.
        /// </summary>
        private List<SemanticError> ValidatePL809(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC43();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_C154();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Runs the PL809 sequence plus BC12, C002 and R030. ValidateDD810 mirrors it on DDRules,
        /// with DD810 variants of BC43 and C154.
        /// </summary>
        private List<SemanticError> ValidateIE810(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC43();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_C154();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Seven core rules, then three PL rules. The transport-mode rule is shared by name with
        /// ValidateIE813, and the transhipment-date rule is also run by ValidatePL825.
        /// </summary>
        private List<SemanticError> ValidatePL812(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_C103();
            rulesCollection.Rule_C156();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_DateAndTimeOfTranshipment();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_PL812_IE813_TransportModeCode();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Twenty-seven core rules run unconditionally, several of them IE813 variants, before the
        /// PL rules. Two PL steps depend on something else: one on a config switch and one on the
        /// result of IsSenderNDEA. IE813 is reachable through the context overload and the
        /// five-argument overload.
        /// </summary>
        private List<SemanticError> ValidateIE813(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_IE813_BR028();
            rulesCollection.Rule_IE813_BR050();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_C017();
            rulesCollection.Rule_C074();
            rulesCollection.Rule_C078();
            rulesCollection.Rule_C079();
            rulesCollection.Rule_C101();
            rulesCollection.Rule_C103();
            rulesCollection.Rule_IE813_C149();
            rulesCollection.Rule_C156();
            rulesCollection.Rule_IE813_C162();
            rulesCollection.Rule_IE813_C165();
            rulesCollection.Rule_C180();
            rulesCollection.Rule_IE813_C182();
            rulesCollection.Rule_IE813_C210();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_IE813_R216();
            rulesCollection.Rule_IE813_R259();
            rulesCollection.Rule_TR9121();

            // Skipped when config holds "BusinessValidator.PL_BrexitConsigneeRestriction.Disable"
            // set to "1" or "true" in any case. The same key guards this rule in ValidatePL814 and
            // ValidatePL815, and its PL825 variant in ValidatePL825.
            if (RuleEnabled("PL_BrexitConsigneeRestriction"))
            {
                rulesCollection.RulePL_BrexitConsigneeRestriction();
            }
            rulesCollection.RulePL_IE813_ChangedDestinationTypeCode();
            rulesCollection.RulePL_IE813_ConsigneeTraderId();
            // RulePL_ConsigneeTraderIsForeign runs here only when IsSenderNDEA returns false.
            // ValidatePL814 and ValidatePL815 call it with no such condition.
            if (!rulesCollection.IsSenderNDEA())
            {
                rulesCollection.RulePL_ConsigneeTraderIsForeign();
            }
            rulesCollection.RulePL_IE813_DestinationTypeCode();
            rulesCollection.RulePL_IE813_ExciseProductCode_PolishDictionary();
            rulesCollection.RulePL_IE813_MovementGuarantee();
            rulesCollection.RulePL_IE813_NewTransportArrangerTrader();
            rulesCollection.RulePL_IE813_NewTransporterTrader();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_PL812_IE813_TransportModeCode();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Thirty-four core rules run unconditionally, then the PL rules. Three PL steps are
        /// guarded: the Brexit switch, the PL_LRN switch, and the C017 branch near the end.
        /// </summary>
        private List<SemanticError> ValidatePL814(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC11();
            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC17();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_C012();
            rulesCollection.Rule_C047();
            rulesCollection.Rule_C048();
            rulesCollection.Rule_C049();
            rulesCollection.Rule_C074();
            rulesCollection.Rule_C078();
            rulesCollection.Rule_C079();
            rulesCollection.Rule_C084();
            rulesCollection.Rule_C101();
            rulesCollection.Rule_C102();
            rulesCollection.Rule_C116();
            rulesCollection.Rule_C152();
            rulesCollection.Rule_C164();
            rulesCollection.Rule_C180();
            rulesCollection.Rule_R027();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_R060();
            rulesCollection.Rule_R196();
            rulesCollection.Rule_R211();
            rulesCollection.Rule_R215();
            rulesCollection.Rule_R219();
            rulesCollection.Rule_R237();
            rulesCollection.Rule_PL814_R261();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_AdditionalQuantity();
            rulesCollection.RulePL_BiofuelContentMeetsQualityRequirements();
            if (RuleEnabled("PL_BrexitConsigneeRestriction"))
            {
                rulesCollection.RulePL_BrexitConsigneeRestriction();
            }
            rulesCollection.RulePL_ConsigneeTraderId();
            rulesCollection.RulePL_ConsigneeTraderIsForeign();
            rulesCollection.RulePL_DeliveryPlaceCustomsOfficeReferenceNumber();
            rulesCollection.RulePL_DesignationOfOrigin();
            rulesCollection.RulePL_DestinationTypeCode();
            rulesCollection.RulePL_DispatchCompetentOffice();
            rulesCollection.RulePL_ExciseProductCode();
            rulesCollection.RulePL_ExciseProductCode_PolishDictionary();
            rulesCollection.RulePL_ExciseProductCode_Restriction();
            rulesCollection.RulePL_FiscalMark();
            rulesCollection.RulePL_FuelType();
            // RulePL_LRN runs unless "BusinessValidator.PL_LRN.Disable" is "1" or "true". Every
            // method in this class that calls RulePL_LRN or RulePL_PL825_LRN guards it with this
            // same key, so one entry switches all of them off.
            if (RuleEnabled("PL_LRN"))
            {
                rulesCollection.RulePL_LRN();
            }
            rulesCollection.RulePL_MaxRetailPrice();
            rulesCollection.RulePL_MovementCode();
            rulesCollection.RulePL_NotColouredAndMarkedFuelOils();
            rulesCollection.RulePL_Quantity();
            rulesCollection.RulePL_QuantityOfDisposableDevices();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_TraderExciseNumber();
            rulesCollection.RulePL_PL814_PL815_TransportModeCode();
            rulesCollection.RulePL_ValueNotEqualsZero();
            // The && operands are evaluated left to right. RulePL_ZeroRatedExciseTax always runs.
            // RulePL_IsMovementGuarantee runs only when that first call returns false, and
            // Rule_C017 runs only when the second call then returns true. Example: if
            // ZeroRatedExciseTax returns true, neither IsMovementGuarantee nor C017 is called.
            // ValidatePL815 orders the two calls the other way round.
            if (!rulesCollection.RulePL_ZeroRatedExciseTax() && rulesCollection.RulePL_IsMovementGuarantee())
            {
                rulesCollection.Rule_C017();
            }
            // Runs whatever the outcome of the branch above.
            rulesCollection.RulePL_ZeroRatedExciseTaxRequired();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Fifty-one core rules run unconditionally, then the PL rules with three guarded steps:
        /// the Brexit switch, the guarantee branch and the PL_LRN switch.
        /// </summary>
        private List<SemanticError> ValidatePL815(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC11();
            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC17();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC40();
            rulesCollection.Rule_BC41();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_PL815_BR036();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C006();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_C012();
            rulesCollection.Rule_C045();
            rulesCollection.Rule_C047();
            rulesCollection.Rule_C048();
            rulesCollection.Rule_C049();
            rulesCollection.Rule_C073();
            rulesCollection.Rule_C074();
            rulesCollection.Rule_C078();
            rulesCollection.Rule_C079();
            rulesCollection.Rule_C084();
            rulesCollection.Rule_PL815_C097();
            rulesCollection.Rule_C101();
            rulesCollection.Rule_C102();
            rulesCollection.Rule_C116();
            rulesCollection.Rule_C127();
            rulesCollection.Rule_C152();
            rulesCollection.Rule_C156();
            rulesCollection.Rule_C164();
            rulesCollection.Rule_C180();
            rulesCollection.Rule_C202();
            rulesCollection.Rule_C203();
            rulesCollection.Rule_C207();
            rulesCollection.Rule_C208();
            rulesCollection.Rule_R027();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_R051();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_R060();
            rulesCollection.Rule_R196();
            rulesCollection.Rule_R211();
            rulesCollection.Rule_R215();
            rulesCollection.Rule_R216();
            rulesCollection.Rule_R219();
            rulesCollection.Rule_R237();
            rulesCollection.Rule_R251();
            rulesCollection.Rule_R260();
            rulesCollection.Rule_PL815_R261();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_AdditionalQuantity();
            rulesCollection.RulePL_BiofuelContentMeetsQualityRequirements();
            if (RuleEnabled("PL_BrexitConsigneeRestriction"))
            {
                rulesCollection.RulePL_BrexitConsigneeRestriction();
            }
            rulesCollection.RulePL_ConsigneeTraderId();
            rulesCollection.RulePL_PL815_ConsigneeTraderId_EsadForeignRequired();
            rulesCollection.RulePL_ConsigneeTraderIsForeign();
            rulesCollection.RulePL_DeliveryPlaceCustomsOfficeReferenceNumber();
            rulesCollection.RulePL_DesignationOfOrigin();
            rulesCollection.RulePL_DestinationTypeCode();
            rulesCollection.RulePL_DispatchCompetentOffice();
            rulesCollection.RulePL_ExciseProductCode();
            rulesCollection.RulePL_ExciseProductCode_PolishDictionary();
            rulesCollection.RulePL_ExciseProductCode_Restriction();
            rulesCollection.RulePL_FiscalMark();
            rulesCollection.RulePL_FuelType();
            // Here IsMovementGuarantee is always called, and ZeroRatedExciseTax only when it
            // returns true. C017, the PL815 GRN rule and the PL815 TIN rule then run together,
            // only when the first call is true and the second false. Example: if
            // IsMovementGuarantee returns false, ZeroRatedExciseTax is not called and none of the
            // three run.
            if (rulesCollection.RulePL_IsMovementGuarantee() && !rulesCollection.RulePL_ZeroRatedExciseTax())
            {
                rulesCollection.Rule_C017();
                rulesCollection.RulePL_PL815_GRN();
                rulesCollection.RulePL_PL815_TIN();
            }
            if (RuleEnabled("PL_LRN"))
            {
                rulesCollection.RulePL_LRN();
            }
            rulesCollection.RulePL_MaxRetailPrice();
            rulesCollection.RulePL_MovementCode();
            rulesCollection.RulePL_PL815_MovementCode_ESAD();
            rulesCollection.RulePL_NotColouredAndMarkedFuelOils();
            rulesCollection.RulePL_Quantity();
            rulesCollection.RulePL_QuantityOfDisposableDevices();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_TraderExciseNumber();
            rulesCollection.RulePL_PL814_PL815_TransportModeCode();
            rulesCollection.RulePL_ValueNotEqualsZero();
            rulesCollection.RulePL_ZeroRatedExciseTaxRequired();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// R030 and then PL rules only; there are no BC calls and no TR9121 call. Its guarantee
        /// branch uses the same call order as ValidatePL815, but runs PL816 GRN and TIN variants
        /// and no C017.
        /// </summary>
        private List<SemanticError> ValidatePL816(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_R030();

            // ZeroRatedExciseTax is called only when IsMovementGuarantee returns true, so on a
            // non-guarantee message it runs once, at the RulePL_ZeroRatedExciseTaxRequired step
            // below.
            if (rulesCollection.RulePL_IsMovementGuarantee() && !rulesCollection.RulePL_ZeroRatedExciseTax())
            {
                rulesCollection.RulePL_PL816_GRN();
                rulesCollection.RulePL_PL816_TIN();
            }

            rulesCollection.RulePL_PL816_AllProductsSupply();
            rulesCollection.RulePL_PL816_Products();
            rulesCollection.RulePL_ZeroRatedExciseTaxRequired();
            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Three core rules, then four PL rules. The delivery-date rule is the only optional step.
        /// </summary>
        private List<SemanticError> ValidatePL817(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_PL817_ConsigneeTraderId();
            // Controlled by "BusinessValidator.PL_DateAndTimeOfDelivery.Disable". ValidateDD817
            // uses the same key for its DD817 variant, so one entry turns off both.
            if (RuleEnabled("PL_DateAndTimeOfDelivery"))
            {
                rulesCollection.RulePL_PL817_DateAndTimeOfDelivery();
            }
            rulesCollection.RulePL_PL817_DeliveryPlaceTraderId();
            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Twenty-four core rules run unconditionally, then three or four PL rules depending on the
        /// date-of-arrival condition.
        /// </summary>
        private List<SemanticError> ValidateIE818(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC46();
            rulesCollection.Rule_IE818_PL818_BR021();
            rulesCollection.Rule_BR022();            
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_C067();
            rulesCollection.Rule_C074();
            rulesCollection.Rule_C078();
            rulesCollection.Rule_C079();
            rulesCollection.Rule_C095();
            rulesCollection.Rule_C105();
            rulesCollection.Rule_C118();
            rulesCollection.Rule_C119();
            rulesCollection.Rule_C126();
            rulesCollection.Rule_C140();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_C159();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_R058();
            rulesCollection.Rule_TR9121();

            // The && stops at the direction test, so the switch is looked up only when
            // MessageSource is MessageDirection.ED; both conditions must hold for the rule to run.
            // One key, PL_DateOfArrivalOfExciseProducts, controls all four date-of-arrival
            // variants in this class.
            if (context.MessageSource == MessageDirection.ED && RuleEnabled("PL_DateOfArrivalOfExciseProducts"))
            {
                rulesCollection.RulePL_DateOfArrivalOfExciseProducts();
            }
            rulesCollection.RulePL_DeliveryPlaceTraderId();
            rulesCollection.RulePL_GlobalConclusionOfReceipt();
            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Runs the same 24 core rules as ValidateIE818 plus Rule_C180, then PL rules. Eight of
        /// those PL rules are grouped behind a supplement check.
        /// </summary>
        private List<SemanticError> ValidatePL818(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC46();
            rulesCollection.Rule_IE818_PL818_BR021();
            rulesCollection.Rule_BR022();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_C067();
            rulesCollection.Rule_C074();
            rulesCollection.Rule_C078();
            rulesCollection.Rule_C079();
            rulesCollection.Rule_C095();
            rulesCollection.Rule_C105();
            rulesCollection.Rule_C118();
            rulesCollection.Rule_C119();
            rulesCollection.Rule_C126();
            rulesCollection.Rule_C140();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_C159();
            rulesCollection.Rule_C180();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_R058();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_PL818_BodyReportOfReceiptDisposableDevices();
            if (context.MessageSource == MessageDirection.ED && RuleEnabled("PL_DateOfArrivalOfExciseProducts"))
            {
                rulesCollection.RulePL_DateOfArrivalOfExciseProducts();
            }
            rulesCollection.RulePL_DeliveryPlaceTrader();
            rulesCollection.RulePL_DeliveryPlaceTraderId();
            rulesCollection.RulePL_GlobalConclusionOfReceipt();
            rulesCollection.RulePL_PL818_ICAGProducts();
            // Gate for eight supplement rules: when
            // RulePL_PL818_IsReportOfReceiptSupplementIsRequired returns false, none of them run.
            // The PL rules before this gate and RulePL_Sender after it still run either way.
            if (rulesCollection.RulePL_PL818_IsReportOfReceiptSupplementIsRequired())
            {
                rulesCollection.RulePL_PL818_AdditionalQuantity();
                rulesCollection.RulePL_PL818_AllBodyReportOfReceiptSupplementsSupplied();
                rulesCollection.RulePL_PL818_BiofuelContentMeetsQualityRequirements();
                rulesCollection.RulePL_PL818_FiscalMark();
                rulesCollection.RulePL_PL818_FuelType();
                rulesCollection.RulePL_PL818_IsBodyReportOfReceiptSupplementSupported(); 
                rulesCollection.RulePL_PL818_MaxRetailPrice();
                rulesCollection.RulePL_PL818_NotColouredAndMarkedFuelOils();
            }
            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Fourteen core rules, three of which are IE819 variants (BR021, C032 and C161), followed
        /// by RulePL_Sender.
        /// </summary>
        private List<SemanticError> ValidateIE819(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC22();
            rulesCollection.Rule_IE819_BR021();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_IE819_C032();
            rulesCollection.Rule_C116();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_IE819_C161();
            rulesCollection.Rule_C180();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Twelve rules, nine of them IE821 variants, and no PL rules at all.
        /// </summary>
        private List<SemanticError> ValidateIE821(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC66();
            rulesCollection.Rule_IE821_C010();
            rulesCollection.Rule_IE821_C012();
            rulesCollection.Rule_IE821_C013();
            rulesCollection.Rule_IE821_C074();
            rulesCollection.Rule_IE821_C102();
            rulesCollection.Rule_IE821_C208();
            rulesCollection.Rule_IE821_C211();
            rulesCollection.Rule_IE821_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_IE821_R045();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Thirty-two core rules, 27 of them PL825 variants, then 25 PL calls. Two of the PL calls
        /// are switch-guarded, and they reuse the PL_BrexitConsigneeRestriction and PL_LRN keys for
        /// their PL825 variants.
        /// </summary>
        private List<SemanticError> ValidatePL825(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_PL825_BC11();
            rulesCollection.Rule_BC12();
            rulesCollection.Rule_PL825_BC17();
            rulesCollection.Rule_PL825_BC35();
            rulesCollection.Rule_PL825_BC36();            
            rulesCollection.Rule_PL825_BR030();
            rulesCollection.Rule_PL825_BR032();
            rulesCollection.Rule_PL825_BR034();

            rulesCollection.Rule_C002();
            rulesCollection.Rule_PL825_C010();
            rulesCollection.Rule_PL825_C047();
            rulesCollection.Rule_PL825_C048();
            rulesCollection.Rule_PL825_C049();
            rulesCollection.Rule_PL825_C073();
            rulesCollection.Rule_PL825_C074();
            rulesCollection.Rule_PL825_C078();
            rulesCollection.Rule_PL825_C079();
            rulesCollection.Rule_PL825_C104();
            rulesCollection.Rule_PL825_C156();
            rulesCollection.Rule_PL825_C164();
            rulesCollection.Rule_PL825_C180();
            rulesCollection.Rule_PL825_C203();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_PL825_R045();
            rulesCollection.Rule_PL825_R054();
            rulesCollection.Rule_PL825_R194();
            rulesCollection.Rule_PL825_R219();
            rulesCollection.Rule_PL825_R211();
            rulesCollection.Rule_PL825_R237();
            rulesCollection.Rule_PL825_R251();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_PL825_AdditionalQuantity();
            rulesCollection.RulePL_PL825_BiofuelContentMeetsQualityRequirements();
            // The same key as in ValidateIE813, ValidatePL814 and ValidatePL815, so one entry
            // disables the Brexit rule for all four message types.
            if (RuleEnabled("PL_BrexitConsigneeRestriction"))
            {
                rulesCollection.RulePL_PL825_BrexitConsigneeRestriction();
            }
            rulesCollection.RulePL_PL825_ConsigneeTraderId();
            rulesCollection.RulePL_PL825_ConsigneeTraderIsForeign();
            rulesCollection.RulePL_DateAndTimeOfTranshipment();
            rulesCollection.RulePL_PL825_DeliveryPlaceCustomsOfficeReferenceNumber();
            rulesCollection.RulePL_PL825_ExciseProduct_Parameters();
            rulesCollection.RulePL_PL825_ExciseProductCode();
            rulesCollection.RulePL_PL825_ExciseProductCode_PolishDictionary();
            rulesCollection.RulePL_PL825_ExciseProductCode_Restriction();
            rulesCollection.RulePL_PL825_FiscalMark();
            rulesCollection.RulePL_PL825_FuelType();
            if (RuleEnabled("PL_LRN"))
            {
                rulesCollection.RulePL_PL825_LRN();
            }
            rulesCollection.RulePL_PL825_MovementCode();
            rulesCollection.RulePL_PL825_MSAOfSplitting();
            rulesCollection.RulePL_PL825_NewTransporterTrader();
            rulesCollection.RulePL_PL825_NotColouredAndMarkedFuelOils();
            rulesCollection.RulePL_PL825_Quantity();
            rulesCollection.RulePL_PL825_PrimaryEADExciseProducts();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_PL825_TransportModeCode();
            rulesCollection.RulePL_PL825_UniqueDeliveryDestination();
            rulesCollection.RulePL_PL825_UniqueLrns();
            rulesCollection.RulePL_PL825_ValueNotEqualsZero();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Six rules, including Rule_C222, which no other method in this class calls.
        /// </summary>
        private List<SemanticError> ValidateIE829(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_C222();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Six core rules, with an IE837 variant of C128, then RulePL_Sender and a
        /// submitter-identification rule whose name carries a PL837 prefix.
        /// </summary>
        private List<SemanticError> ValidateIE837(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC51();
            rulesCollection.Rule_IE837_C128();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_PL837_SubmitterIdentification();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Nine rules, five of them IE839 variants including R030. ValidateDD839 runs DD839
        /// variants of C117, C147 and R030 instead.
        /// </summary>
        private List<SemanticError> ValidateIE839(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_IE839_C117();
            rulesCollection.Rule_IE839_C147();
            rulesCollection.Rule_IE839_C212();
            rulesCollection.Rule_IE839_C213();
            rulesCollection.Rule_IE839_R030();
            rulesCollection.Rule_R032();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Eleven core rules, including Rule_R044, which only this method calls, then an
        /// explanation rule and RulePL_Sender.
        /// </summary>
        private List<SemanticError> ValidateIE871(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_C010();
            rulesCollection.Rule_IE871_C063();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_C180();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R044();
            rulesCollection.Rule_R045();
            rulesCollection.Rule_IE871_R058();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_IE871_ExplanationRequired();
            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Runs Rule_C204 alone; ValidateIE881 also runs it.
        /// </summary>
        private List<SemanticError> ValidateIE880(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_C204();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Five rules: C204 and four IE881 variants. Like ValidateIE880, it has no TR9121 call.
        /// </summary>
        private List<SemanticError> ValidateIE881(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_IE881_BR024();
            rulesCollection.Rule_IE881_BR025();
            rulesCollection.Rule_C204();
            rulesCollection.Rule_IE881_C205();
            rulesCollection.Rule_IE881_C206();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// R030, an IE904 variant of R276, then TR9121.
        /// </summary>
        private List<SemanticError> ValidateIE904(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_R030();
            rulesCollection.Rule_IE904_R276();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// The same R030 and TR9121 pair as ValidateIE803.
        /// </summary>
        private List<SemanticError> ValidateIE905(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// R030, TR0104 and TR9121. ValidateIE917 runs the identical three, and TR0104 appears in
        /// no other method.
        /// </summary>
        private List<SemanticError> ValidateIE906(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR0104();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Same sequence as ValidateIE906, but kept as a separate method, so editing one leaves the
        /// other unchanged.
        /// </summary>
        private List<SemanticError> ValidateIE917(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR0104();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Only Rule_TR9121 runs, as in ValidateIE702.
        /// </summary>
        private List<SemanticError> ValidateIE934(ValidationContext context) 
        {
            ADRules rulesCollection = new ADRules(context, _dictionary);

            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        #endregion Main documents.


        #region Acts.

        /// <summary>
        /// Act counterpart of ValidatePL705, built on DDRules. It has the same four-step shape,
        /// with DD705 variants of R027 and of the requesting-operator rule.
        /// </summary>
        private List<SemanticError> ValidateDD705(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_DD705_R027();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_DD705_RequestingEconomicOperator();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Eleven calls, eight of them DD733 variants of BC rules, plus BC12, TR9001 and TR9121.
        /// </summary>
        private List<SemanticError> ValidateDD733(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_DD733_BC17();
            rulesCollection.Rule_DD733_BC35();
            rulesCollection.Rule_DD733_BC36();
            rulesCollection.Rule_DD733_BC37();
            rulesCollection.Rule_DD733_BC43();
            rulesCollection.Rule_DD733_BC52();
            rulesCollection.Rule_DD733_BC66();
            rulesCollection.Rule_DD733_BC67();
            rulesCollection.Rule_TR9001();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// DDRules mirror of ValidateIE810, with DD810 variants of BC43 and C154.
        /// </summary>
        private List<SemanticError> ValidateDD810(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_DD810_BC43();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C149();
            rulesCollection.Rule_DD810_C154();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_Sender();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Six core rules, then RulePL_Sender and a DD812 transhipment-date rule. ValidatePL812
        /// instead uses the shared transhipment rule and adds a transport-mode rule.
        /// </summary>
        private List<SemanticError> ValidateDD812(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_C156();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_DD812_DateAndTimeOfTranshipment();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Nine core rules, then eight PL rules, all of them unconditional.
        /// </summary>
        private List<SemanticError> ValidateDD813(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C156();
            rulesCollection.Rule_C162();            
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_ConsigneeTraderIdPattern();
            rulesCollection.RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation();
            rulesCollection.RulePL_DeliveryDocumentMode_DeliveryClosingFlagRestriction();
            rulesCollection.RulePL_DeliveryPlaceTraderIdPattern();
            rulesCollection.RulePL_MessageType_DeliveryClosingFlagRestriction();
            rulesCollection.RulePL_DD813_NewConsigneeTrader_TypeRestriction();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Runs the same nine core rules as ValidateDD813; the PL rules that follow include one
        /// guarded step.
        /// </summary>
        private List<SemanticError> ValidateDD813B(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C156();
            rulesCollection.Rule_C162();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_DD813B_ConsigneesDuplication();
            rulesCollection.RulePL_DD813B_TraderAndPlaceTypesRestrictions();

            rulesCollection.RulePL_DD813B_DD815B_ConsigneeTraderIdPattern();
            rulesCollection.RulePL_DD813B_DD815B_DeliveryPlaceTraderIdPattern();
            // The guard is itself a rule call, so it always runs. Only the DD813B trader-type
            // restriction depends on its result. ValidateDD815B and ValidateDD815C use the same
            // guard.
            if (rulesCollection.RulePL_MessageType_DeliveryDocumentModeRestriction())
            {
                rulesCollection.RulePL_DD813B_DeliveryDocumentMode_TraderTypesRestriction();
            }
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Nineteen core rules and 28 PL rules; only RulePL_LRN is conditional. The
        /// delivery-document-mode rules here run without the guard that ValidateDD815C puts around
        /// them.
        /// </summary>
        private List<SemanticError> ValidateDD815(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC17();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C047();
            rulesCollection.Rule_C048();
            rulesCollection.Rule_C049();
            rulesCollection.Rule_C073();
            rulesCollection.Rule_C127();
            rulesCollection.Rule_C156();
            rulesCollection.Rule_R027();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_R060();
            rulesCollection.Rule_R211();
            rulesCollection.Rule_R219();
            rulesCollection.Rule_R237();            
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_AdditionalQuantity();
            rulesCollection.RulePL_BiofuelContentMeetsQualityRequirements();
            rulesCollection.RulePL_ConsigneeTraderIdPattern();
            rulesCollection.RulePL_DeliveryDocumentMode_BodyEDDRestriction();
            rulesCollection.RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation();
            rulesCollection.RulePL_DeliveryDocumentMode_DeferredSubmissionFlagRestriction();
            rulesCollection.RulePL_DeliveryDocumentMode_DeliveryClosingFlagRestriction();
            rulesCollection.RulePL_DeliveryDocumentMode_TraderTypesRestriction();
            rulesCollection.RulePL_DeliveryPlaceTraderIdPattern();
            rulesCollection.RulePL_DD815_DispatchImportOffice();
            rulesCollection.RulePL_ExciseDutyRate_ExciseProductCode();
            rulesCollection.RulePL_ExciseProductCode_Restriction();
            rulesCollection.RulePL_FiscalMark();
            rulesCollection.RulePL_FuelType();
            rulesCollection.RulePL_Guarantees();
            if (RuleEnabled("PL_LRN"))
            {
                rulesCollection.RulePL_LRN();
            }
            rulesCollection.RulePL_MaxRetailPrice();
            rulesCollection.RulePL_MessageType_DeliveryClosingFlagRestriction();
            rulesCollection.RulePL_MovementGuarantee();
            rulesCollection.RulePL_NotColouredAndMarkedFuelOils();
            rulesCollection.RulePL_Quantity();
            rulesCollection.RulePL_QuantityOfDisposableDevices();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_StorageGuarantee();
            rulesCollection.RulePL_TraderAndPlaceTypesRestrictions();
            rulesCollection.RulePL_TraderExciseNumber();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();
            rulesCollection.RulePL_TransportModeCode();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Eighteen core rules and no TR9121 call, then the PL rules, with
        /// RulePL_DD815B_ValidProducts run last. Two PL steps are conditional on rule results and
        /// one on the PL_LRN switch.
        /// </summary>
        private List<SemanticError> ValidateDD815B(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC17();
            rulesCollection.Rule_BC35();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C047();
            rulesCollection.Rule_C048();
            rulesCollection.Rule_C049();
            rulesCollection.Rule_C073();
            rulesCollection.Rule_C127();
            rulesCollection.Rule_C156();            
            rulesCollection.Rule_R027();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_R060();
            rulesCollection.Rule_R211();
            rulesCollection.Rule_R219();
            rulesCollection.Rule_R237();

            rulesCollection.RulePL_AdditionalQuantity();
            rulesCollection.RulePL_BiofuelContentMeetsQualityRequirements();
            rulesCollection.RulePL_DD813B_DD815B_ConsigneeTraderIdPattern();
            rulesCollection.RulePL_DD813B_DD815B_DeliveryPlaceTraderIdPattern();
            rulesCollection.RulePL_DeliveryDocumentMode_DeliveryClosingFlagRestriction();
            // The guard call always runs. The duplicate-consignee check runs only when
            // RulePL_DD815B_ExciseDutyRate_ConsigneesRequired returns true.
            if (rulesCollection.RulePL_DD815B_ExciseDutyRate_ConsigneesRequired())
            {
                rulesCollection.RulePL_DD815B_ConsigneesDuplication();
            }
            rulesCollection.RulePL_ExciseDutyRate_ExciseProductCode();
            rulesCollection.RulePL_ExciseProductCode_Restriction();
            rulesCollection.RulePL_FuelType();
            rulesCollection.RulePL_Guarantees();
            if (RuleEnabled("PL_LRN"))
            {
                rulesCollection.RulePL_LRN();
            }
            rulesCollection.RulePL_MessageType_DeliveryClosingFlagRestriction();
            if (rulesCollection.RulePL_MessageType_DeliveryDocumentModeRestriction())
            {
                rulesCollection.RulePL_DD815B_DeliveryDocumentMode_TraderTypesRestriction();
            }
            rulesCollection.RulePL_MovementGuarantee();
            rulesCollection.RulePL_NotColouredAndMarkedFuelOils();
            rulesCollection.RulePL_Quantity();
            rulesCollection.RulePL_QuantityOfDisposableDevices();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_StorageGuarantee();
            rulesCollection.RulePL_DD815B_TraderAndPlaceTypesRestrictions();
            rulesCollection.RulePL_TraderExciseNumber();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();
            rulesCollection.RulePL_TransportModeCode();

            rulesCollection.RulePL_DD815B_ValidProducts();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Twelve core rules, then PL rules. Unlike ValidateDD815, the five delivery-document-mode
        /// rules here sit behind a guard.
        /// </summary>
        private List<SemanticError> ValidateDD815C(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_BC36();
            rulesCollection.Rule_BC67();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_C048();
            rulesCollection.Rule_C049();
            rulesCollection.Rule_C127();
            rulesCollection.Rule_R054();
            rulesCollection.Rule_R060();
            rulesCollection.Rule_R211();
            rulesCollection.Rule_R219();            
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_AdditionalQuantity();
            rulesCollection.RulePL_BiofuelContentMeetsQualityRequirements();
            rulesCollection.RulePL_ConsigneeTraderIdPattern();
            rulesCollection.RulePL_DD815C_DeliveryPlaceCustomsOffice();
            rulesCollection.RulePL_DeliveryPlaceTraderIdPattern();
            rulesCollection.RulePL_ExciseDutyRate_ExciseProductCode();
            rulesCollection.RulePL_FiscalMark();
            rulesCollection.RulePL_FuelType();
            if (RuleEnabled("PL_LRN"))
            {
                rulesCollection.RulePL_LRN();
            }
            rulesCollection.RulePL_MaxRetailPrice();
            rulesCollection.RulePL_MessageType_DeliveryClosingFlagRestriction();
            // When RulePL_MessageType_DeliveryDocumentModeRestriction returns false, all five
            // delivery-document-mode rules in this block are skipped together.
            if (rulesCollection.RulePL_MessageType_DeliveryDocumentModeRestriction())
            {
                rulesCollection.RulePL_DeliveryDocumentMode_BodyEDDRestriction();
                rulesCollection.RulePL_DeliveryDocumentMode_ClosingFlagAndConsigneeTypeCorrelation();
                rulesCollection.RulePL_DeliveryDocumentMode_DeferredSubmissionFlagRestriction();
                rulesCollection.RulePL_DeliveryDocumentMode_DeliveryClosingFlagRestriction();
                rulesCollection.RulePL_DeliveryDocumentMode_TraderTypesRestriction();
            }
            rulesCollection.RulePL_NotColouredAndMarkedFuelOils();
            rulesCollection.RulePL_Quantity();
            rulesCollection.RulePL_QuantityOfDisposableDevices();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_TraderAndPlaceTypesRestrictions();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();
            rulesCollection.RulePL_TransportModeCode();            

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Act counterpart of ValidatePL817, with DD817 variants of the consignee and place rules
        /// plus the trader-type restriction. The delivery-date rule shares the
        /// PL_DateAndTimeOfDelivery key.
        /// </summary>
        private List<SemanticError> ValidateDD817(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_DD817_ConsigneeTraderId();
            if (RuleEnabled("PL_DateAndTimeOfDelivery"))
            {
                rulesCollection.RulePL_DD817_DateAndTimeOfDelivery();
            }
            rulesCollection.RulePL_DD817_PlaceOfDeliveryTraderId();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Thirteen core rules, mostly DD818 variants, then PL rules. Only the date-of-arrival rule
        /// is conditional.
        /// </summary>
        private List<SemanticError> ValidateDD818(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_DD818_BC46();
            rulesCollection.Rule_C002();
            rulesCollection.Rule_DD818_C067();
            rulesCollection.Rule_DD818_C095();
            rulesCollection.Rule_DD818_C119();
            rulesCollection.Rule_DD818_C126();
            rulesCollection.Rule_DD818_C140();            
            rulesCollection.Rule_C149();
            rulesCollection.Rule_DD818_C159();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_DD818_R058();            
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_DD818_BodyExciseExemptionInfo();
            rulesCollection.RulePL_DD818_BodyReportOfReceiptDisposableDevices();
            rulesCollection.RulePL_DD818_ConsigneeTraderId();
            // Same ED-and-switch condition as in ValidateIE818, ValidatePL818 and ValidateDD818B.
            if (context.MessageSource == MessageDirection.ED 
                && RuleEnabled("PL_DateOfArrivalOfExciseProducts"))
            {
                rulesCollection.RulePL_DD818_DateOfArrivalOfExciseProducts();
            }
            rulesCollection.RulePL_DD818_DeliveryPlaceTraderId();
            rulesCollection.RulePL_DD818_ProductPurpose();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_DD818_StorageGuarantee();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Five core rules, including a DD818B variant of C149, then PL rules. The date-of-arrival
        /// rule is the only conditional step.
        /// </summary>
        private List<SemanticError> ValidateDD818B(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_C002();            
            rulesCollection.Rule_DD818B_C149();
            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            rulesCollection.RulePL_DD818B_BodyEDDInfo();
            rulesCollection.RulePL_DD818B_Consignees();
            rulesCollection.RulePL_DD818B_ConsigneesDuplication();
            rulesCollection.RulePL_DD818B_ConsigneeTradersPaidExcise();
            if (context.MessageSource == MessageDirection.ED 
                && RuleEnabled("PL_DateOfArrivalOfExciseProducts"))
            {
                rulesCollection.RulePL_DD818B_DateOfArrivalOfExciseProducts();
            }
            rulesCollection.RulePL_DD818B_ProductPurpose();
            rulesCollection.RulePL_Sender();
            rulesCollection.RulePL_DD818B_StorageGuarantee();
            rulesCollection.RulePL_TraderType_TraderIdTypeRestriction();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// BC12 and TR9121 only.
        /// </summary>
        private List<SemanticError> ValidateDD829(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// Six rules, four of them DD839 variants (C098, C117, C147 and R030).
        /// </summary>
        private List<SemanticError> ValidateDD839(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_BC12();
            rulesCollection.Rule_DD839_C098();
            rulesCollection.Rule_DD839_C117();
            rulesCollection.Rule_DD839_C147();
            rulesCollection.Rule_DD839_R030();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }

        /// <summary>
        /// The same R030 and TR9121 pair as ValidateIE905, run on DDRules.
        /// </summary>
        private List<SemanticError> ValidateDD905(ValidationContext context)
        {
            DDRules rulesCollection = new DDRules(context, _dictionary);

            rulesCollection.Rule_R030();
            rulesCollection.Rule_TR9121();

            return rulesCollection.MessageWrapper.GetErrorList();
        }
        
        #endregion Acts.


        /// <summary>
        /// Strips element prefixes and default namespace declarations by regex over the serialised
        /// XML, then re-parses the text into the same XmlDocument, which is returned. Example:
        /// &lt;ie:Msg xmlns:ie="u"&gt;&lt;ie:Header/&gt;&lt;/ie:Msg&gt; becomes &lt;Msg
        /// xmlns:ie="u"&gt;&lt;Header/&gt;&lt;/Msg&gt;. The prefixed declaration itself stays,
        /// because the third pattern needs "xmlns=" followed directly by the value.
        /// </summary>
        private XmlDocument RemoveNamespaces(XmlDocument xml)
        {
            // Lets callers pass RelatedMessage unchecked: a null input is returned as null, so the
            // context property stays null.
            if (xml == null)
            {
                return null;
            }
            // Matches "<" plus a run of characters other than "/", ">", space or "^" that ends in
            // ":", and keeps only the "<". A space ends the run, so attribute prefixes such as
            // xsi:type are not reached. The run is greedy, so <a:b:c> becomes <c>. The run cannot
            // start with "/", so closing tags are left for the next pattern.
            string result = Regex.Replace(xml.InnerXml, @"(<[^/^>^ ]+:)", "<");
            // Handles closing tags: "</" plus everything up to the last ":" before ">" becomes
            // "</", so </ie:Msg> becomes </Msg>.
            result = Regex.Replace(result, @"</[^>]+:", "</");
            // Removes xmlns="..."; the lazy .+? stops at the first closing double quote, so <Msg
            // xmlns="u" a="1"> becomes <Msg  a="1">. Single-quoted default declarations and
            // xmlns:prefix declarations do not match.
            result = Regex.Replace(result, @"xmlns="".+?""", "");
            // Assigning InnerXml re-parses the text and replaces the document's children. Text
            // that is no longer well-formed raises XmlException here, before any rule runs.
            xml.InnerXml = result;
            return xml;
        }

        /// <summary>
        /// Opt-out switch: returns false only when the config value for "BusinessValidator." +
        /// ruleName + ".Disable" is "1" or, ignoring case, "true". A missing key, or any other
        /// value such as "0", "false" or "yes", leaves the rule enabled. Example: with
        /// config["BusinessValidator.PL_LRN.Disable"] = "TRUE", ToLower gives "true", so
        /// RuleEnabled("PL_LRN") returns false.
        /// </summary>
        private bool RuleEnabled(string ruleName)
        {
            string key = "BusinessValidator." + ruleName + ".Disable";
            // The two ifs nest. Without the key, neither comparison runs and control reaches
            // return true; with the key, any value other than the two accepted ones also ends at
            // return true.
            if (config.ContainsKey(key))
                if (config[key].Equals("1") || config[key].ToLower().Equals("true"))
                    return false;
            return true;
        }
    }
}
