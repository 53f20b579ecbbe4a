/*
 * Semantic checks on excise movement messages, each written as one method of the partial Rules
 * class. Every rule reads the parsed XML document and its message type from Context and gets a
 * fresh XPath evaluator from taxPathFactory. It locates elements through fixed absolute paths
 * chosen by message type, and reports each breach as a SemanticError passed to
 * MessageWrapper.AddResult. Rules return nothing and keep going after an error, so one call can
 * add several results. R251 is split into three methods: the entry method picks the body level for
 * each message type, a pre-pass collects the shipping marks that have a positive package count,
 * and a helper walks every package and checks it against that set.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System.Globalization;
using EMCS.BusinessValidator.Context;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        #region RuleR237
        /*
        In the attributes of alcoholic strength by volume elements, only values between 0.5 and 100 are accepted.
        */
        internal void RuleR237()
        {
            // Context supplies both the parsed document and its type; only the type decides which
            // absolute body path is searched below.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            // Each supported type has its own path to BodyEad. For PL825 the path goes through
            // SplitDetailsEad, so every BodyEad in every split is matched as one flat list.
            String bodyXPath = "";
            if (messageType.Equals(MessageType.IE801))
            {
                bodyXPath = "/IE801/Body/EADContainer/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                bodyXPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                bodyXPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                bodyXPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
            }

            // The node set holds every matching BodyEad in document order, and i is the position
            // in that set that the error location reuses.
            NodeList bodyNodes = (NodeList)xPath.evaluate(bodyXPath, xmlDoc, XPathConstants.NODESET);
            for (int i = 0; i < bodyNodes.getLength(); i++)
            {
                Node body = bodyNodes.item(i);

                // With STRING the XPath result is the string-value of the first matching child, or
                // an empty string when the body has no such child.
                string alcoholicStrengthByVolumeInPercentageString =
                            (string)xPath.evaluate("AlcoholicStrengthByVolumeInPercentage", body, XPathConstants.STRING);

                // A body without the element, or with an empty one, is skipped, so only values
                // that are actually given are range-checked.
                if (string.IsNullOrEmpty(alcoholicStrengthByVolumeInPercentageString)) continue;
                // The invariant culture makes a point the decimal separator whatever the server
                // locale, so "12.5" parses as 12.5.
                decimal alcoholicStrengthByVolumeInPercentage = decimal.Parse(alcoholicStrengthByVolumeInPercentageString, CultureInfo.InvariantCulture);
                // Both bounds are inclusive: 0.5 and 100 pass, while 0.49 and 100.01 are reported.
                if (alcoholicStrengthByVolumeInPercentage < 0.5m || alcoholicStrengthByVolumeInPercentage > 100m)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("R237");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // The location is the body path plus the loop index in brackets. For example,
                    // i = 2 under IE801 gives
                    // /IE801/Body/EADContainer/BodyEad[2]/AlcoholicStrengthByVolumeInPercentage.
                    error.setValueLocation(bodyXPath + "[" + i + "]" + "/AlcoholicStrengthByVolumeInPercentage");
                    error.setFoundValue(alcoholicStrengthByVolumeInPercentageString);

                    // The readable text comes from WebMessage under the rule-specific key, filled
                    // with the expected value, the found value and the path. This rule sets no
                    // expected value itself.
                    error.Message = new WebMessage().GetWebMessage("R237_AlcoholicStrength_INCORRECT_CODE_VALUE", error.ExpectedValue, error.FoundValue, error.Path);
                    // Adding the result does not stop the loop, so every out-of-range body gets
                    // its own error.
                    MessageWrapper.AddResult(error);
                }
            }
        }
        #endregion

        #region RuleR251
        /*
        If the value of 'Number of Packages' equal 0, one or more packages with the same value of 'Shipping Marks' and 'Number of Packages' greater than 0 must exist.
        Applies to IE801, PL815, PL825
        */
        internal void RuleR251()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            // Both paths stay empty until the switch fills them. Any message type other than the
            // three listed returns before the document is queried.
            String bodyXPath = "", preparationDateXPath = "";
            switch (messageType)
            {
                case MessageType.IE801:
                    preparationDateXPath = "/IE801/Header/DateOfPreparation";
                    bodyXPath = "/IE801/Body/EADContainer/BodyEad";
                    break;
                case MessageType.PL815:
                    preparationDateXPath = "/PL815/Header/DateOfPreparation";
                    bodyXPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                    break;
                case MessageType.PL825:
                    preparationDateXPath = "/PL825/Header/DateOfPreparation";
                    // For PL825 the path stops at SplitDetailsEad rather than BodyEad, because the
                    // BodyEad level is added separately for each split below.
                    bodyXPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                    break;
                default:
                    return;
            }
            // The header preparation date is parsed with the yyyy-MM-dd pattern. The helper passes
            // it to the packaging reference lookup, so each kind of package is judged as of that
            // date.
            string preparationDateString = (string)xPath.evaluate(preparationDateXPath, xmlDoc, XPathConstants.STRING);
            Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(preparationDateString);
            // Under PL825 each SplitDetailsEad is checked as its own group: a zero-count package
            // can only be matched by a positive package with the same marks in the same split.
            if (messageType.Equals(MessageType.PL825))
            {
                // It's multiple occurrences of 2. level element much like IE813
                NodeList bodyNodes = (NodeList)xPath.evaluate(bodyXPath, xmlDoc, XPathConstants.NODESET);
                for (int bodyIndex = 0; bodyIndex < bodyNodes.getLength(); bodyIndex++)
                {
                    Node body = bodyNodes.item(bodyIndex);
                    // BodyEad is selected relative to the current split, so only that split's
                    // bodies go to the helper.
                    NodeList bodyEadNodes = (NodeList)xPath.evaluate("BodyEad", body, XPathConstants.NODESET);
                    // The split index goes into the base path before the helper appends its own
                    // body and package indices. For example, split 1 gives
                    // .../SplitDetailsEad[1]/BodyEad.
                    string newBodyXPath = bodyXPath + "[" + bodyIndex + "]" + "/BodyEad";
                    RuleR251Helper(xPath, preparationDate, bodyEadNodes, newBodyXPath);
                }
            }
            else
            {
                // It's just 1 occurrence of 2. level element - IE801, PL815
                NodeList bodyNodes = (NodeList)xPath.evaluate(bodyXPath, xmlDoc, XPathConstants.NODESET);
                // For IE801 and PL815 all BodyEad elements go to the helper in one list. A
                // zero-count package can therefore be matched by a positive package in a different
                // BodyEad of the same message.
                RuleR251Helper(xPath, preparationDate, bodyNodes, bodyXPath);
            }
        }

        /// <summary>
        /// Runs in two passes over the same bodies. First it builds the set of shipping marks that
        /// have a positive count, then it reports each countable package whose count is zero and
        /// whose marks are not in that set. Example: marks A with 0 and A with 3 give no error,
        /// while marks B with only 0 gives one error.
        /// </summary>
        private void RuleR251Helper(XPath xPath, Date preparationDate, NodeList bodyNodes, string path)
        {
            string packagePath = "Package";
            string kindOfPackagesPath = "KindOfPackages", numberOfPackagesPath = "NumberOfPackages", shippingMarksPath = "ShippingMarks";
            // The set is built before the loop over all bodies, so a positive package that appears
            // after the zero-count one still satisfies it.
            HashSet<string> shippingMarksWithNumberOfPackagesGreaterThanZero = RuleR251GetShippingMarksWithNumberOfPackagesGreaterThanZero(xPath, bodyNodes);
            for (int bodyIndex = 0; bodyIndex < bodyNodes.getLength(); bodyIndex++)
            {
                Node body = bodyNodes.item(bodyIndex);
                NodeList packageNodes = (NodeList)xPath.evaluate(packagePath, body, XPathConstants.NODESET);
                for (int packageIndex = 0; packageIndex < packageNodes.getLength(); packageIndex++)
                {
                    Node packageNode = packageNodes.item(packageIndex);
                    Node kindOfPackagesNode = (Node)xPath.evaluate(kindOfPackagesPath, packageNode, XPathConstants.NODE);
                    // The text of KindOfPackages is the key for the reference lookup.
                    string kindOfPackages = kindOfPackagesNode.getTextContent();
                    // The lookup takes both the package code and the preparation date, so the same
                    // code can resolve differently for messages prepared on different days.
                    RefePackaging refePackaging = refDataHelper.getRefePackaging(kindOfPackages, preparationDate);
                    bool isCountable = true; // If kind of package is invalid then assume it's countable (happy flow).
                    // When the lookup returns null, nothing else is checked for this package,
                    // whatever its count or marks.
                    if (refePackaging != null)
                    {
                        // A kind of package flagged as not countable may carry a zero count
                        // without any matching package.
                        isCountable = refePackaging.CountableFlag();
                        string numberOfPackagesString = (string)xPath.evaluate(numberOfPackagesPath, packageNode, XPathConstants.STRING);
                        // If the parse yields null, the lifted comparison with 0 below is false in
                        // C#, so an empty or unparsable count is never reported here.
                        decimal? numberOfPackages = TypeConverter.ParseDecimalNullable(numberOfPackagesString);
                        // If countable and zero.
                        if (isCountable && numberOfPackages == 0)
                        {
                            // A package without ShippingMarks yields an empty string. All such
                            // packages share that one key, so a zero-count package without marks
                            // is matched by any positive package without marks.
                            string shippingMarks = (string)xPath.evaluate(shippingMarksPath, packageNode, XPathConstants.STRING);
                            if (!shippingMarksWithNumberOfPackagesGreaterThanZero.Contains(shippingMarks))
                            {
                                SemanticError error = new SemanticError();
                                error.setRuleName("R251");
                                error.setErrorCode(SemanticErrorCode.OTHER);
                                // The location joins base path, body index and package index. For
                                // example, body 0 and package 3 give
                                // .../BodyEad[0]/Package[3]/NumberOfPackages.
                                error.setValueLocation(path + "[" + bodyIndex + "]" + "/" + packagePath +
                                    "[" + packageIndex + "]" + "/" + numberOfPackagesPath);
                                // This rule sets a fixed message text directly instead of building
                                // it through WebMessage, and records no found value.
                                error.Message = "Jeśli wartość 'Number of Packages' równa się 0 to musi istnieć przynajmniej jedno opakowanie z taką samą wartością 'Shipping Marks' i 'Number of Packages' większą od 0.";
                                MessageWrapper.AddResult(error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pre-pass for R251Helper: it visits every Package of every body in the given list and
        /// keeps the shipping marks of packages whose count is above zero.
        /// </summary>
        private HashSet<string> RuleR251GetShippingMarksWithNumberOfPackagesGreaterThanZero(XPath xPath, NodeList bodyNodes)
        {
            string packagePath = "Package", numberOfPackagesPath = "NumberOfPackages", shippingMarksPath = "ShippingMarks";
            HashSet<string> result = new HashSet<string>();
            NodeList packageNodes;
            string shippingMarks;
            foreach (Node body in bodyNodes)
            {
                packageNodes = (NodeList)xPath.evaluate(packagePath, body, XPathConstants.NODESET);
                foreach (Node packageNode in packageNodes)
                {
                    shippingMarks = (string)xPath.evaluate(shippingMarksPath, packageNode, XPathConstants.STRING);
                    // The count is read the same way as in the helper, so both passes treat a
                    // given package text alike.
                    decimal? numberOfPackages = TypeConverter.ParseDecimalNullable((string)xPath.evaluate(numberOfPackagesPath, packageNode, XPathConstants.STRING));
                    // A null count compares false with > 0, and so does a zero or negative count;
                    // neither adds its marks.
                    if (numberOfPackages > 0)
                    {
                        // The HashSet ignores repeats; the helper only tests membership, so the
                        // number of positive packages per mark does not matter.
                        result.Add(shippingMarks);
                    }
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Reports every repeated ActionIdentifier text in PL733 and DD733 messages.
        /// </summary>
        internal void RuleTR9001()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            String actionIdentifierXPath = "";
            // Only PL733 and DD733 are given a search expression; the evaluation below uses the
            // expression for all types.
            if (messageType.Equals(MessageType.PL733) || messageType.Equals(MessageType.DD733))
            {
                // The descendant axis matches ActionIdentifier at any depth in the document, in
                // document order.
                actionIdentifierXPath = "//ActionIdentifier";
            }

            HashSet<string> actionIdentifiersSet = new HashSet<string>();
            NodeList actionIdentifierNodes = (NodeList)xPath.evaluate(actionIdentifierXPath, xmlDoc, XPathConstants.NODESET);
            for (int i = 0; i < actionIdentifierNodes.getLength(); i++)
            {
                Node actionIdentifierNode = actionIdentifierNodes.item(i);
                // Identifiers are compared by their full text with the default string comparer,
                // which is ordinal and case-sensitive, so "a1" and "A1" count as different.
                string actionIdentifier = actionIdentifierNode.getTextContent();

                // The first occurrence is recorded, and each later one is reported. Three equal
                // identifiers give two errors.
                if (actionIdentifiersSet.Contains(actionIdentifier))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9001");
                    error.setErrorCode(SemanticErrorCode.DUPLICATE_DETECTED);
                    // The location is the unindexed search expression, so the found value is what
                    // tells the repeats apart.
                    error.setValueLocation(actionIdentifierXPath);
                    error.setFoundValue(actionIdentifier);
                    MessageWrapper.AddResult(error);
                }
                else
                {
                    actionIdentifiersSet.Add(actionIdentifier);
                }
            }
        }
        /// <summary>
        /// Whether the negative acknowledgement must carry the element depends on the type of the
        /// message it relates to.
        /// </summary>
        internal void RuleTR0104()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();
            String xPathValidation = "";

            // For IE906 presence is tested on the Attributes element itself, while for IE917 it is
            // tested on AdministrativeReferenceCode beneath Attributes.
            if (messageType.Equals(MessageType.IE906))
            {
                xPathValidation = "/IE906/Body/FunctionalNegativeAcknowledgement/Attributes";
            }
            else if (messageType.Equals(MessageType.IE917))
            {
                xPathValidation = "/IE917/Body/XmlNegativeAcknowledgement/Attributes/AdministrativeReferenceCode";
            }

            // A BOOLEAN XPath result on a path is true when at least one node matches, so this is
            // a pure presence test that ignores content.
            bool isAdministrativeReferenceCodePresent = (Boolean)xPath.evaluate(xPathValidation, xmlDoc, XPathConstants.BOOLEAN);
            // RelatedMessageType comes from Context and is separate from the type of the message
            // being validated.
            MessageType relatedMessageType = Context.RelatedMessageType;

            switch (relatedMessageType)
            {
                case MessageType.IE717:
                case MessageType.IE801:
                case MessageType.IE802:
                case MessageType.IE803:
                case MessageType.IE810:
                case MessageType.IE813:
                case MessageType.IE818:
                case MessageType.IE837:
                case MessageType.IE904:
                case MessageType.IE905:

                    // For each related type listed above, a missing element is reported as
                    // MISSING.
                    if (isAdministrativeReferenceCodePresent == false)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("TR0104");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(xPathValidation);
                        MessageWrapper.AddResult(error);
                    }
                    break;
                // For every other related type, including unrecognised ones, a present element is
                // reported as NOT_SUPPORTED_HERE.
                default:
                    if (isAdministrativeReferenceCodePresent == true)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("TR0104");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        error.setValueLocation(xPathValidation);
                        MessageWrapper.AddResult(error);
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks on IE701 that the statistics period end date is strictly later than its start
        /// date.
        /// </summary>
        internal void RuleTR0108()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            String xPathValidationStatisticsPeriod = "/IE701/Body/CommonRequest/StatisticsPeriod";
            bool isStatisticsPeriodPresent = (Boolean)xPath.evaluate(xPathValidationStatisticsPeriod, xmlDoc, XPathConstants.BOOLEAN);

            // When the StatisticsPeriod element is absent the rule reports nothing.
            if (isStatisticsPeriodPresent)
            {
                string xPathValidationStatisticsPeriodStartDate = "/IE701/Body/CommonRequest/StatisticsPeriod/StatisticsStartDate";
                string xPathValidationStatisticsPeriodEndDate = "/IE701/Body/CommonRequest/StatisticsPeriod/StatisticsEndDate";

                Node startDateNode = (Node)xPath.evaluate(xPathValidationStatisticsPeriodStartDate, xmlDoc, XPathConstants.NODE);
                Node endDateNode = (Node)xPath.evaluate(xPathValidationStatisticsPeriodEndDate, xmlDoc, XPathConstants.NODE);

                // If either date element is missing no comparison is made and the rule reports
                // nothing.
                if (startDateNode != null && endDateNode != null)
                {
                    // Both dates are parsed with the yyyy-MM-dd pattern, so only the calendar day
                    // is compared.
                    Date startDate = new SimpleDateFormat("yyyy-MM-dd").parse(startDateNode.getTextContent());
                    Date endDate = new SimpleDateFormat("yyyy-MM-dd").parse(endDateNode.getTextContent());

                    // Only an end date at least one day after the start passes.
                    if (endDate.after(startDate) == false) // startDate == endDate or endDate < startDate
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("TR0108");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // The error points at the end date, not the start date.
                        error.setValueLocation(xPathValidationStatisticsPeriodEndDate);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// For each supported message type, a validation timestamp (for IE813 also the UpdateEad
        /// sequence number) must be present when IsSenderNDEA returns true and absent when it
        /// returns false.
        /// </summary>
        internal void RuleTR9060()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            // The sender check runs once, and every branch below uses its result.
            bool session = IsSenderNDEA();

            // The types are tested in an if-else chain; a message type not named in the chain gets
            // no check at all.
            if (messageType.Equals(MessageType.PL809))
            {
                string xPathValidationDateAndTimeValidationOfCancellationElement = "/PL809/Body/CancellationOfDraftOfDelivery/Attributes/DateAndTimeOfValidationOfCancellation";
                bool isDateAndTimeValidationOfCancellationElementPresent = (Boolean)xPath.evaluate(xPathValidationDateAndTimeValidationOfCancellationElement, xmlDoc, XPathConstants.BOOLEAN);
                // The MISSING and NOT_SUPPORTED_HERE conditions exclude each other, so each
                // element gives at most one error. Present with true, or absent with false,
                // passes.
                if (session == true && isDateAndTimeValidationOfCancellationElementPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationDateAndTimeValidationOfCancellationElement);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isDateAndTimeValidationOfCancellationElementPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationDateAndTimeValidationOfCancellationElement);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (messageType.Equals(MessageType.IE810))
            {
                string xPathValidationDateAndTimeValidationOfCancellationElement = "/IE810/Body/CancellationOfEAD/Attributes/DateAndTimeOfValidationOfCancellation";
                bool isDateAndTimeValidationOfCancellationElementPresent = (Boolean)xPath.evaluate(xPathValidationDateAndTimeValidationOfCancellationElement, xmlDoc, XPathConstants.BOOLEAN);
                if (session == true && isDateAndTimeValidationOfCancellationElementPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationDateAndTimeValidationOfCancellationElement);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isDateAndTimeValidationOfCancellationElementPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationDateAndTimeValidationOfCancellationElement);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                string xPathValidationDateAndTimeOfValidationOfChangeOfDestination = "/IE813/Body/ChangeOfDestination/Attributes/DateAndTimeOfValidationOfChangeOfDestination";
                bool isDateAndTimeOfValidationOfChangeOfDestinationPresent = (Boolean)xPath.evaluate(xPathValidationDateAndTimeOfValidationOfChangeOfDestination, xmlDoc, XPathConstants.BOOLEAN);
                if (session == true && isDateAndTimeOfValidationOfChangeOfDestinationPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationDateAndTimeOfValidationOfChangeOfDestination);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isDateAndTimeOfValidationOfChangeOfDestinationPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationDateAndTimeOfValidationOfChangeOfDestination);
                    MessageWrapper.AddResult(error);
                }

                // IE813 checks a second element independently of the timestamp, so one message can
                // produce two TR9060 errors.
                string xPathValidationUpdateEadSequenceNumberElement = "/IE813/Body/ChangeOfDestination/UpdateEad/SequenceNumber";
                bool ispdateEadSequenceNumberElementPresent = (Boolean)xPath.evaluate(xPathValidationUpdateEadSequenceNumberElement, xmlDoc, XPathConstants.BOOLEAN);
                if (session == true && ispdateEadSequenceNumberElementPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationUpdateEadSequenceNumberElement);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && ispdateEadSequenceNumberElementPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationUpdateEadSequenceNumberElement);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // IE818 and PL818 share one branch; the ternary only switches the root element and
                // the container element name.
                string xPathValidationDateAndTimeValidationElement = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/Attributes/DateAndTimeOfValidationOfReportOfReceiptExport" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/Attributes/DateAndTimeOfValidationOfReportOfReceiptExport";

                bool isdateAndTimeValidationOfReportOfReceiptExportPresent = (Boolean)xPath.evaluate(xPathValidationDateAndTimeValidationElement, xmlDoc, XPathConstants.BOOLEAN);

                if (session == true && isdateAndTimeValidationOfReportOfReceiptExportPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationDateAndTimeValidationElement);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isdateAndTimeValidationOfReportOfReceiptExportPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationDateAndTimeValidationElement);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (messageType.Equals(MessageType.IE819))
            {
                string xPathValidationDateAndTimeValidationOfAlertRejectionElement = "/IE819/Body/AlertOrRejectionOfEAD/Attributes/DateAndTimeOfValidationOfAlertRejection";
                bool isdateAndTimeValidationOfAlertRejectionPresent = (Boolean)xPath.evaluate(xPathValidationDateAndTimeValidationOfAlertRejectionElement, xmlDoc, XPathConstants.BOOLEAN);
                if (session == true && isdateAndTimeValidationOfAlertRejectionPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationDateAndTimeValidationOfAlertRejectionElement);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isdateAndTimeValidationOfAlertRejectionPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationDateAndTimeValidationOfAlertRejectionElement);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (messageType.Equals(MessageType.IE837))
            {
                string xPathValidationDateAndTimeOfValidationOfExplanationOnDelayElement = "/IE837/Body/ExplanationOnDelayForDelivery/Attributes/DateAndTimeOfValidationOfExplanationOnDelay";
                bool isDateAndTimeOfValidationOfExplanationOnDelayPresent = (Boolean)xPath.evaluate(xPathValidationDateAndTimeOfValidationOfExplanationOnDelayElement, xmlDoc, XPathConstants.BOOLEAN);
                if (session == true && isDateAndTimeOfValidationOfExplanationOnDelayPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationDateAndTimeOfValidationOfExplanationOnDelayElement);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isDateAndTimeOfValidationOfExplanationOnDelayPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationDateAndTimeOfValidationOfExplanationOnDelayElement);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (messageType.Equals(MessageType.IE871))
            {
                string xPathValidationDateAndTimeOfValidationOfExplanationOnShortageElement = "/IE871/Body/ExplanationOnReasonForShortage/Attributes/DateAndTimeOfValidationOfExplanationOnShortage";
                bool isDateAndTimeOfValidationOfExplanationOnShortagePresent = (Boolean)xPath.evaluate(xPathValidationDateAndTimeOfValidationOfExplanationOnShortageElement, xmlDoc, XPathConstants.BOOLEAN);
                if (session == true && isDateAndTimeOfValidationOfExplanationOnShortagePresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xPathValidationDateAndTimeOfValidationOfExplanationOnShortageElement);
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isDateAndTimeOfValidationOfExplanationOnShortagePresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xPathValidationDateAndTimeOfValidationOfExplanationOnShortageElement);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (messageType.Equals(MessageType.DD810))
            {
                // Unlike the other branches, the DD810 path has no Attributes level between the
                // container and the timestamp.
                string xpathValidationDateAndTimeOfValidation = "/DD810/Body/CancellationOfEDD/DateAndTimeOfValidationOfCancellation";
                bool isDateAndTimeOfValidationPresent = (Boolean)xPath.evaluate(xpathValidationDateAndTimeOfValidation, xmlDoc, XPathConstants.BOOLEAN);
                if (session == true && isDateAndTimeOfValidationPresent == false)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(xpathValidationDateAndTimeOfValidation);
                    // Only the DD810 branch sets a readable message, built from an ErrorMessage
                    // format string and the field label.
                    error.Message = string.Format(ErrorMessage.RequiredField, "Data i czas zatwierdzenia anulowania");
                    MessageWrapper.AddResult(error);
                }

                if (session == false && isDateAndTimeOfValidationPresent == true)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("TR9060");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(xpathValidationDateAndTimeOfValidation);
                    // The wording differs from the MISSING case by the format string used,
                    // EmcsOnlyField instead of RequiredField, with the same label.
                    error.Message = string.Format(ErrorMessage.EmcsOnlyField, "Data i czas zatwierdzenia anulowania");
                    MessageWrapper.AddResult(error);
                }
            }
        }
        /// <summary>
        /// Checks on IE701 that the reference synchronisation period ends strictly after it starts,
        /// in the same way as the statistics period check.
        /// </summary>
        internal void RuleTR9080()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            String xPathValidationReferenceSynchronisation = "/IE701/Body/CommonRequest/ReferenceSynchronisation";
            bool isReferenceSynchronisationPresent = (Boolean)xPath.evaluate(xPathValidationReferenceSynchronisation, xmlDoc, XPathConstants.BOOLEAN);

            // An absent ReferenceSynchronisation element means nothing is checked.
            if (isReferenceSynchronisationPresent)
            {
                string xPathValidationPeriodFromeDate = "/IE701/Body/CommonRequest/ReferenceSynchronisation/PeriodFromDate";
                string xPathValidationPeriodToDate = "/IE701/Body/CommonRequest/ReferenceSynchronisation/PeriodToDate";

                Node periodFromeDate = (Node)xPath.evaluate(xPathValidationPeriodFromeDate, xmlDoc, XPathConstants.NODE);
                Node periodToDateNode = (Node)xPath.evaluate(xPathValidationPeriodToDate, xmlDoc, XPathConstants.NODE);

                // Both period dates must be present before they are compared; if either is missing
                // the rule reports nothing.
                if (periodFromeDate != null && periodToDateNode != null)
                {
                    Date periodFromeDateValue = new SimpleDateFormat("yyyy-MM-dd").parse(periodFromeDate.getTextContent());
                    Date periodToDate = new SimpleDateFormat("yyyy-MM-dd").parse(periodToDateNode.getTextContent());

                    // Equal days are reported as well as a reversed period.
                    if (periodToDate.after(periodFromeDateValue) == false) // startDate == endDate or endDate < startDate
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("TR9080");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // The error is located at PeriodToDate.
                        error.setValueLocation(xPathValidationPeriodToDate);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }
        /// <summary>
        /// Restricts the IE701 Extraction value to one of three fixed texts.
        /// </summary>
        internal void RuleTR9110()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            string extractionXpath = "/IE701/Body/CommonRequest/ReferenceSynchronisation/Extraction";
            Node extractionXpathNode = (Node)xPath.evaluate(extractionXpath, xmlDoc, XPathConstants.NODE);

            // An absent Extraction element passes. The comparison is on exact text, so "1" passes
            // while "01", " 1" or "1.0" are reported.
            if (extractionXpathNode != null && (extractionXpathNode.getTextContent().Equals("0") == false
                 && extractionXpathNode.getTextContent().Equals("1") == false
                 && extractionXpathNode.getTextContent().Equals("2") == false))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("TR9110");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                // The found text and a readable list of the accepted values are both put on the
                // error.
                error.setFoundValue(extractionXpathNode.getTextContent());
                error.setExpectedValue("0 or 1 or 2");
                error.setValueLocation(extractionXpath);
                MessageWrapper.AddResult(error);
            }

        }

        /// <summary>
        /// In an IE904 status request, MovementHistoryIndication is required only when
        /// StatusRequestMessageType has one particular value.
        /// </summary>
        internal void RuleTR9116()
        {
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xPath = taxPathFactory.newXpath();

            string retrievalTypeXpath = "/IE904/Body/StatusRequest/Attributes/StatusRequestMessageType";
            string movementHistoryIndicationXpath = "/IE904/Body/StatusRequest/Attributes/MovementHistoryIndication";

            Node nodeRetrievalType = (Node)xPath.evaluate(retrievalTypeXpath, xmlDoc, XPathConstants.NODE);
            // Without a StatusRequestMessageType element nothing is checked.
            if (nodeRetrievalType != null)
            {
                // Only the exact text "2" triggers the requirement; any other value, including one
                // with surrounding spaces, makes no demand.
                if (nodeRetrievalType.getTextContent().Equals("2"))
                {
                    // Presence alone satisfies the rule; the content of MovementHistoryIndication
                    // is not examined.
                    bool movementHistoryIndicationIsPresent = (Boolean)xPath.evaluate(movementHistoryIndicationXpath, xmlDoc, XPathConstants.BOOLEAN);

                    if (movementHistoryIndicationIsPresent == false)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("TR9116");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        // The error points at the path of the missing element, and no found value
                        // is recorded.
                        error.setValueLocation(movementHistoryIndicationXpath);
                        MessageWrapper.AddResult(error);

                    }

                }
            }
        }



    }
}
