/*
 * Item-level checks that ADRules message rules call with values or node lists already read from
 * the message. Each helper tests one business condition and records every breach as a
 * SemanticError through MessageWrapper.AddResult; none throws on a breach or returns a verdict.
 * Helpers that walk a list of body nodes build each error path as "{path}[{i}]/..." so the error
 * points at the offending item. Reference data such as member states, maximum journey times and
 * packaging kinds comes from refDataHelper, looked up as of the date of preparation. R251 works in
 * two passes: it first gathers the shipping marks of packages with a positive count, then checks
 * zero-count countable packages against that set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// R027 reports an excise number whose first two characters are not a member-state country
        /// code on the date of preparation. The regex gate requires two capital letters followed by
        /// word characters, so a value without that shape, such as an excise product code in the
        /// same field, is skipped without an error.
        /// </summary>
        private void Rule_R027_ItemCheck(Date dateOfPreparation, string nrExcValue, string path)
        {
            // before we check the NrExc value, we must make sure that it at least contains letters
            // on their. This can happen as this value could be one of the excise product codes.
            if (Regex.Match(nrExcValue, @"[A-Z][A-Z](\w){11}?").Success)
            {
                // pick the country code
                string countryCode = string.IsNullOrEmpty(nrExcValue) ? string.Empty : nrExcValue.Substring(0, 2);

                if (!string.IsNullOrEmpty(countryCode))
                {
                    // The membership lookup takes dateOfPreparation, so a code is judged against
                    // the member states valid on that date rather than on the current date.
                    if (!refDataHelper.IsCountryCodeMemberState(countryCode, dateOfPreparation))
                    {
                        var error = new SemanticError();
                        error.RuleName = "R027";
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        error.Path = path;
                        error.FoundValue = nrExcValue;
                        error.Message = "Podany numer akcyzowy zawiera niepoprawny kod kraju";

                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// R030 reads the node's text and passes it to ArcNumber.Validate with the reference data
        /// and the date of preparation. The out value is discarded and only pass or fail matters.
        /// The error carries the rule, code, path and found value but no message text.
        /// </summary>
        private void Rule_R030_ItemCheck(Node node, Date dateOfPreparation, string valueLocation)
        {
            string number = node.GetTextContent();

            if (!ArcNumber.Validate(refDataHelper, number, true, dateOfPreparation, out _))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "R030";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = valueLocation;
                error.FoundValue = number;

                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// R045 checks the identifier fields according to tcodeValue. For "4" and "6" a non-empty
        /// delivery id is reported as NOT_SUPPORTED_HERE. For "5" a non-empty consignee id is
        /// reported as INEXISTENT_ENTITY. All other codes pass.
        /// </summary>
        private void Rule_R045_ItemCheck(string tcodeValue, string consigneeIdValue, string consigneeIdPath,
            string deliveryIdValue, string deliveryIdPath)
        {
            switch (tcodeValue)
            {
                // These codes and any code not listed here (see default) pass without a check.
                case "1":
                case "2":
                case "3":
                case "9":
                case "10":
                case "11":
                    break;

                case "4":
                case "6":
                    // deliveryIdValue is null-checked, so a missing delivery id counts as empty
                    // and passes.
                    if (deliveryIdValue != null && deliveryIdValue.Length > 0)
                    {
                        var error = new SemanticError();
                        error.RuleName = "R045";
                        error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        error.FoundValue = deliveryIdValue;
                        error.Path = deliveryIdPath;
                        MessageWrapper.AddResult(error);
                    }
                    break;

                case "5":
                    // Unlike the delivery id, consigneeIdValue is not null-checked here, so
                    // callers must pass a non-null string when the code is "5".
                    if (consigneeIdValue.Length > 0)
                    {
                        var error = new SemanticError();
                        error.RuleName = "R045";
                        error.SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY;
                        error.FoundValue = consigneeIdValue;
                        error.Path = consigneeIdPath;
                        MessageWrapper.AddResult(error);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// R054 accepts a journey time only if it is exactly three characters: 'H' or 'D' followed
        /// by two digits. "H" values may be at most 24 hours. "D" values may be at most the maximum
        /// journey time for the transport mode on the date of preparation. For example, "H24"
        /// passes, "H25" fails, and "D05" passes only if the reference maximum is 5 or more.
        /// </summary>
        private void Rule_R054_ItemCheck(string timePath, string timeValue, string transportMode, Date dateOfPreparation)
        {
            bool success = true;
            // The length check runs first because the regex is not anchored and would also match a
            // longer string that contains H or D and two digits.
            if (timeValue.Length != 3)
            {
                success = false;
            }
            else if (!Regex.Match(timeValue, @"[HD](\d\d)").Success)
            {
                success = false;
            }
            else
            {
                char prefix = timeValue.ToCharArray()[0];
                if (int.TryParse(timeValue.Substring(1, 2), out int hours))
                {
                    // The maximum is fetched for either prefix, but only the 'D' branch of the
                    // comparison uses it.
                    int maximumJourneyTime = refDataHelper.GetMaximumJourneyTime(transportMode, dateOfPreparation);

                    if ((prefix == 'H' && hours > 24)
                        || (prefix == 'D' && hours > maximumJourneyTime))
                    {
                        success = false;
                    }
                }
                else
                {
                    success = false;
                }
            }

            if (!success)
            {
                var error = new SemanticError();
                error.RuleName = "R054";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.FoundValue = timeValue;
                error.Path = timePath;
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// R215 applies only when the guarantor type code is "5". In that case every body whose
        /// excise product code does not start with "E" is reported, and the path carries the item
        /// index i. An empty product code also fails StartsWith and is reported.
        /// </summary>
        private void Rule_R215_ItemCheck(XPath xPath, string guarantorTypeCode, NodeList nodeList, string path)
        {
            if (guarantorTypeCode == "5")
            {
                for (int i = 0; i < nodeList.GetLength(); i++)
                {
                    Node bodyNode = nodeList.Item(i);

                    var exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyNode,
                        Types.XPathConstants.STRING);

                    if (!exciseProductCode.StartsWith("E"))
                    {
                        var error = new SemanticError();
                        error.RuleName = "R215";
                        error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                        error.Path = $"{path}[{i}]/{CommonPaths.ExciseProductCode}";
                        error.FoundValue = exciseProductCode;
                        error.Message = "Jeżeli gwarancja nie jest udzielana zgodnie z artykułem 17.2 i 17.5(b) z " +
                                        "dyrektywy 2020/262, produkt akcyzowy musi być produktem energetycznym";

                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// R216 applies only when the guarantor type code is "5". It then requires transport mode
        /// "1" or "7", read from the whole document. An absent transport mode, read as a string, is
        /// neither of these and is reported.
        /// </summary>
        private void Rule_R216_ItemCheck(XmlDocument document, XPath xPath, string transportModeCodePath, string guarantorTypeCode)
        {
            if (guarantorTypeCode == "5")
            {
                var transportMode = (string)xPath.Evaluate(transportModeCodePath, document, Types.XPathConstants.STRING);

                if (transportMode != "1" && transportMode != "7")
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R216";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                    error.Path = transportModeCodePath;
                    error.FoundValue = transportMode;

                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// R219 requires each body's gross mass to be no smaller than its net mass. A body is
        /// skipped when either value is empty. For example, gross 10.5 and net 12 is reported,
        /// while equal masses pass.
        /// </summary>
        private void Rule_R219_ItemsCheck(XPath xPath, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node bodyNode = bodyList.Item(i);

                string grossMassValue = (string)xPath.Evaluate(CommonPaths.GrossMass, bodyNode, Types.XPathConstants.STRING);

                // we don't need to check grossMass in case it is empty
                if (!string.IsNullOrEmpty(grossMassValue))
                {
                    string netMassValue = (string)xPath.Evaluate(CommonPaths.NetMass, bodyNode, Types.XPathConstants.STRING);

                    if (!string.IsNullOrEmpty(netMassValue))
                    {
                        // TypeConverter.ParseDecimal is used so that both masses are compared as
                        // decimals instead of as strings, where "9" would sort after "10".
                        decimal grossMass = TypeConverter.ParseDecimal(grossMassValue);
                        decimal netMass = TypeConverter.ParseDecimal(netMassValue);

                        if (grossMass < netMass)
                        {
                            var error = new SemanticError();
                            error.RuleName = "R219";
                            error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                            error.Path = $"{path}[{i}]/{CommonPaths.GrossMass}";
                            error.FoundValue = grossMassValue;
                            // The message text is looked up by key from WebMessage. ExpectedValue
                            // is never assigned on this error, so the new error's default is
                            // passed.
                            error.Message = new WebMessage().GetWebMessage("R219_GrossWeight_INCORRECT_CODE_VALUE", error.ExpectedValue,
                                                error.FoundValue, error.Path);

                            MessageWrapper.AddResult(error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// R237 requires each non-empty alcoholic strength to lie between 0.5 and 100 inclusive.
        /// For example, 0.4 and 100.1 are reported, while 0.5 and 100 pass. Bodies without a value
        /// are skipped.
        /// </summary>
        private void Rule_R237_ItemsCheck(XPath xPath, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node bodyNode = bodyList.Item(i);

                string alcoholicStrengthValue = (string)xPath.Evaluate(CommonPaths.AlcoholicStrengthByVolumeInPercentage, bodyNode, Types.XPathConstants.STRING);

                if (!string.IsNullOrEmpty(alcoholicStrengthValue))
                {
                    // The value is parsed with the invariant culture, so a dot is the decimal
                    // separator whatever the server locale, e.g. "12.5".
                    decimal alcoholicStrength = decimal.Parse(alcoholicStrengthValue, System.Globalization.CultureInfo.InvariantCulture);

                    if (alcoholicStrength < new decimal(0.5) || alcoholicStrength > new decimal(100))
                    {
                        var error = new SemanticError();
                        error.RuleName = "R237";
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        error.Path = $"{path}[{i}]/{CommonPaths.AlcoholicStrengthByVolumeInPercentage}";
                        error.FoundValue = alcoholicStrengthValue;
                        error.Message = new WebMessage().GetWebMessage("R237_AlcoholicStrength_INCORRECT_CODE_VALUE", error.ExpectedValue,
                                                error.FoundValue, error.Path);

                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// This first pass of R251 gathers the shipping marks of every package, across all bodies,
        /// whose number of packages is above zero. A null result from ParseDecimalNullable counts
        /// as zero, so that package adds nothing. Because the set spans the whole message, a
        /// zero-count package may be matched by a package in another body.
        /// </summary>
        private HashSet<string> Rule_R251_GetShippingMarksWithNumberOfPackagesGreaterThanZero(
            XPath xPath, NodeList bodyEadList)
        {
            var shippingMarks = new HashSet<string>();

            foreach (Node bodyEadNode in bodyEadList)
            {
                foreach (Node node in (NodeList)xPath.Evaluate(CommonPaths.Package, bodyEadNode, Types.XPathConstants.NODESET))
                {
                    var shippingMarksValue = (string)xPath.Evaluate(CommonPaths.ShippingMarks, node, Types.XPathConstants.STRING);

                    decimal packages = TypeConverter.ParseDecimalNullable(
                        (string)xPath.Evaluate(CommonPaths.NumberOfPackages, node, Types.XPathConstants.STRING)) ?? 0;

                    if (packages > 0)
                    {
                        shippingMarks.Add(shippingMarksValue);
                    }
                }
            }

            return shippingMarks;
        }

        /// <summary>
        /// R251 checks each package of each body. If reference data marks its kind of packaging as
        /// countable and its number of packages is 0, its shipping marks must appear in the set
        /// built by the first pass. A packaging kind with no reference entry is skipped.
        /// </summary>
        private void Rule_R251_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyEadList, string path)
        {
            HashSet<string> shippingMarks = Rule_R251_GetShippingMarksWithNumberOfPackagesGreaterThanZero(xPath, bodyEadList);

            for (int i = 0; i < bodyEadList.GetLength(); i++)
            {
                Node bodyEadNode = bodyEadList.Item(i);

                NodeList packageNodeList = (NodeList)xPath.Evaluate(CommonPaths.Package, bodyEadNode, Types.XPathConstants.NODESET);

                for (int j = 0; j < packageNodeList.GetLength(); j++)
                {
                    Node packageNode = packageNodeList.Item(j);
                    // The NODE result is cast and read directly, so each package is expected to
                    // have a kind-of-packages element.
                    string kindsOfPackageValue = ((Node)xPath.Evaluate(CommonPaths.KindOfPackages, packageNode, Types.XPathConstants.NODE)).GetTextContent();

                    var refePackaging = refDataHelper.GetRefePackaging(kindsOfPackageValue, dateOfPreparation);

                    if (refePackaging != null)
                    {
                        bool countableFlag = refePackaging.CountableFlag();

                        decimal? numberOfPackages = TypeConverter.ParseDecimalNullable(
                            (string)xPath.Evaluate(CommonPaths.NumberOfPackages, packageNode, Types.XPathConstants.STRING));

                        if (countableFlag)
                        {
                            // numberOfPackages is nullable, and null does not equal 0, so a
                            // package with no parsable count is not reported by this rule.
                            if (numberOfPackages == 0)
                            {
                                string shippingMarksValue = (string)xPath.Evaluate(CommonPaths.ShippingMarks, packageNode, Types.XPathConstants.STRING);

                                if (!shippingMarks.Contains(shippingMarksValue))
                                {
                                    var error = new SemanticError();
                                    error.RuleName = "R251";
                                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                                    error.Path = $"{path}[{i}]/{CommonPaths.Package}[{j}]/{CommonPaths.NumberOfPackages}";
                                    error.Message = "Jeśli wartość 'Number of Packages' równa się 0 to musi istnieć " +
                                                    "przynajmniej jedno opakowanie z taką samą wartością 'Shipping Marks' i 'Number of Packages' " +
                                                    "większą od 0.";

                                    MessageWrapper.AddResult(error);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// R262 picks the allowed reminder message types by ARC. An e-SAD ARC uses the caller's
        /// list, and any other ARC uses "1", "2", "3". On failure, ExpectedValue lists the allowed
        /// codes joined with ", ", for example "1, 2, 3".
        /// </summary>
        private void Rule_R262_ItemCheck(string arc, string reminderMessageType, string reminderMessageTypePath, string[] allowedEsadReminderMessageType)
        {
            string[] expected;

            if (IsArcForESAD(arc))
            {
                expected = allowedEsadReminderMessageType;
            }
            else
            {
                expected = new string[] { "1", "2", "3" };
            }

            if (!expected.Contains(reminderMessageType))
            {
                var error = new SemanticError();
                error.RuleName = "R262";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = reminderMessageTypePath;
                error.ExpectedValue = string.Join(", ", expected);
                error.FoundValue = reminderMessageType;

                MessageWrapper.AddResult(error);
            }
        } 
    }
}
