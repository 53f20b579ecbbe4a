/*
 * Builds the rule set on BaseRules from the shared validation context and dictionary. It holds the
 * code-list rules BC08 to BC36 and helpers used by the other rule groups. Message-level code-list
 * rules read the date of preparation and check codes against reference data for that date,
 * directly or through item helpers. PL825 variants repeat the same check per split detail with
 * indexed paths, and PL733 variants pass a list name, code element and dictionary to
 * DictionaryRule. The helpers decide e-SAD status, whether the place of delivery is domestic
 * (true, false, or null when unknown), product eligibility for the PL818 supplement section, and
 * build field-specific errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator
{
    /// <summary>
    /// Head of the AD rules: constructor, dictionary rules BC08-BC36 and the helpers the other pieces use.
    /// </summary>
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// The constructor only forwards the context and dictionary to BaseRules.
        /// </summary>
        public ADRules(ValidationContext context, IEmcsDictionary dictionary)
            : base(context, dictionary)
        {
        }

        #region BC08 - BC36

        /// <summary>
        /// BC08: kod kraju z listy 'Country'.
        /// </summary>
        internal void Rule_PL733_BC08()
        {
            // Passes DictionaryRule the PL733 external list path with a trailing slash, the list
            // name Country, the CountryCode element and the CountryCodes dictionary.
            DictionaryRule(PL733Paths.ExternalListOfCodes + "/", new[] { "Country" }, "CountryCode", "BC08", DictionaryName.CountryCodes);
        }

        /// <summary>
        /// BC11: kod państwa członkowskiego ważny w dniu przygotowania komunikatu.
        /// </summary>
        internal void Rule_BC11()
        {
            // For IE801, PL814 and PL815, the member state code is validated only when the
            // complement consignee trader is present. Other message types leave both paths empty.
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            string complementConsigneeTraderPath = string.Empty;
            string memberStateCodePath = string.Empty;
            switch (Context.MessageType)
            {
                case MessageType.IE801:
                    complementConsigneeTraderPath = IE801Paths.ComplementConsigneeTrader;
                    memberStateCodePath = IE801Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
                case MessageType.PL814:
                    complementConsigneeTraderPath = PL814Paths.ComplementConsigneeTrader;
                    memberStateCodePath = PL814Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
                case MessageType.PL815:
                    complementConsigneeTraderPath = PL815Paths.ComplementConsigneeTrader;
                    memberStateCodePath = PL815Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
            }

            if ((bool)xPath.Evaluate(complementConsigneeTraderPath, message, XPathConstants.BOOLEAN))
            {
                Rule_BC11_ItemCheck(xPath, message, memberStateCodePath);
            }
        }

        /// <summary>
        /// IE701 and PL825 hand their member state path to the helper without a presence test; the
        /// helper itself skips the check when the code element is absent.
        /// </summary>
        internal void Rule_IE701_BC11()
        {
            Rule_BC11_ItemCheck(taxPathFactory.NewXpath(), Context.Message, IE701Paths.EadEsadListRequestMemberStateCode);
        }

        internal void Rule_PL733_BC11()
        {
            DictionaryRule(PL733Paths.ExternalListOfCodes + "/", new[] { "MemberState" }, "MemberStateCode", "BC11", DictionaryName.MemberStates);
        }

        internal void Rule_PL825_BC11()
        {
            Rule_BC11_ItemCheck(taxPathFactory.NewXpath(), Context.Message, PL825Paths.MsaOfSplittingMemberStateCode);
        }

        private void Rule_BC11_ItemCheck(XPath xPath, XmlDocument message, string memberStateCodePath)
        {
            // The code is read as a node, so an absent element can be skipped without an error.
            var node = (Node)xPath.Evaluate(memberStateCodePath, message, XPathConstants.NODE);
            if (node == null)
            {
                return;
            }

            // Validity is judged against the message's date of preparation, parsed with the
            // pattern yyyy-MM-dd.
            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);
            var memberStateCode = node.GetTextContent();
            // On failure, the error records the member state path and the code found in it.
            if (!refDataHelper.IsCountryCodeMemberState(memberStateCode, date))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "BC11";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = memberStateCodePath;
                error.FoundValue = memberStateCode;
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// BC17: kod rodzaju opakowań z listy 'PackagingCode'.
        /// </summary>
        internal void Rule_BC17()
        {
            // Every goods body of IE801, PL814 or PL815 is handed to Rule_BC17_ItemsCheck together
            // with the preparation date and the body path.
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            string path = string.Empty;
            switch (Context.MessageType)
            {
                case MessageType.IE801:
                    path = IE801Paths.BodyEadEsad;
                    break;
                case MessageType.PL814:
                    path = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    path = PL815Paths.BodyEadEsad;
                    break;
            }

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);
            var bodies = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);

            Rule_BC17_ItemsCheck(xPath, date, bodies, path);
        }

        internal void Rule_PL733_BC17()
        {
            // Checks PackagingCode entries of the external list, using the KindOfPackages element,
            // against the PackagingCodes dictionary.
            DictionaryRule(PL733Paths.ExternalListOfCodes + "/", new[] { "PackagingCode" }, CommonPaths.KindOfPackages, "BC17", DictionaryName.PackagingCodes);
        }

        internal void Rule_PL825_BC17()
        {
            // PL825 holds goods bodies per split detail. The helper runs once per split with a
            // path prefixed by that split's zero-based index, so the second split is reported as
            // SplitDetailsEad[1].
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            var splitDetails = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int i = 0; i < splitDetails.GetLength(); i++)
            {
                var bodies = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, splitDetails.Item(i), XPathConstants.NODESET);

                Rule_BC17_ItemsCheck(xPath, date, bodies, $"{PL825Paths.SplitDetailsEad}[{i}]/{PL825Paths.BodyEad}");
            }
        }

        /// <summary>
        /// BC22: kod przyczyny alertu lub odrzucenia e-AD z listy 'AlertOrRejectionOfEadReason'.
        /// </summary>
        internal void Rule_BC22()
        {
            // Each alert or rejection reason of the IE819 message is checked against the
            // AlertOrRejectionOfEadReasons dictionary for the preparation date.
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            var reasons = (NodeList)xPath.Evaluate(IE819Paths.AlertOrRejectionOfEadEsadReason, message, XPathConstants.NODESET);
            for (int i = 0; i < reasons.GetLength(); i++)
            {
                // The code is read relative to its reason block. An absent code yields an empty
                // string, which is passed to the dictionary check as it is.
                var reasonCode = (string)xPath.Evaluate(IE819Paths.AlertOrRejectionOfMovementReasonCode, reasons.Item(i), XPathConstants.STRING);
                if (!refDataHelper.IsDictionaryCodeValid(DictionaryName.AlertOrRejectionOfEadReasons, reasonCode, date))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "BC22";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    // The reported path indexes the reason by its zero-based position.
                    error.Path = $"{IE819Paths.AlertOrRejectionOfEadEsadReason}[{i}]/{IE819Paths.AlertOrRejectionOfMovementReasonCode}";
                    error.FoundValue = reasonCode;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// BC35: kod jednostki transportowej z listy 'TransportUnit'.
        /// </summary>
        internal void Rule_BC35()
        {
            // Transport details are optional. The date is parsed and the items checked only when
            // at least one transport details element exists at the path for the message type.
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            string path = string.Empty;
            switch (Context.MessageType)
            {
                case MessageType.IE801:
                    path = IE801Paths.TransportDetails;
                    break;
                case MessageType.PL812:
                    path = PL812Paths.TransportDetails;
                    break;
                case MessageType.IE813:
                    path = IE813Paths.TransportDetails;
                    break;
                case MessageType.PL814:
                    path = PL814Paths.TransportDetails;
                    break;
                case MessageType.PL815:
                    path = PL815Paths.TransportDetails;
                    break;
            }

            if ((bool)xPath.Evaluate(path, message, XPathConstants.BOOLEAN))
            {
                var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
                var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);
                var transportDetails = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);

                Rule_BC35_ItemsCheck(xPath, date, transportDetails, path);
            }
        }

        internal void Rule_PL733_BC35()
        {
            DictionaryRule(PL733Paths.ExternalListOfCodes + "/", new[] { "TransportUnit" }, CommonPaths.TransportUnitCode, "BC35", DictionaryName.TransoprtUnits);
        }

        internal void Rule_PL825_BC35()
        {
            // Split variant of BC35, which collects transport details per split detail and passes
            // them with an indexed path.
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            var splitDetails = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int i = 0; i < splitDetails.GetLength(); i++)
            {
                var transportDetails = (NodeList)xPath.Evaluate(PL825Paths.TransportDetails, splitDetails.Item(i), XPathConstants.NODESET);

                Rule_BC35_ItemsCheck(xPath, date, transportDetails, $"{PL825Paths.SplitDetailsEad}[{i}]/{PL825Paths.TransportDetails}");
            }
        }

        /// <summary>
        /// BC36: kod wyrobu akcyzowego z listy 'ExciseProduct'.
        /// </summary>
        internal void Rule_BC36()
        {
            // Covers six message types with one item helper. The body path changes by type: EAD
            // bodies, receipt-report bodies, or IE871 analysis bodies.
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            string path = string.Empty;
            switch (Context.MessageType)
            {
                case MessageType.IE801:
                    path = IE801Paths.BodyEadEsad;
                    break;
                case MessageType.PL814:
                    path = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    path = PL815Paths.BodyEadEsad;
                    break;
                case MessageType.IE818:
                    path = IE818Paths.BodyReportOfReceiptExport;
                    break;
                case MessageType.PL818:
                    path = PL818Paths.BodyReportOfReceiptExport;
                    break;
                case MessageType.IE871:
                    path = IE871Paths.BodyAnalysis;
                    break;
            }

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);
            var bodies = (NodeList)xPath.Evaluate(path, message, XPathConstants.NODESET);

            Rule_BC36_ItemsCheck(xPath, date, bodies, path);
        }

        internal void Rule_PL733_BC36()
        {
            // Three list names share the ExciseProductCode element, and two dictionaries are
            // passed to DictionaryRule together.
            string[] paths = { CommonPaths.ExciseProduct, CommonPaths.PolishExciseProduct, CommonPaths.PolishCorrespondenceCnCodeExciseProduct };
            DictionaryRule(PL733Paths.ExternalListOfCodes + "/", paths, CommonPaths.ExciseProductCode, "BC36", DictionaryName.ExciseProducts, DictionaryName.PolishExciseProducts);
        }

        #endregion BC08 - BC36

        #region helpers

        /// <summary>
        /// Ustala, czy numer ARC należy do e-SAD (przemieszczenie wyrobów z zapłaconą akcyzą):
        /// e-AD o tym numerze (komunikat lub komunikat powiązany IE801) ma rodzaj miejsca wysyłki 3,
        /// a gdy go nie ma - przemieszczenie zostało złożone jako e-SAD.
        /// </summary>
        internal bool IsArcForESAD(string arc)
        {
            // The current message is examined first, then the related one. The first message that
            // is present and carries the given non-empty ARC decides, and origin type 3 means
            // e-SAD.
            var xPath = taxPathFactory.NewXpath();
            foreach (var ead in new[] { Context.Message, Context.RelatedMessage })
            {
                if (ead != null && (string)xPath.Evaluate(IE801Paths.ExciseMovementAdministrativeReferenceCode, ead, XPathConstants.STRING) == arc
                    && !string.IsNullOrEmpty(arc))
                {
                    return (string)xPath.Evaluate(IE801Paths.OriginTypeCode, ead, XPathConstants.STRING) == "3";
                }
            }
            // Without a matching message, the stored movement's submission message type decides. A
            // null movement passes null, which is not 3, so the result is false. An empty arc
            // always falls through to this line.
            return IsSubmissionMessageTypeForESAD(Context.Movement?.SubmissionMessageType);
        }

        /// <summary>
        /// Rodzaj komunikatu zgłoszenia 3 (zapłacona akcyza) oznacza e-SAD.
        /// </summary>
        internal bool IsSubmissionMessageTypeForESAD(string submissionMessageType)
        {
            // The check is a plain string comparison, so null or any value other than 3 gives
            // false.
            return submissionMessageType == "3";
        }

        /// <summary>
        /// Ustala, czy dla dokumentu 814, 815, 801 lub 813 miejsce dostawy jest wewnętrzne.
        /// </summary>
        internal bool? IsPlaceOfDeliveryDomestic(XmlDocument message, MessageType messageType, XPath xPath)
        {
            // Starts from the stored movement's submission type. PL814 and PL815 replace it with
            // the value in the message itself, while IE813 and IE801 keep the movement's value.
            string submissionMessageType = Context.Movement?.SubmissionMessageType;
            string destinationTypeCodePath = string.Empty, deliveryPlaceCustomsPath = string.Empty,
                   traderIdPath = string.Empty, memberStateCodePath = string.Empty;

            switch (messageType)
            {
                case MessageType.PL814:
                    submissionMessageType = (string)xPath.Evaluate(PL814Paths.SubmissionMessageType, message, XPathConstants.STRING);
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    deliveryPlaceCustomsPath = PL814Paths.DeliveryPlaceCustomsOfficeReferenceNumber;
                    traderIdPath = PL814Paths.ConsigneeTraderTraderid;
                    memberStateCodePath = PL814Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
                case MessageType.PL815:
                    submissionMessageType = (string)xPath.Evaluate(PL815Paths.SubmissionMessageType, message, XPathConstants.STRING);
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    deliveryPlaceCustomsPath = PL815Paths.DeliveryPlaceCustomsOfficeReferenceNumber;
                    traderIdPath = PL815Paths.ConsigneeTraderTraderid;
                    memberStateCodePath = PL815Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
                case MessageType.IE813:
                    destinationTypeCodePath = IE813Paths.DestinationTypeCode;
                    deliveryPlaceCustomsPath = IE813Paths.DeliveryPlaceCustomsOfficeReferenceNumber;
                    traderIdPath = IE813Paths.NewConsigneeTraderTraderid;
                    break;
                case MessageType.IE801:
                    if (Context.Movement != null)
                    {
                        // For IE801, a known movement already holds the answer, so the message is
                        // not read.
                        return Context.Movement.IsPlaceOfDeliveryDomestic;
                    }
                    destinationTypeCodePath = IE801Paths.DestinationTypeCode;
                    deliveryPlaceCustomsPath = IE801Paths.DeliveryPlaceCustomsOfficeReferenceNumber;
                    traderIdPath = IE801Paths.ConsigneeTraderTraderid;
                    memberStateCodePath = IE801Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
                case MessageType.PL825:
                    // PL825 keeps its delivery data per split detail, so it must use the overload
                    // that takes a split node.
                    throw new Exception("Nie można użyć tej metody dla dokumentu PL825. Zastosuj IsPlaceOfDeliveryDomestic(XPath xPath, Node node)");
            }

            string destinationTypeCode = (string)xPath.Evaluate(destinationTypeCodePath, message, XPathConstants.STRING);
            string deliveryPlaceCustoms = (string)xPath.Evaluate(deliveryPlaceCustomsPath, message, XPathConstants.STRING);
            string traderId = (string)xPath.Evaluate(traderIdPath, message, XPathConstants.STRING);
            // IE813 has no member state path, so memberStateCode stays empty.
            string memberStateCode = memberStateCodePath.Length > 0 ? (string)xPath.Evaluate(memberStateCodePath, message, XPathConstants.STRING) : string.Empty;

            // For IE813 with destination 1 to 4 and no new consignee id, the message cannot show
            // the country, so the stored movement's value is returned. A movement must be present
            // here.
            if (messageType == MessageType.IE813 && new[] { "1", "2", "3", "4" }.Contains(destinationTypeCode) && string.IsNullOrEmpty(traderId))
            {
                return Context.Movement.IsPlaceOfDeliveryDomestic;
            }

            return IsPlaceOfDeliveryDomestic(submissionMessageType, memberStateCode, destinationTypeCode, deliveryPlaceCustoms, traderId);
        }

        /// <summary>
        /// Ustala, czy dla podziału (PL825 SplitDetailsEad) miejsce dostawy jest wewnętrzne.
        /// </summary>
        internal bool? IsPlaceOfDeliveryDomestic(XPath xPath, Node splitDetailsEad)
        {
            // Paths are relative to the given split node. The member state is passed empty, so
            // destination 5 gives false. The submission type comes from Context.Movement, which
            // must be present.
            string destinationTypeCode = (string)xPath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, splitDetailsEad, XPathConstants.STRING);
            string deliveryPlaceCustoms = (string)xPath.Evaluate(PL825Paths.DeliveryPlaceCustomsOfficeReferenceNumber, splitDetailsEad, XPathConstants.STRING);
            string traderId = (string)xPath.Evaluate(PL825Paths.NewConsigneeTraderTraderid, splitDetailsEad, XPathConstants.STRING);

            return IsPlaceOfDeliveryDomestic(Context.Movement.SubmissionMessageType, string.Empty, destinationTypeCode, deliveryPlaceCustoms, traderId);
        }

        /// <summary>
        /// Pomocnicza metoda obliczająca wynik wyznaczenia miejsca dostawy
        /// </summary>
        private static bool? IsPlaceOfDeliveryDomestic(string submissionMessageType, string memberStateCode, string destinationTypeCode,
                                                        string taxwhRef, string traderId)
        {
            // A missing or blank submission type means the originating document is unknown, so the
            // method throws.
            if (submissionMessageType == null || submissionMessageType.Trim().Length == 0)
            {
                throw new Exception("Related document not found");
            }

            if (destinationTypeCode.Equals("8"))
            {
                //place of delivery not yet known
                return null;
            }
            // Submission type 2 counts as domestic whatever the destination, but only after code 8
            // has been ruled out.
            if (submissionMessageType.Equals("2"))
            {
                //IE815 message type B
                return true;
            }

            // countryPrefix stays null for destination codes not handled below, such as 4, 7 or 9,
            // and null is returned as unknown. Otherwise the result is whether the prefix equals
            // PL, and an empty prefix counts as not domestic.
            string countryPrefix = null;
            // Export (6) takes the country from the delivery place customs office reference, codes
            // 1 to 3 from the consignee id, and 5 from the member state code. For example,
            // destination 1 with a trader id starting PL gives true, and one starting DE gives
            // false.
            if (destinationTypeCode.Equals("6"))
            {
                //export
                countryPrefix = string.IsNullOrEmpty(taxwhRef) ? "" : taxwhRef.Substring(0, 2);
            }
            else if (destinationTypeCode.Equals("1") || destinationTypeCode.Equals("2") || destinationTypeCode.Equals("3"))
            {
                // A trader id of length 1 yields an empty prefix instead of a two-character
                // substring.
                countryPrefix = (!string.IsNullOrEmpty(traderId) && traderId.Length != 1) ? traderId.Substring(0, 2) : "";
            }
            else if (destinationTypeCode.Equals("5"))
            {
                countryPrefix = string.IsNullOrEmpty(memberStateCode) ? "" : memberStateCode.Substring(0, 2);
            }

            return countryPrefix == null ? (bool?)null : countryPrefix == "PL";
        }

        /// <summary>
        /// Ustala, czy wyrób (kod CN, kod wyrobu akcyzowego) może być podany w sekcji nabycia wewnątrzwspólnotowego (PL818).
        /// </summary>
        internal bool CanProductBeSupplement(string cnCode, string exciseCode)
        {
            // Pierwszy wymagany zestaw kodów CN
            string[] cnCodes2705 = new[]
            {"2705", "2706", "2707", "2708", "2709", "2711", "2712", "2713", "2714", "2715", "2901", "2902", "3403", "3811", "3817"};

            // Drugi wymagany zestaw kodów CN
            string[] cnCodes2710 = new[]
            {"1211", "1215", "1221", "1225", "1251", "1259", "1290", "1911", "1915", "1929", "1931", "1951", "1955", "1962", "1964", "1968", "1985", "ex1999", "2031", "2035", "2039", "9100", "9900"};

            // Kody wyrobów akcyzowych
            string[] exciseCodes = new[]
            {"T200", "T400", "T500", "E200", "E300", "E430", "E470", "E490", "E600", "E700", "E800", "E910", "E920"};

            // The first set matches by CN prefix, so 27090010 matches through 2709. The second
            // matches only the exact code 2710 plus the entry, such as 27101211. The excise list
            // matches the exact code, such as E430. Any one match is enough.
            return cnCodes2705.Any(code => cnCode.StartsWith(code))
                || cnCodes2710.Any(code => cnCode == "2710" + code)
                || exciseCodes.Contains(exciseCode);
        }

        /// <summary>
        /// Dodaje błąd, gdy wartość pola pozycji towarowej nie jest większa od zera.
        /// </summary>
        private void AddError_EqualZero(string bodyPath, string itemPath, string data, MessageType type, int i)
        {
            // Blank values are not checked here; only a parsed value of zero or less raises an
            // error.
            if (data.Trim() == "")
            {
                return;
            }

            decimal processedData = TypeConverter.ParseDecimal(data);
            if (processedData <= 0)
            {
                // itemPath must be one of these nine keys, because the lookup below has no
                // fallback.
                Dictionary<string, string> fieldLongNames = new Dictionary<string, string>
                {
                    { CommonPaths.Quantity, "17d[{0}] Ilość" },
                    { CommonPaths.AdditionalQuantity, "17u[{0}] Ilość wyrobu w dodatkowej jednostce miary" },
                    { CommonPaths.GrossMass, "17e[{0}] Masa brutto" },
                    { CommonPaths.NetMass, "17f[{0}] Masa netto" },
                    { CommonPaths.AlcoholicStrengthByVolumeInPercentage, "17g[{0}] Zawartość alkoholu" },
                    { CommonPaths.DegreePlato, "17h[{0}] Stopień Plato" },
                    { CommonPaths.MaxRetailPrice, "17v[{0}] Maksymalna cena detaliczna za 20szt. lub 1 kg" },
                    { CommonPaths.SizeOfProducer, "17n[{0}] Wielkość producenta" },
                    { CommonPaths.Density, "17o[{0}] Gęstość" }
                };

                SemanticError error = new SemanticError();
                error.RuleName = "PL_ValueNotEqualsZero";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                // The path uses the zero-based index while the label shows i + 1. For example, i =
                // 0 on GrossMass gives a path with [0] and the label 17e[1] Masa brutto.
                error.Path = bodyPath + "[" + i + "]" + "/" + itemPath;
                error.FoundValue = processedData.ToString();

                // The template key includes the message type name, such as
                // PL818_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE, and its $Field placeholder is
                // replaced with the numbered label.
                string webMessage = WebMessage.GetWebMessage($"{type}_PL_ValueNotEqualsZero_INCORRECT_CODE_VALUE", error.ExpectedValue, error.FoundValue, error.Path);
                error.Message = webMessage.Replace("$Field", string.Format(fieldLongNames[itemPath], i + 1));

                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// Dodaje błąd: pozycja nabycia wewnątrzwspólnotowego PL818 wskazuje numer pozycji, którego nie ma w przemieszczeniu.
        /// </summary>
        private void AddError_PL818_BodyUniqueReferenceNumberSemanticError(string foundValue, string path)
        {
            SemanticError semanticError = new SemanticError();
            semanticError.RuleName = "RulePL_IsBodyReportOfReceiptSupplementSupportedAndBodyRecordUniqueReferenceValid";
            semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
            // path is joined directly to the reference element, so callers must pass it ending
            // with a slash.
            semanticError.Path = path + CommonPaths.BodyRecordUniqueReference;
            semanticError.FoundValue = foundValue;
            semanticError.Message = WebMessage.GetWebMessage("PL818_PL_BodyRecordUniqueReference_INVALID", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);

            MessageWrapper.AddResult(semanticError);
        }

        /// <summary>
        /// Kod państwa członkowskiego z identyfikatora podmiotu (dwie pierwsze litery numeru akcyzowego lub VAT).
        /// </summary>
        private string GetMemberStateCodeFromID(string id)
        {
            // Returns an empty string unless the first two characters are letters. For example,
            // PL12345678901 gives PL, while 1234567 or P gives an empty string.
            if (string.IsNullOrEmpty(id) || id.Length < 2 || !char.IsLetter(id[0]) || !char.IsLetter(id[1]))
            {
                return string.Empty;
            }
            return id.Substring(0, 2);
        }

        /// <summary>
        /// Dziesiąty znak numeru GRN.
        /// </summary>
        private string Grn_10(string guaranteeReferenceNumber)
        {
            // Reads the character at index 9, so a non-empty number must be at least ten
            // characters long.
            if (!string.IsNullOrEmpty(guaranteeReferenceNumber))
                return guaranteeReferenceNumber.Substring(9, 1);
            return string.Empty;
        }

        /// <summary>
        /// Rodzaj zabezpieczenia: dziewiąty znak numeru GRN.
        /// </summary>
        private string Grn_RodzajZabezpieczenia(string guaranteeReferenceNumber)
        {
            // Index 8 is the ninth character, so a non-empty number needs at least nine
            // characters.
            if (!string.IsNullOrEmpty(guaranteeReferenceNumber))
                return guaranteeReferenceNumber.Substring(8, 1);
            return string.Empty;
        }

        /// <summary>
        /// Wyrób z pozycji towarowej (PL816 BodyEsad lub IE801 BodyEadEsad).
        /// </summary>
        private Product PL816ProductNodeToProduct(Node node, XPath xPath)
        {
            // All three values are read relative to the given body node.
            return new Product
            {
                BodyUniqueReferenceNumber = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, node, XPathConstants.STRING),
                ExciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, node, XPathConstants.STRING),
                CnCode = (string)xPath.Evaluate(CommonPaths.CnCode, node, XPathConstants.STRING)
            };
        }

        #endregion helpers
    }
}
