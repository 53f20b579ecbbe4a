/*
 * Holds the shared state and common checks of the Rules class. The constructor wires together the
 * validation context, a new MessageWrapper that collects every SemanticError the rules add, a
 * RefDataHelper over the supplied dictionary, and the XPath factory. DictionaryRule validates code
 * values against one or two reference dictionaries as of the message's preparation date. RuleC002
 * gathers trader address groups and free-text elements for each message type and checks their
 * language attribute. Free text with content must carry one. A trader group must carry one when
 * any address field has text, and must not carry one otherwise. RuleC006 requires each document
 * certificate to contain at least one of its descriptive elements.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.Dictionary;
using System;
using System.Collections.Generic;
using System.Xml;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// These codes are strings, so comparisons with values read from XML are exact text
        /// comparisons.
        /// </summary>
        private const String WYROBY_ZWOLONIONE = "1";
        private const String WYROBY_STAWKA_0= "2";

        /// <summary>
        /// 1. Składy podatkowe
        /// 2. Zarejestrowani odbiorcy
        /// 3. Podmioty pośredniczące
        /// 4. Zużywające podmioty gospodarcze
        /// 5. Właściciele składów podatkowych
        /// 6. Zarejestrowane wysyłające
        /// 7. Podmioty zużywające
        /// 8. Podmioty niezużywające objęte systemem
        /// Zdefioniowane w obiektach typów traderFunction-ów 
        /// chcionżby w ValidationContext.MovementTrader.traderFunction
        /// </summary>
        private const String TRADER_SP = "1";
        /// <summary>
        /// These are the trader function codes "2" to "8", which follow TRADER_SP's "1" in the
        /// numbered list above. They are the keys of traderDescriptions, and codes "4" and "7" make
        /// up _consumingTradersTypes.
        /// </summary>
        private const String TRADER_ZO = "2";
        private const String TRADER_PP = "3";
        private const String TRADER_ZPG = "4";
        private const String TRADER_AWK = "5";
        private const String TRADER_ZW = "6";
        private const String TRADER_PZ = "7";
        private const String TRADER_NS = "8";

        /// <summary>
        /// Delivery document mode codes, the strings "0", "1" and "2".
        /// </summary>
        private const String DELIVERY_DOCUMENT_MODE_DOSTAWA = "0";
        private const String DELIVERY_DOCUMENT_MODE_ZWROT = "1";
        private const String DELIVERY_DOCUMENT_MODE_IMPORT = "2";


        /// <summary>
        /// Built in the constructor over the supplied dictionary. Every date-dependent reference
        /// check goes through it, with the message's preparation date.
        /// </summary>
        private Utils.RefDataHelper refDataHelper;
        /// <summary>
        /// Each rule asks this factory for a new XPath evaluator at the start of its run.
        /// </summary>
        private Utils.TAXPathFactory taxPathFactory;

        /// <summary>
        /// Excise code for LPG products
        /// </summary>
        private String[] _lpgExciseCodes = new String[] { "E500" };

        /// <summary>
        /// Excise codes for aviation petrol products
        /// WBT_2.29_Procedura_NDEA_pomoc_20140925
        /// E410 – 27 10 12 51, 27 10 12 59
        /// E420 – 27 10 12 31, 27 10 12 41, 27 10 12 45, 27 10 12 49
        /// E450 - 27 10 19 21, 27 10 19 25
        /// </summary>
        private Dictionary<String, String[]> _aviationCodes;

        /// <summary>
        /// Codes for consuming traders
        /// </summary>
        private String[] _consumingTradersTypes = new String[] { TRADER_ZPG,TRADER_PZ };

        /// <summary>
        /// 1. Składy podatkowe
        /// 2. Zarejestrowani odbiorcy
        /// 3. Podmioty pośredniczące
        /// 4. Zużywające podmioty gospodarcze
        /// 5. Właściciele składów podatkowych
        /// 6. Zarejestrowane wysyłające
        /// 7. Podmioty zużywające
        /// 8. Podmioty niezużywające objęte systemem
        /// </summary>
        private readonly Dictionary<String, String> traderDescriptions
            = new Dictionary<String, String>{
                        { TRADER_SP, "Skład podatkowy" },
                        { TRADER_ZO, "Zarejestrowany odbiorca" } ,
                        { TRADER_PP, "Podmiot pośredniczący" } ,
                        { TRADER_ZPG, "Zużywający podmiot gospodarczy" } ,
                        { TRADER_AWK, "Właściciel składu podatkowego" } ,
                        { TRADER_ZW, "Zarejestrowany wysyłający" } ,
                        { TRADER_PZ, "Podmiot zużywający" } ,
                        { TRADER_NS, "Podmiot nieobjęty sytemem" }

            };

        /// <summary>
        /// Backing field for Context, assigned once in the constructor.
        /// </summary>
        ValidationContext ct;
        /// <summary>
        /// Gets or sets the current validation context.
        /// </summary>
        private ValidationContext Context
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// Backing field for MessageWrapper. Every rule adds its errors through
        /// MessageWrapper.AddResult, so this object holds the results of all rules run on the
        /// instance.
        /// </summary>
        MessageWrapper cu;
        public MessageWrapper MessageWrapper
        {
            get { return cu; }
            set { cu = value; }
        }

        /// <summary>
        /// Every Rules instance starts with its own empty MessageWrapper, so results from separate
        /// instances are kept apart. _aviationCodes maps each aviation excise code to its
        /// eight-digit product codes, written without the spaces used in the field summary; for
        /// example, E450 maps to 27101921 and 27101925.
        /// </summary>
        public Rules(ValidationContext context, IEmcsDictionary dictionary)
        {
            this.MessageWrapper = new MessageWrapper();
            this.Context = context;
            this.refDataHelper = new RefDataHelper(dictionary);
            this.taxPathFactory = new TAXPathFactory();

            this._aviationCodes = new Dictionary<String, String[]>();
            this._aviationCodes["E410"] = new String[] { "27101251", "27101259" };
            this._aviationCodes["E420"] = new String[] { "27101231", "27101241", "27101245", "27101249" };
            this._aviationCodes["E450"] = new String[] { "27101921", "27101925" };
        }

        public Boolean IsSenderNDEA()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();


            // Only MessageSender decides the result. A sender that begins with "NDEA" gives true,
            // and any other value, including an empty one, gives false.
            String principalTaxWarehouse = (String)xPath.evaluate("//Header/MessageSender", message, XPathConstants.STRING);
            String consumingTradersTypes = (String)xPath.evaluate("//Header/MessageRecipient", message, XPathConstants.STRING);
            Boolean isSenderNDEA = principalTaxWarehouse.StartsWith("NDEA");

            return isSenderNDEA;
        }

        private void DictionaryRule(String path, String[] pathTab, String codeElement, String rule, DictionaryName dn)
        {
            // Single-dictionary form: it passes a null second dictionary, so only dn1 is
            // consulted.
            DictionaryRule(path, pathTab, codeElement, rule, dn, null);
        }

        private void DictionaryRule(String path, String[] pathTab, String codeElement, String rule, DictionaryName dn1, Nullable<DictionaryName> dn2)
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            /**
             * Pobranie daty przygotownaia komunikatu - nie przekazujemy statusu aktualnego zapisu
             * -> pobierane są dane słownikowe aktualne na moment złożenia komunikatu
             */
            String path_ = "//Header/DateOfPreparation";
            // Dictionary codes are checked as valid on the date the message was prepared, not as
            // of the current record status.
            String heda_date = (String)xPath.evaluate(path_, message, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").parse(heda_date);

            foreach (String path_i in pathTab)
            {
                // Each entry of pathTab is appended to path. For example, path "/X/Body" with
                // pathTab {"/A", "/B"} gives "/X/Body/A" and "/X/Body/B", and each is evaluated as
                // a separate node set.
                String path_j = path + path_i;
                NodeList items = (NodeList)xPath.evaluate(path_j, message, XPathConstants.NODESET);
                for (int j = 0; j < items.getLength(); j++)
                {
                    Node item = items.item(j);
                    // codeElement is evaluated relative to each matched node, so it must be a
                    // relative path.
                    String value = (String)xPath.evaluate(codeElement, item, XPathConstants.STRING);

                    Boolean isValid;
                    // With a second dictionary, the code goes to the two-dictionary overload of
                    // isDictionaryCodeValid; otherwise it is checked against dn1 alone.
                    if (dn2.HasValue)
                        isValid = this.refDataHelper.isDictionaryCodeValid(dn1, dn2.Value, value, date);
                    else
                        isValid = this.refDataHelper.isDictionaryCodeValid(dn1, value, date);

                    if (!isValid)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName(rule);
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // The location joins the evaluated path, the loop index and codeElement,
                        // so each failing occurrence gets its own location.
                        error.setValueLocation(path_j + "[" + j + "]/" + codeElement);
                        error.setFoundValue(value);
                        this.MessageWrapper.AddResult(error);
                    }
                }
            }
        }
        /// <summary>
        /// Works in two stages. The branches for each message type check free-text elements at once
        /// through RuleC002Helper and collect the paths of trader address groups in itemPathList.
        /// The final loop then checks each collected group's language attribute against whether its
        /// address fields have text.
        /// </summary>
        internal void RuleC002()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            List<String> itemPathList = new List<String>();


            if (messageType.Equals(MessageType.IE813))
            {
                //Aktualizacja w odniesieniu do e-DA
                string path = "/IE813/Body/ChangeOfDestination/UpdateEad/ComplementaryInformation";
                // Free-text checks run only when the element is present; a missing element raises
                // no C002 error.
                if ((Boolean)xPath.evaluate(path, message, XPathConstants.BOOLEAN))
                    this.RuleC002Helper(message, xPath, "/IE813/Body/ChangeOfDestination/UpdateEad/ComplementaryInformation");

                String itemPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader";

                Boolean exist = (Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN);
                if (exist) itemPathList.Add(itemPath);

            }
            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                //Dostawa wyrobów akcyzowych – odmowa przyjęcia wyrobów akcyzowych(grupa C002)
                //DRUK AAD
                
                //Dane w zakresie miejsca dostawy (Grupa C002 DELIVERY PLACE
                String itemPath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader";

                Boolean exist = (Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN);
                if (exist) itemPathList.Add(itemPath);

            }
            else if (messageType.Equals(MessageType.IE801))
            {
                //e-AD eksportowy
                //DRUK AAD
                
                
                //Miejsce wysłania
                String itemPath = "/IE801/Body/EADContainer/PlaceOfDispatchTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Miejsce przeznaczenia(Grupa C002 DELIVERY PLACE)
                itemPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);


                //Zabezpieczenie dotyczy przemieszczeń(Grupa C002 GUARANTEE)
                itemPath = "/IE801/Body/EADContainer/MovementGuarantee/GuarantorTrader/";
                // A trailing "/" on a collected path marks a group that is handled one occurrence
                // at a time. Existence is tested without the slash, and the final loop then checks
                // every GuarantorTrader rather than only the first.
                String path = itemPath.Substring(0, itemPath.Length - 1);
                if ((Boolean)xPath.evaluate(itemPath.Substring(0, itemPath.Length - 1), message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);
            }
            else if (messageType.Equals(MessageType.IE819))
            {
                //Zastrzeżenie lub odmowa w odniesieniu do wystawionego e-AD eksportowego. 
                //W ramach komunikatu można weryfikować szczegółowe przyczyny zastrzeżenia i odmowy(grupa C002)
                
                //Aktualizacja w odniesieniu do e-DA
                string path = "/IE819/Body/AlertOrRejectionOfEAD/AlertOrRejectionOfEadReason/ComplementaryInformation";
                if ((Boolean)xPath.evaluate(path, message, XPathConstants.BOOLEAN))
                    this.RuleC002Helper(message, xPath, "/IE819/Body/AlertOrRejectionOfEAD/AlertOrRejectionOfEadReason/ComplementaryInformation");

            }
            else if (messageType.Equals(MessageType.PL814))
            {
                //Przyjęcie złożenia projektu dostawy eksportowej
                //DRUK ZAD
                //Miejsce wysłania
                String itemPath = "/PL814/Body/SubmittedDraftOfDelivery/PlaceOfDispatchTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Miejsce przeznaczenia(Grupa C002 DELIVERY PLACE)
                itemPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Zabezpieczenie dotyczy przemieszczeń(Grupa C002 GUARANTEE)
                itemPath = "/PL814/Body/SubmittedDraftOfDelivery/MovementGuarantee/GuarantorTrader/";
                String path = itemPath.Substring(0, itemPath.Length - 1);
                if ((Boolean)xPath.evaluate(itemPath.Substring(0, itemPath.Length - 1), message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

            }
            else if (messageType.Equals(MessageType.PL815))
            {
                //Przyjęcie złożenia projektu e-dokumentu eksportowego
                //DRUK AAD
                //Miejsce wysłania
                String itemPath = "/PL815/Body/SubmittedDraftOfEAD/PlaceOfDispatchTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Miejsce przeznaczenia(Grupa C002 DELIVERY PLACE)
                itemPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Zabezpieczenie dotyczy przemieszczeń(Grupa C002 GUARANTEE)
                itemPath = "/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTrader/";
                String path = itemPath.Substring(0, itemPath.Length - 1);
                if ((Boolean)xPath.evaluate(itemPath.Substring(0, itemPath.Length - 1), message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

            }
            //Zatwierdzenie lub odmowa projektu rozdziału SRC
            //DRUK AAD
            else if (messageType.Equals(MessageType.PL825))
            {
                // Each SplitDetailsEad entry contributes its own DeliveryPlaceTrader path, using a
                // 1-based position, so j = 0 becomes SplitDetailsEad[1].
                String itemPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                NodeList items = (NodeList)xPath.evaluate(itemPath, message, XPathConstants.NODESET);
                for (int j = 0; j < items.getLength(); j++)
                {
                    Node item = items.item(j);


                    //Dane w zakresie miejsca dostawy (Grupa C002 DELIVERY PLACE), powtarzalna - jej wystąpienie 
                    String path = itemPath + "[" + (j + 1) + "]/";

                    String tag = "DeliveryPlaceTrader";
                    Boolean exist;
                    exist = (Boolean)xPath.evaluate(tag, item, XPathConstants.BOOLEAN);
                    if (exist)
                        itemPathList.Add(path + tag);


                }

                /**
                * granica SRC powinna być rozumiana jako miejsce dostawy
                * a więc: s_DeliveryPlaceTrader
                */
                //Bezpieczenie(Grupa C002 SEAL)
                //Dane dotyczące produktów(Grupa C002 PRODUCT)

                RuleC002Helper(message, xPath, "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/TransportDetails/SealInformation");
                // These paths have no position, so each call covers the element in all split
                // entries at once.
                RuleC002Helper(message, xPath, "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/TransportDetails/ComplementaryInformation");

                RuleC002Helper(message, xPath, "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad/FiscalMark");
                RuleC002Helper(message, xPath, "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad/CommercialDescription");
                RuleC002Helper(message, xPath, "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad/BrandNameOfProducts");

                RuleC002Helper(message, xPath, "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad/Package/SealInformation");

            }
            else if (messageType.Equals(MessageType.DD810))
            {
                //PL810
                //DD810
                //Anulowanie w systemie e-DD

                //Przyczyna anulowania(Grupa C002 CANCELLLATION)
                RuleC002Helper(message, xPath, "/DD810/Body/CancellationOfEDD/Cancellation/ComplementaryInformation");
            }
            else if (messageType.Equals(MessageType.DD818))
            {
                //Potwierdzenie otrzymania akcyzowego dokumentu dostawy – przyjęcie lub odmowa przyjęcia wyrobów akcyzowych (grupa C002)
                //DRUK DAD

                //Dodatkowe informacje(Grupa C002, ADDITIONAL INFORMATION, COMPLEMENTARY INFORMATION)
                RuleC002Helper(message, xPath, "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ReportOfReceipt/ComplementaryInformation");

                String itemPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/DeliveryPlaceTrader";
                Boolean exist = (Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN);
                if (exist)
                {
                    itemPathList.Add(itemPath);
                }
            }
            else if (messageType.Equals(MessageType.DD818B))
            {
                //PL818B
                //PL818
                //PL810
                //DD818B
                //Dostawa wyrobów akcyzowych – przyjęcie lub odmowa przyjęcia wyrobów akcyzowych. 
                //Komunikat wniesienia własnych tłumaczeń informacji przesłanych w PL818. 
                //Procedura używana w cyklu "wielu odbiorców" i w sytuacji, gdy językiem miejsca odbioru jest język nieobsługiwany przez system

                String path = "/DD818B/Body/AcceptedOrRejectedReportOfReceipt/ConsigneeTraders";
                Boolean exist;
                NodeList items = (NodeList)xPath.evaluate(path, message, XPathConstants.NODESET);
                for (int j = 0; j < items.getLength(); j++)
                {
                    // Each ConsigneeTraders occurrence is addressed by its 1-based position, so
                    // every consignee's delivery place is checked separately.
                    String itemPath = path + "[" + (j + 1) + "]/DeliveryPlaceTrader";

                    exist = (Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN);
                    if (exist)
                    {
                        itemPathList.Add(itemPath);
                    }
                }
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                //Przyjęcie złożenia projektu dostawy (grupa C002)
                //DRUK ZAD

                //Miejsce wysłania
                String itemPath = "/DD815/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Miejsce dostawy(Grupa C002 DELIVERY PLACE)
                itemPath = "/DD815/Body/SubmittedDraftOfEDD/DeliveryPlaceTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Zabezpieczenie dotyczy przemieszczeń(Grupa C002 GUARANTEE)
                itemPath = "/DD815/Body/SubmittedDraftOfEDD/DDMovementGuarantee/GuarantorTrader/";
                if ((Boolean)xPath.evaluate(itemPath.Substring(0, itemPath.Length - 1), message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                //PL810
                //DD815B
                //Wniesienie poprawek w odniesieniu do złożonego projektu e-DD. Procedura używana w cyklu "wielu odbiorcow" i (obywatela UE)

                //Miejsce wysłania
                String itemPath = "/DD815B/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader";
                if ((Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Miejsce dostawy(Grupa C002 DELIVERY PLACE)
                //Procedura używana w cyklu "wielu odbiorcow" i gdy obywatela UE => "/DD815B/Body/SubmittedDraftOfEDD/PlaceOfDispatchTrader"
                itemPath = "/DD815B/Body/SubmittedDraftOfEDD/ConsigneeTraders/DeliveryPlaceTrader/";
                // The trailing slash makes the final loop check every DeliveryPlaceTrader under
                // ConsigneeTraders, not only the first.
                if ((Boolean)xPath.evaluate(itemPath.Substring(0, itemPath.Length - 1), message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);

                //Zabezpieczenie dotyczy przemieszczeń(Grupa C002 GUARANTEE)
                itemPath = "/DD815B/Body/SubmittedDraftOfEDD/DDMovementGuarantee/GuarantorTrader/";
                if ((Boolean)xPath.evaluate(itemPath.Substring(0, itemPath.Length - 1), message, XPathConstants.BOOLEAN))
                    itemPathList.Add(itemPath);
            }
            else if (messageType.Equals(MessageType.DD813))
            {
                //Zgłoszenie zmian w odniesieniu do przemieszczenia
                
                //Aktualizacja w odniesieniu do e-DA
                string path = "/DD813/Body/ChangeOfDestination/UpdateEDD/TransportMode/ComplementaryInformation";
                // The same path is both tested for existence and handed to RuleC002Helper, which
                // checks each occurrence.
                if ((Boolean)xPath.evaluate(path, message, XPathConstants.BOOLEAN))
                    RuleC002Helper(message, xPath, path);

                String itemPath = "/DD813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader";

                Boolean exist = (Boolean)xPath.evaluate(itemPath, message, XPathConstants.BOOLEAN);
                if (exist) itemPathList.Add(itemPath);
            }

            // Every collected path is checked on its own, so one message can produce several C002
            // errors.
            foreach (String itemPath in itemPathList)
            {
                /**
                 * Odwołania do strukturalnego adresu
                 * W nagłówku są podgrupy: nazwa kraju i identyfikator podatkowy (powtarzające się)
                 * Reszta to dane adresowe (nie powtarzające się)
                 * Przynależność powtarzających się podgrup do adresu nie da się poprawnie określić na poziomie XMLa, dlatego robi to walidator logiczny
                 * */

                //Nazwa firmy(Grupa C002 Strukturalny adres miejsca dostawy, element danych Nazwa firmy)
                String traderName = "TraderName";
                //Nazwa ulicy(Grupa C002 Strukturalny adres miejsca dostawy, element danych Nazwa ulicy)
                String streetName = "StreetName";
                //Numer budynku(Grupa C002 Strukturalny adres miejsca dostawy, element danych Numer budynku)
                String streetNumber = "StreetNumber";
                //Kod pocztowy(Grupa C002 Strukturalny adres miejsca dostawy, element danych Kod pocztowy)
                String postcode = "Postcode";
                //Nazwa miejscowości(Grupa C002 Strukturalny adres miejsca dostawy, element danych Nazwa miejscowości)
                String city = "City";


                // supported becomes true when at least one of the five address fields has text.
                // For example, if only City is filled, supported is still true.
                Boolean supported = false;
                if (itemPath.EndsWith("/"))
                {

                    // For paths marked with a trailing slash, every matching trader node is
                    // processed with field paths relative to that node.
                    NodeList items = (NodeList)xPath.evaluate(itemPath.Substring(0, itemPath.Length - 1), message, XPathConstants.NODESET);
                    Node item = null;
                    for (int i = 0; i < items.getLength(); i++)
                    {
                        // supported is reset for each occurrence, so one filled trader does not
                        // mark the next one as supported.
                        supported = false;
                        item = items.item(i);

                        // A NODE evaluation of an absent field adds null to the list, and the loop
                        // below skips those entries.
                        NodeList ls = new NodeList();
                        ls.Add((Node)xPath.evaluate(traderName, item, XPathConstants.NODE));
                        ls.Add((Node)xPath.evaluate(streetName, item, XPathConstants.NODE));
                        ls.Add((Node)xPath.evaluate(streetNumber, item, XPathConstants.NODE));
                        ls.Add((Node)xPath.evaluate(postcode, item, XPathConstants.NODE));
                        ls.Add((Node)xPath.evaluate(city, item, XPathConstants.NODE));

                        foreach (Node item_ in ls)
                        {
                            Node localItem = item_;
                            
                            if (localItem != null)
                            {
                                String content_ = localItem.getTextContent();
                                if (!String.IsNullOrEmpty(content_)) supported = true;
                            }
                        }


                        // The trader node is passed as source with an empty path, so its own
                        // language attribute is checked. The error location is the group path
                        // without a position.
                        if (supported)
                            SemanticErrorForC002("", itemPath.Substring(0, itemPath.Length - 1), xPath, null, item, true);
                        else
                            SemanticErrorForC002("", itemPath.Substring(0, itemPath.Length - 1), xPath, null, item, false);
                    }

                }
                else
                {

                    // Without a trailing slash, the field paths are made absolute, and only the
                    // node returned for each one is read.
                    traderName = itemPath + "/" + traderName;
                    streetName = itemPath + "/" + streetName;
                    streetNumber = itemPath + "/" + streetNumber;
                    postcode = itemPath + "/" + postcode;
                    city = itemPath + "/" + city;

                    NodeList ls = new NodeList();
                    ls.Add((Node)xPath.evaluate(traderName, message, XPathConstants.NODE));
                    ls.Add((Node)xPath.evaluate(streetName, message, XPathConstants.NODE));
                    ls.Add((Node)xPath.evaluate(streetNumber, message, XPathConstants.NODE));
                    ls.Add((Node)xPath.evaluate(postcode, message, XPathConstants.NODE));
                    ls.Add((Node)xPath.evaluate(city, message, XPathConstants.NODE));

                    foreach (Node item_ in ls)
                    {
                        Node item = item_;
                        if (item != null)
                        {
                            String content = item.getTextContent();
                            if (!String.IsNullOrEmpty(content)) supported = true;
                        }
                    }

                    // The absolute group path is resolved against the whole message inside
                    // SemanticErrorForC002, and its language attribute is checked.
                    if (supported)
                        SemanticErrorForC002(itemPath, null, xPath, message, null, true);
                    else
                        SemanticErrorForC002(itemPath, null, xPath, message, null, false);
                }
            }
        }


        /// <summary>
        /// For every node matched by itemPath whose text is not empty, requires a language
        /// attribute. Empty elements are never reported. Each missing attribute adds a MISSING
        /// error with the message text built from ErrorMessage.RequiredAttribute.
        /// </summary>
        private void RuleC002Helper(XmlDocument document, XPath xPath, String itemPath)
        {
            NodeList items = (NodeList)xPath.evaluate(itemPath, document, XPathConstants.NODESET);
            for (int j = 0; j < items.getLength(); j++)
            {
                Node item = items.item(j);
                String content = item.getTextContent();
                if (!String.IsNullOrEmpty(content))
                {
                    // IsNullOrEmpty below treats a missing language attribute and an empty one
                    // alike.
                    String language = item.XPathNavigator.GetAttribute("language", "");


                    if (String.IsNullOrEmpty(language))
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("C002");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        // The location adds the loop index before the attribute, so repeated
                        // elements are told apart.
                        error.setValueLocation(itemPath + "[" + j + "]/@language");
                        error.Message = String.Format(Rules.ErrorMessage.RequiredAttribute, "Kod elementu");
                        this.MessageWrapper.AddResult(error);
                    }
                }
            }
        }
        /// <summary>
        /// Checks one tag inside each occurrence of a group, requiring a language attribute where
        /// the tag has text. For example, groupPath "/X/Y" with tag "Z/" gives "/X/Y[1]/Z"; the
        /// trailing slash is dropped before the lookup.
        /// </summary>
        private void RuleC002HelperForPL825(XmlDocument document, XPath xPath, String groupPath, String tag)
        {
            NodeList groups = (NodeList)xPath.evaluate(groupPath, document, XPathConstants.NODESET);
            for (int i = 0; i < groups.getLength(); i++)
            {
                String path = groupPath + "[" + (i + 1) + "]/";
                String path2 = path + tag;
                if (path2.EndsWith("/"))
                    path2 = path2.Substring(0, path2.Length - 1);

                this.SemanticErrorForC002(path2, null, xPath, document, null, true);
            }
        }
        /// <summary>
        /// Resolves the node in one of three ways: a non-empty path against the document when a
        /// document is given, a non-empty path relative to source otherwise, or source itself when
        /// path is empty. When supported is true, a language attribute is required (MISSING). When
        /// it is false, a language attribute is refused (NOT_SUPPORTED_HERE).
        /// </summary>
        private void SemanticErrorForC002(String path, String grupPath, XPath xPath, XmlDocument document, Node source, Boolean supported)
        {
            Node node = null;
            if (path != "")
            {
                if (document != null)
                    node = (Node)xPath.evaluate(path, document, XPathConstants.NODE);
                else
                    node = (Node)xPath.evaluate(path, source, XPathConstants.NODE);
            }
            else
                node = source;


            // A path that matches nothing yields null, and no error is raised.
            if (node != null)
            {
                // The text content includes all descendant text. A trader with no address text but
                // with other filled children still has content, so a language attribute on it is
                // reported as not supported.
                String content = node.getTextContent();
                if (!String.IsNullOrEmpty(content))
                {
                    String language = node.XPathNavigator.GetAttribute("language", "");
                    if (supported)
                    {
                        if (String.IsNullOrEmpty(language))
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("C002");
                            error.setErrorCode(SemanticErrorCode.MISSING);
                            // When grupPath is given, the location is built from it, with path
                            // inserted only when path is non-empty; otherwise path alone is used.
                            if (grupPath != null)
                            {
                                if(path != "")
                                    error.setValueLocation( grupPath + "/" + path + "/@language");
                                else
                                    error.setValueLocation( grupPath + "/@language");
                            }
                            else
                            {
                                error.setValueLocation(path + "/@language");
                            }

                            this.MessageWrapper.AddResult(error);
                        }
                    }
                    else
                    {
                        // In the unsupported case, only a language attribute that is actually
                        // present is an error; leaving it out is accepted.
                        if (!String.IsNullOrEmpty(language))
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("C002");
                            error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);

                            if (grupPath != null)
                            {
                                if (path != "")
                                    error.setValueLocation(grupPath + "/" + path + "/@language");
                                else
                                    error.setValueLocation(grupPath + "/@language");
                            }
                            else
                            {
                                error.setValueLocation(path + "/@language");
                            }

                            this.MessageWrapper.AddResult(error);
                        }
                    }
                }
            }      
        }
        /// <summary>
        /// Each DocumentCertificate must contain at least one of DocumentDescription,
        /// ReferenceOfDocument or DocumentType. A certificate with none of the three adds a MISSING
        /// error.
        /// </summary>
        internal void RuleC006()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.newXpath();

            String itemPath = "";


            if (messageType.Equals(MessageType.IE801))
            {
                //e-AD eksportowy
                itemPath = "/IE801/Body/EADContainer/DocumentCertificate";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                //Przyjęcie złożenia projektu e-dokumentu eksportowego
                itemPath = "/PL815/Body/SubmittedDraftOfEAD/DocumentCertificate";
            }

            // Only IE801 and PL815 set a certificate path; for the other types itemPath stays
            // empty.
            NodeList items = (NodeList)xPath.evaluate(itemPath, message, XPathConstants.NODESET);
            for (int i = 0; i < items.getLength(); i++)
            {
                Node parentNode = items.item(i);

                String path_ = "DocumentDescription";
                String path_1 = "ReferenceOfDocument";
                String path_2 = "DocumentType";

                // The error is raised only when all three elements are absent, and any one of them
                // is enough to pass. Presence is tested, not content, so an empty element still
                // counts as present.
                if (
                    !(Boolean)xPath.evaluate(path_, parentNode, XPathConstants.BOOLEAN) &&
                    !(Boolean)xPath.evaluate(path_1, parentNode, XPathConstants.BOOLEAN) &&
                    !(Boolean)xPath.evaluate(path_2, parentNode, XPathConstants.BOOLEAN)
                    )
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C006");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    // The location is the certificate path without a position, so several failing
                    // certificates all report the same location.
                    error.setValueLocation(itemPath);
                    this.MessageWrapper.AddResult(error);
                }


            }
        }
    }
}
