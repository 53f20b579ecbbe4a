/*
 * Business-rule checks for excise movement messages. Each method reads the current message from
 * Context.Message through a fresh evaluator from taxPathFactory and reports every failure as a
 * SemanticError through MessageWrapper.AddResult. Several rules run only when
 * Context.ValidateWithRelatedMessageAndMovement is set, and then compare the message with
 * Context.RelatedMessage or Context.Movement. The rules shared across message types switch on
 * Context.MessageType to choose that type's XPath set, then pass presence flags and report paths
 * to shared helpers such as Rule_C002_ItemsCheck, Rule_C002_TradersCheck, Rule_C010_ItemCheck and
 * Rule_C012_ItemCheck. Repeated groups such as SplitDetailsEad, BodyEad and EadEsadListItem are
 * walked node by node, with child XPaths evaluated relative to each node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Rule 032
        /// </summary>
        /// <remarks><![CDATA[
        /// - [SX:"BR032":dzielenie e-AD] Kod akcyzowy produktu nie znajduje się w nadrzędnym dokumencie e-AD, który jest dzielony.<br> 
        /// **Message:** <br>
        /// **XPath:** /n1:CC825C/SplitDetailsEad/BodyEad/Package/ExciseProductCode<br>
        /// **SQL:** `-`
        /// ]]></remarks>
        public void Rule_PL825_BR032()
        {
            // The rule is skipped without the related movement, because Rule_BR032_ItemCheck takes
            // its product list from Context.Movement.
            if (!Context.ValidateWithRelatedMessageAndMovement) { return; }

            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            NodeList splitItems, bodyItems;
            splitItems = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, msg, XPathConstants.NODESET);
            for (int splitItem = 0; splitItem < splitItems.Count; splitItem++)
            {
                Node s = splitItems.Item(splitItem);
                // BodyEad is evaluated relative to the current split node, so each body item is
                // checked within the split that contains it.
                bodyItems = (NodeList)xpath.Evaluate(PL825Paths.BodyEad, s, XPathConstants.NODESET);
                for (int bodyItem = 0; bodyItem < bodyItems.GetLength(); bodyItem++)
                {
                    Node b = bodyItems.Item(bodyItem);

                    // The product code is read as a string and passed on with a path built from
                    // the split and body positions, so each error names the item it came from.
                    string exciseProductCode = (string)xpath.Evaluate(CommonPaths.ExciseProductCode, b, XPathConstants.STRING);
                    Rule_BR032_ItemCheck(
                        string.Format("{0}[{1}]/{2}[{3}]/", PL825Paths.SplitDetailsEad, splitItem, PL825Paths.BodyEad, bodyItem),
                        exciseProductCode
                        );
                }
            }
        }

        /// <summary>
        /// Rule P0018
        /// </summary>
        /// <remarks><![CDATA[
        /// - [SX:"BR034":dzielenie e-AD] Zmiana wartości podatku (całkowitej lub w części) powoduje <br> wymaganie modyfikacji wartości części podatku dla odpowiednich kodów produktów <br>w dzielonym dokumencie e-AD. W dzielonym dokumencie e-AD nie można podzielić ilości<br> do rozwodnienia.<br>
        /// **Message:** {0}<br>
        /// **XPath:** /n1:CC825C/SplitDetailsEad<br>
        /// **SQL:** `-`<br>
        /// ]]></remarks>
        internal void Rule_PL825_BR034()
        {
            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            // Counts the splits whose changed destination type code is exactly "8". The comparison
            // is an ordinal string match, so a value with surrounding whitespace is not counted.
            int destTypeCode8Count = 0;

            NodeList splitItems = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, msg, XPathConstants.NODESET);
            for (int splitItem = 0; splitItem < splitItems.GetLength(); splitItem++)
            {
                Node s = splitItems.Item(splitItem);
                string destTypeCode = (string)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, s, XPathConstants.STRING);
                if (destTypeCode == "8")
                    destTypeCode8Count++;
            }

            // One split with code 8 is allowed. For example, splits with codes 8, 3 and 8 give a
            // count of 2, which adds a single error for the whole SplitDetailsEad group rather
            // than one error per split.
            if (destTypeCode8Count > 1)
            {
                SemanticError err = new SemanticError();
                err.RuleName = "BR034";
                err.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                err.Path = PL825Paths.SplitDetailsEad;
                err.Message = new WebMessage().GetWebMessage("PL_DestinationTypeCode_INCORRECT_CODE_VALUE_1", null, null, PL825Paths.SplitDetailsEad);
                MessageWrapper.AddResult(err);
            }
        }

        /// <summary>
        /// Rule P0021
        /// </summary>
        /// <remarks><![CDATA[
        /// - [SX:"BR036":dzielenie e-AD] Jeżeli występuje odstępowanie wyrobów w trakcie przemieszczenia, <br>to numer akcyzowy odbiorcy (w nowym dzielonym dokumencie e-AD) musi wskazywać <br>na urząd graniczny, w którym zostanie wykonany definitywny wywóz wyrobów <br>poza terytorium UE.<br>
        /// **Message:** Wartość niepasująca do formatu regex:\w{2}\w{1}\d{7}<br>
        /// **XPath:** /n1:CC825C/ConsignorTrader/TraderExciseNumber<br>
        /// **SQL:**
        /// ]]></remarks>
        public void Rule_PL815_BR036()
        {
            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // The rule applies only when SubmissionMessageType is the string "2"; any other value
            // skips the whole check.
            if (((string)xpath.Evaluate(PL815Paths.SubmissionMessageType, msg, XPathConstants.STRING)).Equals("2"))
            {
                string consignorTraderTraderExciseNumber = (string)xpath.Evaluate(PL815Paths.ConsignorTraderTraderExciseNumber, msg, XPathConstants.STRING);
                string deliveryPlaceCustomsOfficeReferenceNumber = (string)xpath.Evaluate(PL815Paths.DeliveryPlaceCustomsOfficeReferenceNumber, msg, XPathConstants.STRING);

                // Compares the first two characters of the delivery-place office reference with
                // the start of the consignor excise number. For example, consignor AB1234567 with
                // office AB00001 passes, while office CD00001 adds an error.
                if (!String.IsNullOrEmpty(consignorTraderTraderExciseNumber) && !String.IsNullOrEmpty(deliveryPlaceCustomsOfficeReferenceNumber)
                    && !consignorTraderTraderExciseNumber.StartsWith(deliveryPlaceCustomsOfficeReferenceNumber.Substring(0, 2)))
                {
                    // Both FoundValue and ExpectedValue hold only the two-character prefixes, not
                    // the full values.
                    SemanticError e1 = new SemanticError
                    {
                        RuleName = "BR036",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = PL815Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                        FoundValue = deliveryPlaceCustomsOfficeReferenceNumber.Substring(0, 2),
                        ExpectedValue = consignorTraderTraderExciseNumber.Substring(0, 2)
                    };

                    MessageWrapper.AddResult(e1);
                }
                else
                {
                    // This branch is also reached when both values are present and match; neither
                    // check below fires then, and nothing is added. Each missing value adds its
                    // own MISSING error, so two missing values give two errors.
                    if (String.IsNullOrEmpty(consignorTraderTraderExciseNumber))
                    {
                        SemanticError err = new SemanticError
                        {
                            RuleName = "BR036",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = PL815Paths.ConsignorTraderTraderExciseNumber
                        };
                        MessageWrapper.AddResult(err);
                    }
                    if (String.IsNullOrEmpty(deliveryPlaceCustomsOfficeReferenceNumber))
                    {
                        SemanticError err = new SemanticError
                        {
                            RuleName = "BR036",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = PL815Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                        };
                        MessageWrapper.AddResult(err);
                    }
                }
            }
        }

        /// <summary>
        /// Rule IE813_BR50
        /// </summary>
        /// <remarks><![CDATA[
        /// - [SX:"BR050":zmiana miejsca przeznaczenia] W jednym e-AD modyfikowalnym w zgłoszeniu może figurować <br>tylko jeden Zmieniony Odbiorca.\<br> 
        /// **Message:** Dla przemieszczeń do wysyłki bezpośrednie i wysyłki bezpośredniej zmieniona <br> w rubryce Zmieniony odbiorca wartość: {1} powinna być równa (odbiorca główny){2}.  <br>
        /// **XPath:** /n1:CC813C/NewConsigneeTrader/TraderId<br> 
        /// **SQL:** `-`
        /// ]]></remarks>
        public void Rule_IE813_BR050()
        {
            // The expected values come from Context.RelatedMessage, so the rule cannot run without
            // it.
            if (!Context.ValidateWithRelatedMessageAndMovement) { return; }

            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            string destinationTypeCode = (string)xpath.Evaluate(IE813Paths.DestinationTypeCode, msg, XPathConstants.STRING);
            string newConsigneeTraderId = (string)xpath.Evaluate(IE813Paths.NewConsigneeTraderTraderid, msg, XPathConstants.STRING);
            string expectedValue;

            // Only destination type codes 9, 10 and 11 are checked; any other code adds nothing.
            if (destinationTypeCode == "9" || destinationTypeCode == "10")  // Bezpośrednia i Bezpośrednia do wysyłki -> Zmienia się tylko odbiorca główny
            {
                // For codes 9 and 10, the comparison runs only when NewConsigneeTrader exists in
                // the message.
                if ((bool)xpath.Evaluate(IE813Paths.NewConsigneeTrader, msg, XPathConstants.BOOLEAN))
                {
                    // The expected value is the trader id of the consignee in the related message.
                    // It is compared to the new consignee id by exact ordinal string equality, so
                    // case or whitespace differences count as a mismatch.
                    expectedValue = (string)xpath.Evaluate(IE801Paths.ConsigneeTraderTraderid, Context.RelatedMessage, XPathConstants.STRING);
                    if (newConsigneeTraderId != expectedValue)
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "BR050",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = IE813Paths.NewConsigneeTraderTraderid,
                            FoundValue = newConsigneeTraderId,
                            ExpectedValue = expectedValue
                        });
                    }
                }
            }
            else if (destinationTypeCode == "11")  // Do wysyłki -> Zmienia się tylko wysyłkowy
            {
                // For code 11, the expected value is the consignor excise number from the related
                // message. The comparison runs without first testing that NewConsigneeTrader is
                // present.
                expectedValue = (string)xpath.Evaluate(IE801Paths.ConsignorTraderTraderExciseNumber, Context.RelatedMessage, XPathConstants.STRING);
                if (newConsigneeTraderId != expectedValue)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "BR050",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = IE813Paths.NewConsigneeTraderTraderid,
                        FoundValue = newConsigneeTraderId,
                        ExpectedValue = expectedValue
                    });
                }
            }
        }

        /// <summary>
        /// Helper method for BR032
        /// </summary>
        /// <param name="prodCodeXpath">XPath of product code</param>
        /// <param name="prodCode">Product Code</param>
        private void Rule_BR032_ItemCheck(string prodCodeXpath, string prodCode)
        {
            // The item passes if any product of the movement has exactly this code (ordinal,
            // case-sensitive). Repeated codes in the movement make no difference, and each
            // unmatched body item adds its own error.
            if (!(Context.Movement as PL825Movement).Products.Any(p => p.ExciseProductCode == prodCode))
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    FoundValue = prodCode,
                    RuleName = "BR032",
                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                    Path = prodCodeXpath,
                    Message = "Kod akcyzowy produktu nie znajduje się w nadrzędnym dokumencie e-AD, który jest dzielony."
                });
            }
        }

        /// <summary>
        /// Rule C002
        /// </summary>
        /// <remarks><![CDATA[
        /// - [SX:"C002":wymóg przywoływania akcyzowych numerów identyfikacyjnych podmiotów nadających tożsamość podmiotu] Użyto <strong>TraderExciseNumber</strong> wymagany jest <strong><code>FIELD</code></strong>.<br> 
        /// **Message:** Brak wymaganego atrybutu <code>FIELD</code><br>
        /// **XPath:** /n1:CCxxx/XYZTrader/<strong>TraderExciseNumber</strong><br> 
        /// **SQL:** `-`<br> 
        /// - [SX:"C002.801":wymóg przywoływania akcyzowych numerów identyfikacyjnych podmiotów nadających tożsamość podmiotu] Użyto <strong>RegistrationNumber</strong> wymagany jest <strong>VehicleIdentificationNumber lub AirCraftRegistrationIdentity lub MarineIdentity</strong>.<br>
        /// **Message:** Brak wymaganego atrybutu <code>FIELD</code><br>
        /// **XPath:** /n1:CCxxx/XYZTrader<strong>RegistrationNumber</strong><br> 
        /// **SQL:** `-`<br> 
        /// - [SX:"C002": wymóg przywoływania akcyzowych numerów identyfikacyjnych podmiotów nadających tożsamość podmiotu] Użyto <strong>VehicleIdentificationNumber lub AirCraftRegistrationIdentity lub MarineIdentity</strong> wymagany jest <strong>RegistrationNumber</strong>.<br> 
        /// **Message:** Brak wymaganego atrybutu <code>FIELD</code><br> 
        /// **XPath:** /n1:CCxxx/XYZTrader<strong>RegistrationNumber</strong><br>
        /// **SQL:** `-`<br>
        /// ]]></remarks>
        public void Rule_C002()
        {
            XmlDocument msg = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            // Collects the paths of the trader elements present in the message, and
            // Rule_C002_TradersCheck checks all of them in one call at the end.
            List<string> presentTraderPaths = new List<string>();
            string path;

            switch (messageType)
            {
                case MessageType.IE801:
                    path = IE801Paths.PlaceOfDispatchTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    
                    path = IE801Paths.DeliveryPlaceTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);

                    // The guarantor path is stored with a trailing slash, unlike the other trader
                    // paths. Its presence test strips that slash off again before evaluating.
                    path = IE801Paths.GuarantorTrader + "/";
                    if ((bool)xpath.Evaluate(path.Substring(0, path.Length - 1), msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    break;

                // IE810 checks only complementary information under Cancellation and returns
                // early, so Rule_C002_TradersCheck is not reached.
                case MessageType.IE810:
                    Rule_C002_ItemsCheck(msg, xpath, IE810Paths.Cancellation, CommonPaths.ComplementaryInformation);
                    return;

                case MessageType.IE813:
                    path = IE813Paths.UpdateEadEsadComplementaryInformation;
                    // The UpdateEadEsad complementary information is checked only when it exists;
                    // the delivery place trader is then collected as for the other types.
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN))
                    {
                        Rule_C002_ItemsCheck(msg, xpath, IE813Paths.UpdateEadEsad,
                            CommonPaths.ComplementaryInformation);
                    }

                    path = IE813Paths.DeliveryPlaceTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    break;

                case MessageType.PL814:
                    path = PL814Paths.PlaceOfDispatchTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);

                    path = PL814Paths.DeliveryPlaceTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);

                    // Same trailing-slash handling as the IE801 guarantor path.
                    path = PL814Paths.MovementGuaranteeGuarantorTrader + "/";
                    if ((bool)xpath.Evaluate(path.Substring(0, path.Length - 1), msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    break;

                case MessageType.PL815:
                    path = PL815Paths.PlaceOfDispatchTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);

                    path = PL815Paths.DeliveryPlaceTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    
                    path = PL815Paths.MovementGuaranteeGuarantorTrader + "/";
                    if ((bool)xpath.Evaluate(path.Substring(0, path.Length - 1), msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    break;

                case MessageType.IE818:
                    path = IE818Paths.DeliveryPlaceTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    break;

                case MessageType.PL818:
                    path = PL818Paths.DeliveryPlaceTrader;
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN)) presentTraderPaths.Add(path);
                    break;

                case MessageType.IE819:
                    path = IE819Paths.AlertOrRejectionOfEadEsadReason;
                    // IE819 checks complementary information only when the alert or rejection
                    // reason exists, then returns without any trader check.
                    if ((bool)xpath.Evaluate(path, msg, XPathConstants.BOOLEAN))
                    {
                        Rule_C002_ItemsCheck(msg, xpath, path, CommonPaths.ComplementaryInformation);
                    }
                    return;

                case MessageType.PL825:
                    string splitDetailsEadXpath = PL825Paths.SplitDetailsEad;
                    NodeList splitDetailsEadNodeList = (NodeList)xpath.Evaluate(splitDetailsEadXpath, msg, XPathConstants.NODESET);
                    for (int i = 0; i < splitDetailsEadNodeList.GetLength(); i++)
                    {
                        Node splitDetailsEadNode = splitDetailsEadNodeList.Item(i);
                        // Positions are one-based, as XPath predicates count from 1, so the first
                        // split node gives the SplitDetailsEad path followed by [1]/.
                        string splitDetailsEadItemXpath = string.Format("{0}[{1}]/", splitDetailsEadXpath, i + 1);
                        // Presence is tested relative to the split node. The stored path is
                        // prefixed with the indexed split path so that it points at this split's
                        // trader.
                        if ((bool)xpath.Evaluate(PL825Paths.DeliveryPlaceTrader, splitDetailsEadNode, XPathConstants.BOOLEAN))
                        {
                            presentTraderPaths.Add(splitDetailsEadItemXpath + PL825Paths.DeliveryPlaceTrader);
                        }

                        string transportDetailsXpath = splitDetailsEadItemXpath + "/" + PL825Paths.TransportDetails;
                        // Seal and complementary information checks under transport details run
                        // for every split, whether or not transport details are present.
                        Rule_C002_ItemsCheck(msg, xpath, transportDetailsXpath, CommonPaths.SealInformation);
                        Rule_C002_ItemsCheck(msg, xpath, transportDetailsXpath, CommonPaths.ComplementaryInformation);

                        string bodyEadXpath = splitDetailsEadItemXpath + "/" + PL825Paths.BodyEad;
                        // Fiscal mark, commercial description and brand name are checked at the
                        // body level of this split.
                        Rule_C002_ItemsCheck(msg, xpath, bodyEadXpath, CommonPaths.FiscalMark);
                        Rule_C002_ItemsCheck(msg, xpath, bodyEadXpath, CommonPaths.CommercialDescription);
                        Rule_C002_ItemsCheck(msg, xpath, bodyEadXpath, CommonPaths.BrandNameOfProducts);

                        // Body items are counted under this split node so each package path gets a
                        // one-based body index. With two bodies, seals are checked under
                        // BodyEad[1] and BodyEad[2] Package paths of this split.
                        NodeList bodyEadNodeList = (NodeList)xpath.Evaluate(PL825Paths.BodyEad, splitDetailsEadNode, XPathConstants.NODESET);
                        for (int j = 0; j < bodyEadNodeList.GetLength(); j++)
                        {
                            Rule_C002_ItemsCheck(msg, xpath, string.Format("{0}[{1}]/{2}", bodyEadXpath, j + 1, CommonPaths.Package), CommonPaths.SealInformation);
                        }
                    }
                    break;

                // These types add no paths, so an empty list reaches Rule_C002_TradersCheck. Types
                // not listed in the switch do the same.
                case MessageType.PL812:
                case MessageType.PL816:
                case MessageType.PL817:
                case MessageType.IE821:
                    break;
            }

            Rule_C002_TradersCheck(msg, xpath, presentTraderPaths);
        }

        /// <summary>
        /// Rule C006
        /// </summary>
        /// <remarks><![CDATA[
        /// - [SX:"C006": żądanie umieszczenia danych w rubryce składnika żądania] Wymagane przynajmniej jedno wystąpienie elementu  <strong><code>SDESCA, REFNUMA lub TYPEA</code></strong> .<br> 
        /// **Message:** Brak wymaganego atrybutu SDESCA lub REFNUMA lub TYPEA dla Dokumentu<br>
        /// **XPath:** /n1:CCxxx/Document/<strong><code>SDESCA, REFNUMA lub TYPEA</code></strong><br> 
        /// **SQL:** `-`
        /// ]]></remarks>
        internal void Rule_C006()
        {
            XmlDocument msg = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            string documentCertificateXpath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    documentCertificateXpath = IE801Paths.DocumentCertificate;
                    break;

                case MessageType.PL815:
                    documentCertificateXpath = PL815Paths.DocumentCertificate;
                    break;
            }

            NodeList documentCertificateNodeList = (NodeList)xpath.Evaluate(documentCertificateXpath, msg, XPathConstants.NODESET);
            for (int i = 0; i < documentCertificateNodeList.GetLength(); i++)
            {
                Node s = documentCertificateNodeList.Item(i);
                // A certificate passes if any one of description, reference or type is present; an
                // error is added only when all three are absent.
                if (!(bool)xpath.Evaluate(CommonPaths.DocumentDescription, s, XPathConstants.BOOLEAN)
                    && !(bool)xpath.Evaluate(CommonPaths.ReferenceOfDocument, s, XPathConstants.BOOLEAN)
                    && !(bool)xpath.Evaluate(CommonPaths.DocumentType, s, XPathConstants.BOOLEAN))
                {
                    SemanticError err = new SemanticError();
                    err.RuleName = "C006";
                    err.SemanticErrorCode = SemanticErrorCode.MISSING;
                    // The error path is the certificate collection path rather than an indexed
                    // one, so two failing certificates yield two identical errors.
                    err.Path = documentCertificateXpath;

                    MessageWrapper.AddResult(err);
                }
            }
        }

        /// <summary>
        /// Rule C010: for each message type, picks where the destination type code comes from and
        /// which consignee trader and trader id paths to test. It then passes the code and the
        /// trader id's presence to Rule_C010_ItemCheck. The code comes from Context.Movement where
        /// a case sets it, otherwise from the message or the related message.
        /// </summary>
        internal void Rule_C010()
        {
            XmlDocument msg = Context.Message;
            // Defaults to the message itself. Follow-up types below switch it to
            // Context.RelatedMessage, so the destination code comes from there while the consignee
            // is still read from msg.
            XmlDocument msgDestinationType = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            string destinationTypeCodeXpath = string.Empty;
            string consigneeTraderXpath = string.Empty;
            string consigneeTraderTraderIdXPath = string.Empty;
            // Null means the code has not been set yet. It is then read through XPath after the
            // switch.
            string destinationTypeCode = null;

            switch (messageType)
            {
                case MessageType.IE801:
                    destinationTypeCodeXpath = IE801Paths.DestinationTypeCode;
                    consigneeTraderXpath = IE801Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = IE801Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.IE813:
                    destinationTypeCodeXpath = IE813Paths.DestinationTypeCode;
                    consigneeTraderXpath = IE813Paths.NewConsigneeTrader;
                    consigneeTraderTraderIdXPath = IE813Paths.NewConsigneeTraderTraderid;
                    break;

                case MessageType.PL814:
                    destinationTypeCodeXpath = PL814Paths.DestinationTypeCode;
                    consigneeTraderXpath = PL814Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = PL814Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.PL815:
                    destinationTypeCodeXpath = PL815Paths.DestinationTypeCode;
                    consigneeTraderXpath = PL815Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = PL815Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.IE818:
                    // IE818 and PL818 read the destination type code from the related message
                    // using the IE801 path.
                    if (!Context.ValidateWithRelatedMessageAndMovement) { return; }
                    msgDestinationType = Context.RelatedMessage;
                    destinationTypeCodeXpath = IE801Paths.DestinationTypeCode;
                    consigneeTraderXpath = IE818Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = IE818Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.PL818:
                    if (!Context.ValidateWithRelatedMessageAndMovement) { return; }
                    msgDestinationType = Context.RelatedMessage;
                    destinationTypeCodeXpath = IE801Paths.DestinationTypeCode;
                    consigneeTraderXpath = PL818Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = PL818Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.IE819:
                    if (!Context.ValidateWithRelatedMessageAndMovement) { return; }
                    msgDestinationType = Context.RelatedMessage;
                    // A movement, when present, supplies the code directly; without one, the code
                    // is read from the related message.
                    if (Context.Movement != null)
                    {
                        destinationTypeCode = Context.Movement.DestinationTypeCode;
                    }
                    destinationTypeCodeXpath = IE801Paths.DestinationTypeCode;
                    consigneeTraderXpath = IE819Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = IE819Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.IE829:
                    // IE829 requires a movement, because its code is taken only from
                    // Context.Movement and no destination XPath is set for it.
                    if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null) { return; }
                    destinationTypeCode = Context.Movement.DestinationTypeCode;
                    consigneeTraderXpath = IE829Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = IE829Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.IE839:
                    if (!Context.ValidateWithRelatedMessageAndMovement) { return; }
                    // IE839 takes the code from the movement and sets no destination XPath.
                    destinationTypeCode = Context.Movement.DestinationTypeCode;
                    consigneeTraderXpath = IE839Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = IE839Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.IE871:
                    if (!Context.ValidateWithRelatedMessageAndMovement) { return; }
                    msgDestinationType = Context.RelatedMessage;
                    if (Context.Movement != null)
                    {
                        destinationTypeCode = Context.Movement.DestinationTypeCode;
                    }
                    destinationTypeCodeXpath = IE801Paths.DestinationTypeCode;
                    consigneeTraderXpath = IE871Paths.ConsigneeTrader;
                    consigneeTraderTraderIdXPath = IE871Paths.ConsigneeTraderTraderid;
                    break;

                case MessageType.PL816:
                case MessageType.PL817:
                case MessageType.IE821:
                case MessageType.PL825:
                case MessageType.IE836:
                case MessageType.IE837:
                    break;
            }


            // Also reached for IE819 or IE871 when the movement's own code is null, which then
            // falls back to the related message.
            if (destinationTypeCode == null)
            {
                destinationTypeCode = ((Node)xpath.Evaluate(destinationTypeCodeXpath, msgDestinationType, XPathConstants.NODE)).GetTextContent();
            }

            // Only a present consignee trader is checked. Its trader id presence is always read
            // from msg, never from the related message.
            if ((bool)xpath.Evaluate(consigneeTraderXpath, msg, XPathConstants.BOOLEAN))
            {
                bool foundTraderExciseNumber = (bool)xpath.Evaluate(consigneeTraderTraderIdXPath, msg, XPathConstants.BOOLEAN);
                Rule_C010_ItemCheck(consigneeTraderTraderIdXPath, destinationTypeCode, foundTraderExciseNumber);
            }
        }

        /// <summary>
        /// Rule C010 for IE821: each EadEsadListItem is paired with the movement at the same
        /// position in the IE821 context's Movements list. That list must follow list-item order
        /// and be at least as long as the item list.
        /// </summary>
        internal void Rule_IE821_C010()
        {
            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            IE821ValidationContext cxt = (IE821ValidationContext)Context;
            NodeList eadEsadListItemNodeList = (NodeList)xpath.Evaluate(IE821Paths.EadEsadListItem, msg, XPathConstants.NODESET);

            for (int i = 0; i < eadEsadListItemNodeList.GetLength(); i++)
            {
                string destinationTypeCode = cxt.Movements[i].DestinationTypeCode;
                Node eadEsadListItemNode = eadEsadListItemNodeList.Item(i);
                if ((bool)xpath.Evaluate(IE821Paths.ConsigneeTrader, eadEsadListItemNode, XPathConstants.BOOLEAN))
                {
                    bool foundTraderExciseNumber = (bool)xpath.Evaluate(IE821Paths.ConsigneeTraderTraderid, eadEsadListItemNode, XPathConstants.BOOLEAN);
                    // The report path uses a one-based item index, for example EadEsadListItem[1]
                    // for the first item.
                    Rule_C010_ItemCheck(string.Format("{0}[{1}]/{2}", IE821Paths.EadEsadListItem, i + 1, IE821Paths.ConsigneeTraderTraderid), destinationTypeCode, foundTraderExciseNumber);
                }
            }
        }

        /// <summary>
        /// Rule C010 for PL825: each split takes its destination type code from its own
        /// DestinationChangedDestinationTypeCode and is checked only when it has a
        /// NewConsigneeTrader.
        /// </summary>
        internal void Rule_PL825_C010()
        {
            XmlDocument msg = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            NodeList splitDetailsEadNodeList = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, msg, XPathConstants.NODESET);

            for (int i = 0; i < splitDetailsEadNodeList.GetLength(); i++)
            {
                Node splitDetailsEadNode = splitDetailsEadNodeList.Item(i);
                string destinationTypeCode = (string)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, splitDetailsEadNode, XPathConstants.STRING);
                if ((bool)xpath.Evaluate(PL825Paths.NewConsigneeTrader, splitDetailsEadNode, XPathConstants.BOOLEAN))
                {
                    bool foundTraderExciseNumber = (bool)xpath.Evaluate(PL825Paths.NewConsigneeTraderTraderid, splitDetailsEadNode, XPathConstants.BOOLEAN);
                    // The report path carries the one-based split position, so an error names the
                    // split whose new consignee lacks a trader id.
                    Rule_C010_ItemCheck(string.Format("{0}[{1}]/{2}", PL825Paths.SplitDetailsEad, i + 1, PL825Paths.NewConsigneeTraderTraderid), destinationTypeCode, foundTraderExciseNumber);
                }
            }
        }

        /// <summary>
        /// Rule C012: selects the origin type code, place of dispatch trader and dispatch import
        /// office paths for IE801, PL814 or PL815. It passes the trimmed code and both presence
        /// flags, together with their paths, to Rule_C012_ItemCheck.
        /// </summary>
        internal void Rule_C012()
        {
            XmlDocument msg = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            string originTypeCodeXpath = string.Empty;
            string placeOfDispatchTraderXpath = string.Empty;
            string dispatchImportOfficeXpath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    originTypeCodeXpath = IE801Paths.OriginTypeCode;
                    placeOfDispatchTraderXpath = IE801Paths.PlaceOfDispatchTrader;
                    dispatchImportOfficeXpath = IE801Paths.DispatchImportOffice;
                    break;

                case MessageType.PL814:
                    originTypeCodeXpath = PL814Paths.OriginTypeCode;
                    placeOfDispatchTraderXpath = PL814Paths.PlaceOfDispatchTrader;
                    dispatchImportOfficeXpath = PL814Paths.DispatchImportOffice;
                    break;

                case MessageType.PL815:
                    originTypeCodeXpath = PL815Paths.OriginTypeCode;
                    placeOfDispatchTraderXpath = PL815Paths.PlaceOfDispatchTrader;
                    dispatchImportOfficeXpath = PL815Paths.DispatchImportOffice;
                    break;
            }

            // The code is trimmed, so a value such as " 3 " reaches the helper as "3".
            string originTypeCode = ((string)xpath.Evaluate(originTypeCodeXpath, msg, XPathConstants.STRING)).Trim();
            bool foundPlaceOfDispatchTrader = (bool)xpath.Evaluate(placeOfDispatchTraderXpath, msg, XPathConstants.BOOLEAN);
            bool foundDispatchImportOffice = (bool)xpath.Evaluate(dispatchImportOfficeXpath, msg, XPathConstants.BOOLEAN);
            Rule_C012_ItemCheck(originTypeCode, foundPlaceOfDispatchTrader, placeOfDispatchTraderXpath, foundDispatchImportOffice, dispatchImportOfficeXpath);
        }
    }
}
