/*
 * Checks excise movement messages against business rules, as one part of the partial DDRules class
 * built on BaseRules. Each rule reads the message and its MessageType from Context and takes a
 * fresh XPath evaluator from taxPathFactory. Most rules then use a switch on the message type to
 * pick the XPath for that message. Many rules parse the message's preparation date with the
 * pattern yyyy-MM-dd and pass it, with the selected nodes or path, to a matching per-rule item
 * check. The DD733 rules instead call DictionaryRule with the code-list root, the element paths, a
 * code path, a rule name and one or more dictionary names. C017 and C047 report problems directly
 * by building SemanticError objects and passing them to MessageWrapper.AddResult.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;

using EMCS.Dictionary;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class DDRules : BaseRules
    {

        #region internal static variables

        //rodzaj dokumentu dostawy
        private const string DELIVERY_DOCUMENT_MODE_DOSTAWA = "0";

        /// <summary>
        /// Document mode values are string codes from "0" to "7". Any comparison against them is a
        /// text comparison, not a numeric one.
        /// </summary>
        private const string DELIVERY_DOCUMENT_MODE_ZWROT = "1";

        private const string DELIVERY_DOCUMENT_MODE_IMPORT = "2";

        private const string DELIVERY_DOCUMENT_MODE_DOSTAWA_ZE_ZBIORNIKA = "3";

        private const string DELIVERY_DOCUMENT_MODE_EKSPORT = "4";

        private const string DELIVERY_DOCUMENT_MODE_DOSTAWA_WYROBOW_WEGLOWYCH = "5";

        private const string DELIVERY_DOCUMENT_MODE_ZWROT_W_DOREJESTROWANIU = "6";

        private const string DELIVERY_DOCUMENT_MODE_DOSTAWA_NA_LOTNISKU = "7";

        //Znacznik dokonczenia dostawy

        private const string DELIVERY_CLOSING_FLAG_DOSTAWA = "1";

        /// <summary>
        /// Closing flag codes run from "1" to "4" and reuse strings that the document mode and
        /// trader constants also hold. A comparison is only meaningful against the field each group
        /// belongs to.
        /// </summary>
        private const string DELIVERY_CLOSING_FLAG_DOSTAWA_WYSYLAJACEGO = "2";

        private const string DELIVERY_CLOSING_FLAG_DOREJESTROWANIE = "3";

        private const string DELIVERY_CLOSING_FLAG_DOSTAWA_EKSPORTOWA = "4";

        //wyroby zwolnione / stawka 0 

        private const string WYROBY_ZWOLONIONE = "1";

        /// <summary>
        /// The two groups hold the strings "1" and "2". The excise duty rate constants below are
        /// defined through them.
        /// </summary>
        private const string WYROBY_STAWKA_0 = "2";

        //typy podmiotow
        private const string TRADER_TW = "1";

        /// <summary>
        /// TRADER_* codes run from "1" to "11" and TRADER_TYPE_* codes from "1" to "9". Trader
        /// constants with the same number hold the same string in both groups.
        /// </summary>
        private const string TRADER_RCE = "2";

        private const string TRADER_PP = "3";

        private const string TRADER_ZPG = "4";

        private const string TRADER_AWK = "5";

        private const string TRADER_RCO = "6";

        private const string TRADER_PZ = "7";

        private const string TRADER_NS = "8";

        private const string TRADER_PPW = "9";

        private const string TRADER_PN = "10";

        private const string TRADER_ZPF = "11";

        //typy podmiotow (numery) i stawki akcyzy

        private const string TRADER_TYPE_1 = "1";

        private const string TRADER_TYPE_2 = "2";

        private const string TRADER_TYPE_3 = "3";

        private const string TRADER_TYPE_4 = "4";

        private const string TRADER_TYPE_5 = "5";

        private const string TRADER_TYPE_6 = "6";

        private const string TRADER_TYPE_7 = "7";

        private const string TRADER_TYPE_8 = "8";

        private const string TRADER_TYPE_9 = "9";

        /// <summary>
        /// EXCISE_DUTY_RATE_1 is defined as WYROBY_ZWOLONIONE, so it holds "1", and a change to
        /// WYROBY_ZWOLONIONE carries over to it.
        /// </summary>
        private const string EXCISE_DUTY_RATE_1 = WYROBY_ZWOLONIONE;

        /// <summary>
        /// EXCISE_DUTY_RATE_2 is an alias of WYROBY_STAWKA_0 and so holds "2".
        /// </summary>
        private const string EXCISE_DUTY_RATE_2 = WYROBY_STAWKA_0;
        #endregion
        /**
         * Rule BC17, BC35, BC36, BC43, BC46, BC52, BC66, BC67 elementary dictionary rules.
         */

        internal void Rule_BC17()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            // Checking of presence of mandatory values for DELIVERY_DOCUMENT_DATA
            // for the messages: DD815, DD815B
            string path = string.Empty;

            // Only DD815 and DD815B get a path here. For any other message type, path stays the
            // empty string, and that empty string is what the later XPath call and the item check
            // receive.
            switch (type)
            {
                case MessageType.DD815:
                    path = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    path = DD815BPaths.BodyEDD;
                    break;
            }

            String dateOfPreparationString = (String)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            // The preparation date text must follow the yyyy-MM-dd pattern (four-digit year,
            // two-digit month, two-digit day). The parsed Date is passed to the item check
            // together with the nodes.
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);
            // Evaluated as NODESET, the path returns every matching BodyEDD node. The same path
            // string also goes to Rule_BC17_ItemsCheck along with the nodes.
            NodeList documentDataNodeList = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);

            Rule_BC17_ItemsCheck(xPath, dateOfPreparation, documentDataNodeList, path);
            return;
        }
        //Rule_DD733_BC17
        internal void Rule_DD733_BC17()
        {
            string[] paths = { DD733Paths.PackagingCode };
            // DictionaryRule receives the code-list root with a trailing slash and the element
            // paths under it. It also gets the code element, the rule name BC17 and the single
            // dictionary to check against.
            DictionaryRule(
                 DD733Paths.ExternalListOfCodes + "/",
                 paths,
                 DD733Paths.KindOfPackages,
                 "BC17",
                 DictionaryName.EXT_KIND_OF_PACKAGE
            );
            return;
        }
        internal void Rule_BC35()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            // Checking of presence of mandatory values for TRANSPORT_DETAILS_DATA
            // for the messages: DD812, DD813, DD813B, DD815, DD815B
            string path = string.Empty;

            // BC35 covers five message types, DD812 and both DD813 variants among them. Any other
            // type leaves path empty.
            switch (type)
            {
                case MessageType.DD812:
                    path = DD812Paths.TransportDetails;
                    break;
                case MessageType.DD813:
                    path = DD813Paths.TransportDetails;
                    break;
                case MessageType.DD813B:
                    path = DD813BPaths.TransportDetails;
                    break;
                case MessageType.DD815:
                    path = DD815Paths.TransportDetails;
                    break;
                case MessageType.DD815B:
                    path = DD815BPaths.TransportDetails;
                    break;
            }

            // An XPath boolean of a path is true when at least one node matches. So the date parse
            // and the item check run only when transport details exist, and a message without them
            // gets nothing from this rule.
            if ((bool)xPath.Evaluate(path, message, XPathConstants.BOOLEAN))
            {

                String dateOfPreparationString = (String)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
                Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);
                // The same path is evaluated a second time, now as a node set, so that every
                // transport details node reaches Rule_BC35_ItemsCheck.
                NodeList transportDetailsNodeList = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);

                Rule_BC35_ItemsCheck(xPath, dateOfPreparation, transportDetailsNodeList, path);
            }
            return;
        }
        //Rule_DD733_BC35
        internal void Rule_DD733_BC35()
        {
            string[] paths = { DD733Paths.TransportUnit };
            // The transport unit elements are checked with CommonPaths.TransportUnitCode as the
            // code path and EXT_TRANSPORT_UNIT_TYPE as the dictionary.
            DictionaryRule(
                 DD733Paths.ExternalListOfCodes + "/",
                 paths,
                 CommonPaths.TransportUnitCode,
                 "BC35",
                 DictionaryName.EXT_TRANSPORT_UNIT_TYPE
            );
            return;
        }
        internal void Rule_BC36()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            // Checking of presence of mandatory values for EXCISE_PRODUCT_CATEGORY_DATA
            // for the messages: DD815, DD815B, DD815C
            string path = string.Empty;

            // Unlike BC17, this switch also handles DD815C. Its BodyEDD nodes therefore reach
            // Rule_BC36_ItemsCheck too.
            switch (type)
            {
                case MessageType.DD815:
                    path = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    path = DD815BPaths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    path = DD815CPaths.BodyEDD;
                    break;
            }

            String dateOfPreparationString = (String)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);
            NodeList excisemovementsNodeList = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);

            Rule_BC36_ItemsCheck(xPath, dateOfPreparation, excisemovementsNodeList, path);
            return;
        }
        //Rule_DD733_BC36
        internal void Rule_DD733_BC36()
        {
            // Three element paths are checked. Unlike the other DD733 rules shown, two
            // dictionaries are passed: EXT_EXCISE_PRODUCT_CODE and LOC_POLISH_CN_CODE.
            string[] paths = { CommonPaths.ExciseProduct, CommonPaths.PolishExciseProduct, CommonPaths.PolishCorrespondenceCnCodeExciseProduct };
            DictionaryRule(
                DD733Paths.ExternalListOfCodes + "/",
                paths,
                CommonPaths.ExciseProductCode,
                "BC36",
                DictionaryName.EXT_EXCISE_PRODUCT_CODE,
                DictionaryName.LOC_POLISH_CN_CODE
            );
            return;
        }
        //Rule_DD733_BC37
        internal void Rule_DD733_BC37()
        {
            string[] paths = { CommonPaths.CnCode };
            // CommonPaths.CnCode serves both as the element path and as the code path inside it.
            DictionaryRule(
               DD733Paths.ExternalListOfCodes + "/",
               paths,
               CommonPaths.CnCode,
               "BC37",
               DictionaryName.EXT_CN_CODE
            );

            return;
        }
        //Rule_DD810_BC43
        internal void Rule_DD810_BC43()
        {
            XmlDocument message = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();
            // BC43 for DD810 needs no preparation date. Only the message, the evaluator and the
            // cancellation reason code path are handed over.
            Rule_BC43_ItemCheck(message, xPath, DD810Paths.CancellationReasonCode);
            return;
        }
        //Rule_DD733_BC43
        internal void Rule_DD733_BC43()
        {
            string[] paths = { DD733Paths.CancellationReason };
            DictionaryRule(
                DD733Paths.ExternalListOfCodes + "/",
                paths,
                DD733Paths.CancellationReasonCode,
                "BC43",
                DictionaryName.EXT_REASON_CODE_FOR_CANCELLATION
            );
            return;
        }
        //Rule_DD818_BC46
        internal void Rule_DD818_BC46()
        {
            XmlDocument message = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            String dateOfPreparationString = (String)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            // DD818 is the only message type this rule handles, so no switch is needed and the
            // date is read straight away.
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            // The item check receives the receipt report body, the unsatisfactory reason element
            // and its code path, all fixed DD818 paths.
            Rule_BC46_ItemsCheck(message, xPath, dateOfPreparation, DD818Paths.BodyReportOfReceipt, DD818Paths.UnsatisfactoryReason, DD818Paths.UnsatisfactoryReasonCode);
            return;
        }
        //Rule_DD733_BC52
        internal void Rule_DD733_BC52()
        {
            // Both unit-of-measure and excise product elements in the code list are checked
            // against EXT_UNIT_OF_MEASURE.
            string[] paths = { DD733Paths.UnitOfMeasure, DD733Paths.ExciseProduct };
            DictionaryRule(
                DD733Paths.ExternalListOfCodes + "/",
                paths,
                DD733Paths.UnitOfMeasureCode,
                "BC52",
                DictionaryName.EXT_UNIT_OF_MEASURE
            );
            return;
        }
        //Rule_DD733_BC66
        internal void Rule_DD733_BC66()
        {
            // Category elements and excise product elements are both checked against
            // EXT_EXCISE_GOOD_CATEGORY, using the category code path.
            string[] paths = { DD733Paths.ExciseProductsCategory, DD733Paths.ExciseProduct };
            DictionaryRule(
                DD733Paths.ExternalListOfCodes + "/",
                paths,
                DD733Paths.ExciseProductsCategoryCode,
                "BC66",
                DictionaryName.EXT_EXCISE_GOOD_CATEGORY
            );
            return;
        }
        internal void Rule_BC67()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            // Checking of presence of mandatory values for TRANSPORT_MODE_CODE
            // for the messages: DD812, DD813, DD813B, DD815, DD815B, DD815C
            string path = string.Empty;

            // BC67 covers six message types. DD812 uses its own TransportModeCode path, and the
            // others use the transport mode code nested under TransportMode.
            switch (type)
            {
                case MessageType.DD812:
                    path = DD812Paths.TransportModeCode;
                    break;
                case MessageType.DD813:
                    path = DD813Paths.TransportModeTransportModeCode;
                    break;
                case MessageType.DD813B:
                    path = DD813BPaths.TransportModeTransportModeCode;
                    break;
                case MessageType.DD815:
                    path = DD815Paths.TransportModeTransportModeCode;
                    break;
                case MessageType.DD815B:
                    path = DD815BPaths.TransportModeTransportModeCode;
                    break;
                case MessageType.DD815C:
                    path = DD815CPaths.TransportModeTransportModeCode;
                    break;

            }

            String dateOfPreparationString = (String)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            // Unlike BC35, there is no presence test before the date is parsed and the check is
            // called. The path goes to the check as a string, not as an evaluated node list.
            Rule_BC67_ItemCheck(message, xPath, dateOfPreparation, path);
            return;
        }
        //Rule_DD733_BC67
        internal void Rule_DD733_BC67()
        {
            string[] paths = { DD733Paths.TransportMode };
            // The transport mode elements are checked with CommonPaths.TransportModeCode against
            // EXT_TRANSPORT_MODE.
            DictionaryRule(
                DD733Paths.ExternalListOfCodes + "/",
                paths,
                CommonPaths.TransportModeCode,
                "BC67",
                DictionaryName.EXT_TRANSPORT_MODE
            );
            return;
        }

        /**
         * Rule C002 
         * Every free text attribute has corresponding validation 
         * according to ‘Păe free text’ dictionary.
         */
        internal void Rule_C002()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();
            // The switch fills traderPaths with paths of trader elements that are present in the
            // message. One call to Rule_C002_TradersCheck after the switch then handles all of
            // them together.
            List<string> traderPaths = new List<string>();
            switch (type)
            {
                case MessageType.DD810:
                    // DD810 returns right here, so for DD810 the trader check after the switch
                    // never runs.
                    Rule_C002_ItemsCheck(message, xPath, DD810Paths.Cancellation, CommonPaths.ComplementaryInformation);
                    return;
                case MessageType.DD813:
                    {
                        // first scenario
                        string path = DD813Paths.TransportModeComplementaryInformation;
                        // The transport mode free text is checked only when the complementary
                        // information element exists.
                        if ((bool)xPath.Evaluate(path, message, XPathConstants.BOOLEAN))
                        {
                            Rule_C002_ItemsCheck(
                                message,
                                xPath,
                                DD813Paths.TransportMode,
                                CommonPaths.ComplementaryInformation
                            );
                        }

                        // second scenario
                        path = DD813Paths.DeliveryPlaceTrader;
                        // The delivery place trader is added only if present. An absent trader
                        // adds nothing, and the list can stay empty.
                        if ((bool)xPath.Evaluate(path, message, XPathConstants.BOOLEAN))
                        {
                            traderPaths.Add(path);
                        }
                        break;
                    }
                    
                case MessageType.DD813B:
                    {
                        // first scenario
                        string path = DD813BPaths.TransportModeComplementaryInformation;
                        if ((bool)xPath.Evaluate(path, message, XPathConstants.BOOLEAN))
                        {
                            Rule_C002_ItemsCheck(
                                message,
                                xPath,
                                DD813BPaths.TransportMode,
                                CommonPaths.ComplementaryInformation
                            );
                        }

                        // second scenario
                        NodeList changedDestNodeList
                            = (NodeList)xPath.Evaluate(
                                DD813BPaths.DestinationChanged,
                                message,
                                XPathConstants.NODESET
                            );

                        // XPath positions start at 1, so the loop runs from 1 up to and including
                        // the node count. With three DestinationChanged nodes it builds
                        // DestinationChanged[1]/..., [2]/... and [3]/..., one indexed path for
                        // each changed destination.
                        for (int i = 1; i <= changedDestNodeList.GetLength(); i++)
                        {
                            string _path = string.Format(
                                "{0}[{1}]/{2}",
                                DD813BPaths.DestinationChanged,
                                i,
                                DD813BPaths.DeliveryPlaceTrader
                            );

                            // Only destinations that actually contain a delivery place trader add
                            // their indexed path. The others are skipped.
                            if ((bool)xPath.Evaluate(_path, message, XPathConstants.BOOLEAN))
                            {
                                traderPaths.Add(_path);
                            }
                        }
                    }
                    break;
                // DD815 checks up to three optional traders, and each one is added only when the
                // message contains it.
                case MessageType.DD815:
                    // Field: PLACE_OF_DISPATCH_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815Paths.PlaceOfDispatchTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        traderPaths.Add(DD815Paths.PlaceOfDispatchTrader);
                    }

                    // Field: DELIVERY_PLACE_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815Paths.DeliveryPlaceTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        traderPaths.Add(DD815Paths.DeliveryPlaceTrader);
                    }

                    // Field: GUARANTOR_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815Paths.GuarantorTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        // The guarantor trader path is stored with a trailing slash, while the
                        // dispatch and delivery place paths are stored as they are. DD815B does
                        // the same.
                        traderPaths.Add(DD815Paths.GuarantorTrader + "/");
                    }

                    break;
                case MessageType.DD815B:
                    // Field: PLACE_OF_DISPATCH_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815BPaths.PlaceOfDispatchTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        traderPaths.Add(DD815BPaths.PlaceOfDispatchTrader);
                    }

                    // Field: DELIVERY_PLACE_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815BPaths.DeliveryPlaceTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        traderPaths.Add(DD815BPaths.DeliveryPlaceTrader);
                    }

                    // Field: GUARANTOR_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815BPaths.GuarantorTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        traderPaths.Add(DD815BPaths.GuarantorTrader + "/");
                    }

                    break;
                // DD815C has no guarantor trader step, so at most two paths are collected.
                case MessageType.DD815C:
                    // Field: PLACE_OF_DISPATCH_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815CPaths.PlaceOfDispatchTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        traderPaths.Add(DD815CPaths.PlaceOfDispatchTrader);
                    }

                    // Field: DELIVERY_PLACE_TRADER
                    if ((bool)xPath.Evaluate(
                        DD815CPaths.DeliveryPlaceTrader,
                        message,
                        XPathConstants.BOOLEAN
                    ))
                    {
                        traderPaths.Add(DD815CPaths.DeliveryPlaceTrader);
                    }
                    
                    break;
                case MessageType.DD818:
                    {
                        // first scenario
                        Rule_C002_ItemsCheck(
                            message,
                            xPath,
                            DD818Paths.ReportOfReceipt,
                            CommonPaths.ComplementaryInformation
                        );

                        // second scenario
                        string path = DD818Paths.DeliveryPlaceTrader;
                        if ((bool)xPath.Evaluate(path, message, XPathConstants.BOOLEAN))
                        {
                            traderPaths.Add(path);
                        }
                        break;
                    }
                // DD818B has only the per-consignee step. Each consignee is addressed by a 1-based
                // index, in the same way as the DD813B loop.
                case MessageType.DD818B:
                    {
                        // second scenario
                        NodeList consigneeNodeList
                            = (NodeList)xPath.Evaluate(
                                DD818BPaths.ConsigneeTraders,
                                message,
                                XPathConstants.NODESET
                            );

                        for (int i = 1; i <= consigneeNodeList.GetLength(); i++)
                        {
                            string _path = string.Format(
                                "{0}[{1}]/{2}",
                                DD818BPaths.ConsigneeTraders,
                                i,
                                DD818BPaths.DeliveryPlaceTrader
                            );

                            if ((bool)xPath.Evaluate(_path, message, XPathConstants.BOOLEAN))
                            {
                                traderPaths.Add(_path);
                            }
                        }
                    }
                    break;
            }
            // This line is reached for every message type except DD810. For a type that matches no
            // case, or when no trader was found, the list passed here is empty.
            Rule_C002_TradersCheck(message, xPath, traderPaths);
            return;
        }
        internal void Rule_C017()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();
            string documentModePath = string.Empty;
            string tradersPath = string.Empty;
            // The same message key is used for both message types. It selects the text that
            // WebMessage fills with the expected value, the found value and the path.
            string key = string.Empty;

            // Only DD815 and DD815B set the paths. For other types the guarantor type code path
            // stays empty.
            switch (type)
            {
                case MessageType.DD815:
                    documentModePath = DD815Paths.GuarantorTypeCode;
                    tradersPath = DD815Paths.GuarantorTrader;
                    key = "PL815_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
                    break;
                case MessageType.DD815B:
                    documentModePath = DD815BPaths.GuarantorTypeCode;
                    tradersPath = DD815BPaths.GuarantorTrader;
                    key = "PL815_C017_GuarantorTrader_INCORRECT_CODE_VALUE";
                    break;
            }

            // The guarantor type code is read as the text of a single node and later compared as a
            // whole string. For example, "12" matches its own case and not the case for "1".
            string typeCodes = ((Node)xPath.Evaluate(documentModePath, message, XPathConstants.NODE)).GetTextContent();
            // n is the number of guarantor trader elements in the message. It can be 0, 1 or more.
            int n = ((NodeList)xPath.Evaluate(tradersPath, message, XPathConstants.NODESET)).GetLength();

            // Codes "1", "4", "5" and "14" require no guarantor trader. Each listed code
            // containing the digit 2 or 3 requires exactly one. For example, code "23" with n = 0
            // reports expected 1 and found 0. A code in neither list, such as "15", matches no
            // case and reports nothing.
            switch (typeCodes)
            {
                case "1":
                case "4":
                case "5":
                case "14":
                    // Any guarantor trader at all is an error for these codes. Two traders report
                    // found 2 and expected 0.
                    if (n != 0)
                    {
                        SemanticError e = new SemanticError();
                        e.RuleName = "C017";
                        e.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        e.Path = tradersPath;
                        // The count is stored as text, so FoundValue and ExpectedValue are both
                        // strings such as "2" and "0".
                        e.FoundValue = $"{n}";
                        e.ExpectedValue = "0";
                        e.Message = string.Format(
                            new WebMessage().GetWebMessage(key, e.ExpectedValue, e.FoundValue, e.Path)
                        );

                        MessageWrapper.AddResult(e);

                    }
                    break;
                case "2":
                case "3":
                case "12":
                case "13":
                case "23":
                case "24":
                case "34":
                case "123":
                case "124": 
                case "134":
                case "234":
                case "1234":
                    // Both zero traders and more than one trader are errors here, since exactly
                    // one is required.
                    if (n != 1)
                    {
                        SemanticError e = new SemanticError();
                        e.RuleName = "C017";
                        e.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        e.Path = tradersPath;
                        e.FoundValue = $"{n}";
                        e.ExpectedValue = "1";

                        e.Message = string.Format(
                            new WebMessage().GetWebMessage(key, e.ExpectedValue, e.FoundValue, e.Path)
                        );

                        MessageWrapper.AddResult(e);
                    }
                    break;
            }
        }
        /**
         * Rule C047 Alcoholic Strength should be present exactly when the excise product
         * (see Excise Product Dict) has Alcoholic Strength Applicability.
         */
        internal void Rule_C047()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            string path = string.Empty;
            // C047 handles DD815 and DD815B only. Any other type leaves path empty.
            switch (type)
            {
                case MessageType.DD815:
                    path = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    path = DD815BPaths.BodyEDD;
                    break;
            }

            NodeList documentDataNodeList = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);
            string dateOfPreparationString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            // Each BodyEDD node is checked on its own. An error on one product does not stop the
            // loop from checking the rest.
            for (int j = 0; j < documentDataNodeList.GetLength(); j++)
            {
                Node productNode = documentDataNodeList.Item(j);
                // The product code is read relative to the current node, so each iteration sees
                // only its own product's code.
                string productCode = (string)xPath.Evaluate(
                    CommonPaths.ExciseProductCode,
                    productNode,
                    XPathConstants.STRING
                );
                // The reference product is looked up by code and by the preparation date.
                RefeProd refeProd = refDataHelper.GetRefeProd(productCode, dateOfPreparation);
                // An unknown product code is reported as INEXISTENT_ENTITY with the code as the
                // found value. The rule then moves to the next node without checking alcoholic
                // strength.
                if (refeProd == null)
                {
                    SemanticError e = new SemanticError();
                    e.RuleName = "C047";
                    e.SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY;
                    e.Path = $"{path}[{j}]/{CommonPaths.ExciseProductCode}";
                    e.FoundValue = productCode;
                    MessageWrapper.AddResult(e);
                    continue;
                }
                // The boolean shows whether the alcoholic strength element exists under this
                // product node.
                bool exists = (bool)xPath.Evaluate(CommonPaths.AlcoholicStrength, productNode, XPathConstants.BOOLEAN);

                // Four cases follow. If the product does not apply alcoholic strength and the
                // element is present, NOT_SUPPORTED_HERE is reported. If the product applies it
                // and the element is absent, MISSING is reported. The other two cases, not
                // applicable and absent or applicable and present, report nothing.
                if (!refeProd.GetAlcoholicStrengthApplicability())
                {
                    if (exists)
                    {
                        SemanticError e = new SemanticError();
                        e.RuleName = "C047";
                        e.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        e.Path = $"{path}[{j}]/{CommonPaths.AlcoholicStrength}";
                        MessageWrapper.AddResult(e);
                    }
                }
                else if (!exists)
                {
                    SemanticError e = new SemanticError();
                    e.RuleName = "C047";
                    e.SemanticErrorCode = SemanticErrorCode.MISSING;
                    e.Path = $"{path}[{j}]/{CommonPaths.AlcoholicStrength}";
                    MessageWrapper.AddResult(e);
                }
            }
            return;
        }
        /**
         * Rule C048 Validate that Alcoholic Strength ID is unique for given bodyEDD.
         */
        internal void Rule_C048()
        {
            XmlDocument message = Context.Message;
            MessageType type = Context.MessageType;
            XPath xPath = taxPathFactory.NewXpath();

            string path = string.Empty;
            // Like BC36, this switch covers DD815, DD815B and DD815C.
            switch (type)
            {
                case MessageType.DD815:
                    path = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    path = DD815BPaths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    path = DD815CPaths.BodyEDD;
                    break;
            }

            NodeList documentDataNodeList = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);
            string dateOfPreparationString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            // The whole node list and its base path go to Rule_C048_ItemsCheck, so the work for
            // each node is left to that method. The last two arguments are both the literal "PL".
            Rule_C048_ItemsCheck(
                xPath,
                dateOfPreparation,
                documentDataNodeList,
                path,
                "PL",
                "PL"
            );

        }
    }
}
