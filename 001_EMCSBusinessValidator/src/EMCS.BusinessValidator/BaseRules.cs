/*
 * Runs semantic validation rules over one XML excise message held in Context.Message and collects
 * the failures. Each rule method evaluates XPath expressions with an evaluator from
 * TAXPathFactory. Where a rule needs reference data, it checks the values against RefDataHelper
 * for a reference date, which is usually the message's DateOfPreparation parsed as yyyy-MM-dd.
 * Every failure becomes a SemanticError holding a rule name, an error code, a path, the value
 * found and Polish message text, and it is appended to the shared MessageWrapper. No rule returns
 * a result, so a caller runs any number of rules in turn and then reads the wrapper. Many helpers
 * take node lists or nodes that the caller has already evaluated, plus path strings that are used
 * only to build error paths; some of those paths use zero-based indexes and others one-based.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using EMCS.Dictionary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace EMCS.BusinessValidator
{
    /// <summary>
    /// Rule methods here return void and report only by appending SemanticError objects to
    /// MessageWrapper. Subclasses supply the paths, node lists and flags that these helpers need.
    /// </summary>
    public abstract class BaseRules
    {
        /// <summary>
        /// Answers the reference-data questions for a given reference date: dictionary codes,
        /// languages, kinds of packaging, products, transport units, transport modes and CN
        /// correspondences. It is built over the dictionary that is handed to the constructor.
        /// </summary>
        internal RefDataHelper refDataHelper;
        /// <summary>
        /// Supplies the message under validation (Message). For cross-message rules it also
        /// supplies the related movement data (Document), which holds the dispatch time, the
        /// journey time and the consignor and consignee recipients.
        /// </summary>
        internal ValidationContext Context { get; set; }
        /// <summary>
        /// Every rule appends its errors here. The constructor gives each instance its own empty
        /// wrapper, and because the setter is public a caller can swap in another wrapper before
        /// rules run.
        /// </summary>
        public MessageWrapper MessageWrapper { get; set; }
        internal WebMessage WebMessage { get; set; }

        /// <summary>
        /// Produces XPath evaluators. Methods either call NewXpath for themselves or receive an
        /// evaluator from the caller.
        /// </summary>
        internal TAXPathFactory taxPathFactory;

        /// <summary>
        /// Nothing here reads Context. Context must still hold Message before any rule that reads
        /// it runs, and it must hold Document for the delivery, transhipment and sender checks.
        /// </summary>
        public BaseRules(ValidationContext context, IEmcsDictionary dictionary)
        {
            Context = context;
            MessageWrapper = new MessageWrapper();
            WebMessage = new WebMessage();

            refDataHelper = new RefDataHelper(dictionary);
            taxPathFactory = new TAXPathFactory();
        }

        /// <summary>
        /// Reads the message sender as a string and tests it for the NDEA prefix. If the evaluation
        /// yields an empty string, as XPath string conversion does for a missing element, the
        /// result is false.
        /// </summary>
        protected internal bool IsSenderNDEA()
        {
            XmlDocument message = Context.Message;
            return ((string)taxPathFactory.NewXpath().Evaluate(CommonPaths.MessageSender, message, XPathConstants.STRING)).StartsWith("NDEA");
        }

        /// <summary>
        /// Two-phase check of the unique reference of each body record under path. The first phase
        /// looks for a repeated reference and stops at the first one. Only when there is no repeat
        /// does the second phase check that the references number the records from 1 to the record
        /// count.
        /// </summary>
        private protected void BodyRecordUniqueReferenceChecker(XmlDocument document, XPath xPath, string path, string ruleName)
        {
            NodeList body = (NodeList)xPath.Evaluate(path, document, XPathConstants.NODESET);
            // Used as a set: the key and the value are the same reference string.
            Dictionary<string, string> referenceNumbers = new Dictionary<string, string>();
            bool duplicatesNotDetected = true;

            // Declared outside the loop because its value after a break is the zero-based position
            // of the first repeated reference, and the error path uses it.
            int indexer;
            string referenceNum = null;
            for (indexer = 0; indexer < body.GetLength(); indexer++)
            {
                // Read relative to each body record. If a missing reference yields an empty
                // string, two records without one count as duplicates of each other.
                referenceNum = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, body.Item(indexer), XPathConstants.STRING);
                if (!referenceNumbers.ContainsKey(referenceNum))
                {
                    referenceNumbers.Add(referenceNum, referenceNum);
                }
                else
                {
                    duplicatesNotDetected = false;
                    // Stops at the first repeat, so at most one duplicate error is raised even
                    // when several references repeat.
                    break;
                }
            }
            // Numbering is checked only when there are no duplicates. When a duplicate is found,
            // the second pass is skipped entirely.
            if (!duplicatesNotDetected)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = ruleName;
                semanticError.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
                semanticError.FoundValue = referenceNum;
                // indexer still holds the zero-based position of the repeated record. Example:
                // references "1","2","1" stop at indexer 2, so the path gets [2] and FoundValue is
                // "1".
                semanticError.Path = $"{path}[{indexer}]/{CommonPaths.BodyRecordUniqueReference}";
                semanticError.Message = "Wykryto zduplikowany 'Numer identyfikacyjny pozycji towarowej'";
                MessageWrapper.AddResult(semanticError);
            }
            else
            {
                // Checks that every number n from 1 to the record count appears, either plain or
                // padded with one or two leading zeros. Example: three records "001","002","3"
                // pass. Records "1","2","4" fail for n = 3, giving one error whose index is the
                // missing number 3, not the position of the record holding "4". Wider padding such
                // as "0001" is not matched. Zero records emit nothing.
                for (indexer = 1; indexer <= body.GetLength(); indexer++)
                {
                    if (!(referenceNumbers.ContainsKey($"{indexer}")
                        || referenceNumbers.ContainsKey($"0{indexer}")
                        || referenceNumbers.ContainsKey($"00{indexer}")))
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = ruleName;
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = $"{path}[{indexer}]/{CommonPaths.BodyRecordUniqueReference}";
                        semanticError.Message = $"Wyroby nie są ponumerowane od 1 do {body.GetLength()}";
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }

        }

        /// <summary>
        /// Single-dictionary form. It forwards with no second dictionary, which makes the general
        /// method below call the lookup overload that takes one dictionary.
        /// </summary>
        private protected void DictionaryRule(string path, string[] pathTab, string codeElement, string rule, DictionaryName dn)
        {
            DictionaryRule(path, pathTab, codeElement, rule, dn, null);
        }

        /// <summary>
        /// Concatenates path with each suffix in pathTab, evaluates the result as a node set from
        /// the document root, reads codeElement relative to each node, and checks that code against
        /// reference data valid on the preparation date. Example: path "/a/" with pathTab {"b","c"}
        /// evaluates "/a/b" and then "/a/c". Each failing node adds one INCORRECT_CODE_VALUE error.
        /// An empty pathTab or an empty node set adds nothing.
        /// </summary>
        private protected void DictionaryRule(string path, string[] pathTab, string codeElement, string rule, DictionaryName dn1, DictionaryName? dn2)
        {
			XmlDocument document = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

			// The preparation date is read and parsed once, before the loops, so every code in the
			// message is judged against the same date.
			string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
			Date relevantDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

			foreach (string tab in pathTab)
            {
                var p = path + tab;
				NodeList nodeList = (NodeList)xPath.Evaluate(p, document, XPathConstants.NODESET);
				for (int i = 0; i < nodeList.GetLength(); i++)
                {
					Node node = nodeList.Item(i);
					string code = (string)xPath.Evaluate(codeElement, node, XPathConstants.STRING);
                    
					bool exists;
					// The nullable dn2 chooses the lookup overload: with a second dictionary, both
					// names are passed through; otherwise only dn1 is.
					if (dn2 != null)
					{
						exists = refDataHelper.IsDictionaryCodeValid(dn1, dn2.Value, code, relevantDate);
					}
					else
					{
						exists = refDataHelper.IsDictionaryCodeValid(dn1, code, relevantDate);
					}

					if (!exists)
					{
						SemanticError semanticError = new SemanticError
						{
							RuleName = rule,
							SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
							Path = $"{p}[{i + 1}]/{codeElement}", // TAXPath indexing starts at 1
							FoundValue = code
						};
						MessageWrapper.AddResult(semanticError);
					}
				}
            }
        }

        /// <summary>
        /// Checks every value selected by the language-attribute path against the language
        /// dictionary for the preparation date. Unlike DictionaryRule, the error path uses the loop
        /// counter as it is, so the index is zero-based. An empty selection adds no error.
        /// </summary>
        internal void Rule_BC12()
        {
			XmlDocument document = Context.Message;
			XPath xPath = taxPathFactory.NewXpath();

			string path = "/@" + CommonPaths.Language;

			string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
			Date relevantDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

			NodeList languageAttributes = (NodeList)xPath.Evaluate(path, document, XPathConstants.NODESET);
			for (int i = 0; i < languageAttributes.GetLength(); i++)
			{
				string language = languageAttributes.Item(i).GetTextContent();
				if (!refDataHelper.IsLanguageCodeValid(language, relevantDate))
				{
					SemanticError semanticError = new SemanticError
					{
						RuleName = "BC12",
						SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
						Path = $"{path}[{i}]",
						FoundValue = language,
                        Message = string.Format(BaseRules.ErrorMessage.InvalidDictionaryValue, "Język elementu")
					};
					MessageWrapper.AddResult(semanticError);
				}
			}
		}

        /// <summary>
        /// Walks every package of every body record and checks the kind-of-packages code against
        /// the dictionary for the given date. Both levels of the error path use zero-based indexes:
        /// the second package of the first record is reported as [0] and [1].
        /// </summary>
        private protected void Rule_BC17_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node body = bodyList.Item(i);
                NodeList packageList = (NodeList)xPath.Evaluate(CommonPaths.Package, body, XPathConstants.NODESET);

                for (int j = 0; j < packageList.GetLength(); j++)
                {
                    Node package = packageList.Item(j);
                    // KindOfPackages is read as a node and then as that node's text, so each
                    // package is expected to contain the element.
                    string kindOfPackages = ((Node)xPath.Evaluate(CommonPaths.KindOfPackages, package, XPathConstants.NODE)).GetTextContent();
                    if (!refDataHelper.IsKindOfPackageValid(kindOfPackages, dateOfPreparation))
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "BC17";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = $"{path}[{i}]/{CommonPaths.Package}[{j}]/{CommonPaths.KindOfPackages}";
                        semanticError.FoundValue = kindOfPackages;
                        semanticError.Message = string.Format(BaseRules.ErrorMessage.InvalidDictionaryValue, "Kod rodzaju opakowań");
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the transport unit code of each transport detail item for the given date. An item
        /// without the code is checked with whatever the string evaluation returns. The error index
        /// is zero-based.
        /// </summary>
        private protected void Rule_BC35_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList transportDetailsList, string transpTransportDetailsPath)
        {
            for (int i = 0; i < transportDetailsList.GetLength(); i++)
            {
                Node transportDetailsItem = transportDetailsList.Item(i);
                string value = (string)xPath.Evaluate(CommonPaths.TransportUnitCode, transportDetailsItem, XPathConstants.STRING);
                if (!refDataHelper.IsTransportUnitValid(value, dateOfPreparation))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "BC35";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = $"{transpTransportDetailsPath}[{i}]/{CommonPaths.TransportUnitCode}";
                    semanticError.FoundValue = value;
                    semanticError.Message = string.Format(BaseRules.ErrorMessage.InvalidDictionaryValue, "Kod jednostki transportowej");
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Checks the excise product code of each body record for the given date. The error carries
        /// the found code but no message text, and its index is zero-based.
        /// </summary>
        private protected void Rule_BC36_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node record = bodyList.Item(i);
                string value = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, record, XPathConstants.STRING);
                if (!refDataHelper.IsExciseProductCodeValid(value, dateOfPreparation))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "BC36";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = $"{path}[{i}]/{CommonPaths.ExciseProductCode}";
                    semanticError.FoundValue = value;
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Runs only when the path selects something, because boolean conversion of an empty
        /// selection is false, so an absent rejection reason is not an error here. The preparation
        /// date is parsed only in that case. The error path is the caller's path unchanged, since
        /// the element is single.
        /// </summary>
        private protected void Rule_BC43_ItemCheck(XmlDocument document, XPath xPath, string path)
        {
            if ((bool)xPath.Evaluate(path, document, XPathConstants.BOOLEAN))
            {
                string pathValue = (string)xPath.Evaluate(path, document, XPathConstants.STRING);
                string dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
                Date relevantDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);
                if (!refDataHelper.IsDictionaryCodeValid(DictionaryName.RejectionReasonCode, pathValue, relevantDate))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "BC43";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = path;
                    semanticError.FoundValue = pathValue;
                    semanticError.Message = string.Format(BaseRules.ErrorMessage.InvalidDictionaryValue, "Przyczyna anulowania");
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Two-level check. For each body report-of-receipt node that has unsatisfactory-reason
        /// children, every reason code is checked against the unsatisfactory-reason dictionary for
        /// the given date. The existence tests skip the node-set evaluation when nothing matches.
        /// </summary>
        private protected void Rule_BC46_ItemsCheck(XmlDocument document, XPath xPath, Date dateOfPreparation, string bodyReportOfReceiptPath, string unsatisfactoryReasonPath, string unsatisfactoryReasonCodePath)
        {
            if ((bool)xPath.Evaluate(bodyReportOfReceiptPath, document, XPathConstants.BOOLEAN))
            {
                NodeList bodyReportOfReceiptList = (NodeList)xPath.Evaluate(bodyReportOfReceiptPath, document, XPathConstants.NODESET);
                for (int bodyIndex = 0; bodyIndex < bodyReportOfReceiptList.Count; bodyIndex++)
                {
                    Node bodyReportOfReceipt = bodyReportOfReceiptList[bodyIndex];
                    // The reason path is evaluated relative to the body node, and the code path
                    // relative to the reason node. Both are also joined into the error path with
                    // one-based indexes: the second reason under the first body becomes body[1],
                    // reason[2], then the code.
                    if ((bool)xPath.Evaluate(unsatisfactoryReasonPath, bodyReportOfReceipt, XPathConstants.BOOLEAN))
                    {
                        NodeList unsatisfactoryReasonList = (NodeList)xPath.Evaluate(unsatisfactoryReasonPath, bodyReportOfReceipt, XPathConstants.NODESET);
                        for (int reasonIndex = 0; reasonIndex < unsatisfactoryReasonList.Count; reasonIndex++)
                        {
                            Node unsatisfactoryReason = unsatisfactoryReasonList[reasonIndex];
                            string unsatisfactoryReasonCode = (string)xPath.Evaluate(unsatisfactoryReasonCodePath, unsatisfactoryReason, XPathConstants.STRING);
                            if (!refDataHelper.IsDictionaryCodeValid(DictionaryName.UnsatisfactoryReasonCode, unsatisfactoryReasonCode, dateOfPreparation))
                            {
                                SemanticError semanticError = new SemanticError
                                {
                                    RuleName = "BC46",
                                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                                    Path = $"{bodyReportOfReceiptPath}[{bodyIndex + 1}]/{unsatisfactoryReasonPath}[{reasonIndex + 1}]/{unsatisfactoryReasonCodePath}", //TAXPath indexing
                                    FoundValue = unsatisfactoryReasonCode,
                                    Message = string.Format(BaseRules.ErrorMessage.InvalidDictionaryValue, "Rodzaj zastrzeżeń")
                                };
                                MessageWrapper.AddResult(semanticError);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks a single transport mode code, and only when it is present, so absence is left to
        /// other rules. The date comes from the caller rather than being parsed from the message.
        /// </summary>
        private protected void Rule_BC67_ItemCheck(XmlDocument document, XPath xPath, Date dateOfPreparation, string transpModePath)
        {
            if ((bool)xPath.Evaluate(transpModePath, document, XPathConstants.BOOLEAN))
            {
                string transportModeString = (string)xPath.Evaluate(transpModePath, document, XPathConstants.STRING);

                if (!refDataHelper.IsTransportModeValid(transportModeString, dateOfPreparation))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "BC67";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = transpModePath;
                    semanticError.FoundValue = transportModeString;
                    semanticError.Message = string.Format(BaseRules.ErrorMessage.InvalidDictionaryValue, "Kod rodzaju transportu");
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        // Check single trader or item with "language" attribute
        private protected void Rule_C002_ItemCheck(XmlDocument document, XPath xPath, Node source, string path, string groupPath, bool supported)
        {
            Node itemToCheck;
            if (string.IsNullOrWhiteSpace(path))
            {
                itemToCheck = source;
            }
            else if (document != null)
            {
                itemToCheck = (Node)xPath.Evaluate(path, document, XPathConstants.NODE);
            }
            else
            {
                itemToCheck = (Node)xPath.Evaluate(path, source, XPathConstants.NODE);
            }
            if (itemToCheck != null && !string.IsNullOrEmpty(itemToCheck.GetTextContent()))
            {
                // XPathNavigator.GetAttribute returns an empty string when the attribute is
                // absent, so an absent attribute and an empty value are treated alike below.
                string language = itemToCheck.XPathNavigator.GetAttribute(CommonPaths.Language, string.Empty);
                if (supported)
                {
                    if (string.IsNullOrEmpty(language))
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "C002";
                        semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                        // How the error path is built. A blank groupPath gives path plus the
                        // attribute. A blank path gives groupPath plus the attribute. When both
                        // are set, the result is groupPath/path plus the attribute. Example: the
                        // collection branch of Rule_C002_TradersCheck passes path "" and groupPath
                        // "x/y", which produces "x/y/@" followed by the attribute name, with no
                        // per-trader index.
                        if (string.IsNullOrWhiteSpace(groupPath))
                        {
                            semanticError.Path = path + "/@" + CommonPaths.Language;
                        }
                        else if (string.IsNullOrWhiteSpace(path))
                        {
                            semanticError.Path = groupPath + "/@" + CommonPaths.Language;
                        }
                        else
                        {
                            semanticError.Path = groupPath + "/" + path + "/@" + CommonPaths.Language;
                        }

                        MessageWrapper.AddResult(semanticError);
                    }
                }
                else
                {
                    // Same path building as the missing case; only the error code differs.
                    if (!string.IsNullOrEmpty(language))
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "C002";
                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        if (string.IsNullOrWhiteSpace(groupPath))
                        {
                            semanticError.Path = path + "/@" + CommonPaths.Language;
                        }
                        else if (string.IsNullOrWhiteSpace(path))
                        {
                            semanticError.Path = groupPath + "/@" + CommonPaths.Language;
                        }
                        else
                        {
                            semanticError.Path = groupPath + "/" + path + "/@" + CommonPaths.Language;
                        }

                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        // Check Items with "language" attribute
        private protected void Rule_C002_ItemsCheck(XmlDocument document, XPath xPath, string itemsPath, string elementPath)
        {
            NodeList itemList = (NodeList)xPath.Evaluate(itemsPath, document, XPathConstants.NODESET);
            for (var i = 0; i < itemList.GetLength(); i++)
            {
                Node item = itemList.Item(i);
                Node element = (Node)xPath.Evaluate(elementPath, item, XPathConstants.NODE);
                if (element != null && !string.IsNullOrEmpty(element.GetTextContent()))
                {
                    string language = element.XPathNavigator.GetAttribute(CommonPaths.Language, string.Empty);
                    if (string.IsNullOrEmpty(language))
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "C002";
                        semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                        semanticError.Path = $"{itemsPath}[{i}]/{elementPath}/@{CommonPaths.Language}";
                        semanticError.Message = string.Format(BaseRules.ErrorMessage.RequiredAttribute, "Kod elementu");
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        // Check traders with "language" attribute
        private protected void Rule_C002_TradersCheck(XmlDocument document, XPath xPath, List<string> tradersList)
        {
            foreach (string p in tradersList)
            {
                // Starts false for the single-trader branch. The collection branch resets it for
                // each trader, so one trader's details cannot make the next trader's attribute
                // required.
                bool traderDetailsProvided = false;
                // If path points to collection of traders
                if (p.EndsWith("/"))
                {
                    // The trailing slash is only a marker. It is stripped before evaluation and
                    // again when the path is passed on as groupPath.
                    NodeList tradersList2 = (NodeList)xPath.Evaluate(p.Substring(0, p.Length - 1), document, XPathConstants.NODESET);
                    for (var i = 0; i < tradersList2.GetLength(); i++)
                    {
                        traderDetailsProvided = false;
                        Node trader = tradersList2.Item(i);
                        // Details are looked up relative to the trader node. A missing detail is
                        // expected to come back as null, which the test below tolerates.
                        NodeList details = new NodeList
                        {
                            (Node)xPath.Evaluate(CommonPaths.TraderName, trader, XPathConstants.NODE),
                            (Node)xPath.Evaluate(CommonPaths.StreetName, trader, XPathConstants.NODE),
                            (Node)xPath.Evaluate(CommonPaths.StreetNumber, trader, XPathConstants.NODE),
                            (Node)xPath.Evaluate(CommonPaths.Postcode, trader, XPathConstants.NODE),
                            (Node)xPath.Evaluate(CommonPaths.City, trader, XPathConstants.NODE)
                        };
                        foreach (Node detail in details)
                        {
                            if (detail != null && !string.IsNullOrEmpty(detail.GetTextContent()))
                            {
                                traderDetailsProvided = true;
                            }
                        }

                        if (traderDetailsProvided)
                        {
                            // No document is passed, so Rule_C002_ItemCheck takes the trader node
                            // itself as the item, and the stripped collection path becomes
                            // groupPath.
                            Rule_C002_ItemCheck(null, xPath, trader, "", p.Substring(0, p.Length - 1), true);
                        }
                        else
                        {
                            Rule_C002_ItemCheck(null, xPath, trader, "", p.Substring(0, p.Length - 1), false);
                        }
                    }
                }
                else
                {
                    // Single-trader form. The details are evaluated as absolute paths built from
                    // p. The document is passed on, so Rule_C002_ItemCheck finds the trader again
                    // from the root by p.
                    NodeList details = new NodeList
                    {
                        (Node)xPath.Evaluate(p + "/" + CommonPaths.TraderName, document, XPathConstants.NODE),
                        (Node)xPath.Evaluate(p + "/" + CommonPaths.StreetName, document, XPathConstants.NODE),
                        (Node)xPath.Evaluate(p + "/" + CommonPaths.StreetNumber, document, XPathConstants.NODE),
                        (Node)xPath.Evaluate(p + "/" + CommonPaths.Postcode, document, XPathConstants.NODE),
                        (Node)xPath.Evaluate(p + "/" + CommonPaths.City, document, XPathConstants.NODE)
                    };
                    foreach (Node detail in details)
                    {
                        if (detail != null && !string.IsNullOrEmpty(detail.GetTextContent()))
                        {
                            traderDetailsProvided = true;
                        }
                    }
                    if (traderDetailsProvided)
                    {
                        Rule_C002_ItemCheck(document, xPath, null, p, null, true);
                    }
                    else
                    {
                        Rule_C002_ItemCheck(document, xPath, null, p, null, false);
                    }
                }
            }
        }

        /// <summary>
        /// Per body record, an excise code that is unknown on the given date yields
        /// INEXISTENT_ENTITY. For a known product, degree Plato is forbidden when the product says
        /// it does not apply. It is required when it applies and the national-administration flag
        /// is set for either the dispatch or the destination member state. If it applies but
        /// neither flag is set, neither presence nor absence is reported. Indexes are zero-based.
        /// </summary>
        private protected void Rule_C048_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyList, string path, string msOfDispatch, string msOfDestination)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node body = bodyList.Item(i);
                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, body, XPathConstants.STRING);

                RefeProd prod = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                if (prod == null)
                {
                    SemanticError semanticError = new SemanticError
                    {
                        RuleName = "C048",
                        SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                        Path = $"{path}[{i}]/{CommonPaths.ExciseProductCode}",
                        FoundValue = exciseProductCode,
                        Message = string.Format(BaseRules.ErrorMessage.InexistentProduct, exciseProductCode)
                    };
                    MessageWrapper.AddResult(semanticError);
                }
                else
                {
                    bool degreePlatoExists = (bool)xPath.Evaluate(CommonPaths.DegreePlato, body, XPathConstants.BOOLEAN);
                    bool calculatedDegreePerMSOfDispatch = refDataHelper.IsNationalAdministrationDegreePlatoValid(msOfDispatch, dateOfPreparation);
                    bool calculatedDegreePerMSOfDestination = refDataHelper.IsNationalAdministrationDegreePlatoValid(msOfDestination, dateOfPreparation);

                    // Product applicability decides first: when the product excludes degree Plato,
                    // the member-state flags play no part in the outcome.
                    if (!prod.GetDegreePlatoApplicability())
                    {
                        if (degreePlatoExists)
                        {
                            SemanticError semanticError = new SemanticError
                            {
                                RuleName = "C048",
                                SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                                Path = $"{path}[{i}]/{CommonPaths.DegreePlato}",
                                Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Stopień Plato", exciseProductCode)
                            };
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    else if ((calculatedDegreePerMSOfDispatch || calculatedDegreePerMSOfDestination) && !degreePlatoExists)
                    {
                        SemanticError semanticError = new SemanticError
                        {
                            RuleName = "C048",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{path}[{i}]/{CommonPaths.DegreePlato}",
                            Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, "Stopień Plato", exciseProductCode)
                        };
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as Rule_C048_ItemsCheck, but for density, with two differences. Path indexes
        /// here are one-based. Density is required whenever the product says it applies and
        /// forbidden otherwise, with no member-state condition.
        /// </summary>
        private protected void Rule_C049_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node body = bodyList.Item(i);
                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, body, XPathConstants.STRING);

                RefeProd prod = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                if (prod == null)
                {
                    SemanticError semanticError = new SemanticError
                    {
                        RuleName = "C049",
                        SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                        Path = $"{path}[{i + 1}]/{CommonPaths.ExciseProductCode}",
                        FoundValue = exciseProductCode,
                        Message = string.Format(BaseRules.ErrorMessage.InexistentProduct, exciseProductCode)
                    };
                    MessageWrapper.AddResult(semanticError);
                }
                else
                {
                    // O100 and N100 skip the density check entirely, although they still had to
                    // exist as products above.
                    if (exciseProductCode != "O100" && exciseProductCode != "N100")
                    {
                        bool densityExists = (bool)xPath.Evaluate(CommonPaths.Density, body, XPathConstants.BOOLEAN);
                        if (!prod.GetDensityApplicability())
                        {
                            if (densityExists)
                            {
                                SemanticError semanticError = new SemanticError
                                {
                                    RuleName = "C049",
                                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                                    Path = $"{path}[{i + 1}]/{CommonPaths.Density}",
                                    Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Gęstość", exciseProductCode)
                                };
                                MessageWrapper.AddResult(semanticError);
                            }
                        }
                        else
                        {
                            if (!densityExists)
                            {
                                SemanticError semanticError = new SemanticError
                                {
                                    RuleName = "C049",
                                    SemanticErrorCode = SemanticErrorCode.MISSING,
                                    Path = $"{path}[{i + 1}]/{CommonPaths.Density}",
                                    Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, "Gęstość", exciseProductCode)
                                };
                                MessageWrapper.AddResult(semanticError);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the shortage-or-excess indicator and the observed quantity in step on each node. A
        /// present indicator requires the observed shortage or excess; an absent indicator forbids
        /// it. Only presence is tested, not values, and indexes are zero-based.
        /// </summary>
        private protected void Rule_C067_ItemsCheck(XPath xPath, NodeList nodeList, string path)
        {
            for (int i = 0; i < nodeList.GetLength(); i++)
            {
                Node body = nodeList.Item(i);
                bool observedShortageOrExcess = (bool)xPath.Evaluate(CommonPaths.ObservedShortageOrExcess, body, XPathConstants.BOOLEAN);

                if ((bool)xPath.Evaluate(CommonPaths.IndicatorOfShortageOrExcess, body, XPathConstants.BOOLEAN))
                {
                    if (!observedShortageOrExcess)
                    {
                        SemanticError semanticError = new SemanticError
                        {
                            RuleName = "C067",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{path}[{i}]/{CommonPaths.ObservedShortageOrExcess}",
                            Message = "Pole jest wymagane jeżeli podano wskaźnik w polu 'Niedobór lub nadwyżka'."
                        };
                        MessageWrapper.AddResult(semanticError);
                    }
                }
                else
                {
                    if (observedShortageOrExcess)
                    {
                        SemanticError semanticError = new SemanticError
                        {
                            RuleName = "C067",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = $"{path}[{i}]/{CommonPaths.ObservedShortageOrExcess}",
                            Message = "Pole nie ma zastosowania jeżeli nie ustawiono wskaźnika w polu 'Niedobór lub nadwyżka'."
                        };
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// For each package of each body record, looks up the packaging kind for the date. Unknown
        /// kinds give INEXISTENT_ENTITY. Countable kinds require a number of packages, and
        /// non-countable kinds forbid it. Both levels of the path use zero-based indexes. As in
        /// Rule_BC17_ItemsCheck, each package must contain a kind-of-packages element, because its
        /// text is read from the node directly.
        /// </summary>
        private protected void Rule_C073_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node body = bodyList.Item(i);
                NodeList packageList = (NodeList)xPath.Evaluate(CommonPaths.Package, body, XPathConstants.NODESET);
                for (int j = 0; j < packageList.GetLength(); j++)
                {
                    Node package = packageList.Item(j);
                    string packageCode = ((Node)xPath.Evaluate(CommonPaths.KindOfPackages, package, XPathConstants.NODE)).GetTextContent();
                    RefePackaging refePackaging = refDataHelper.GetRefePackaging(packageCode, dateOfPreparation);
                    if (refePackaging == null)
                    {
                        SemanticError semanticError = new SemanticError
                        {
                            RuleName = "C073",
                            SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                            Path = $"{path}[{i}]/{CommonPaths.Package}[{j}]/{CommonPaths.KindOfPackages}",
                            Message = $"Rodzaj opakowania '{packageCode}' nie istnieje."
                        };
                        MessageWrapper.AddResult(semanticError);
                    }
                    else
                    {
                        bool countableFlag = refePackaging.CountableFlag();
                        bool numberOfPackages = (bool)xPath.Evaluate(CommonPaths.NumberOfPackages, package, XPathConstants.BOOLEAN);
                        // Example: a countable kind with no number-of-packages element gives
                        // MISSING; a non-countable kind with one gives NOT_SUPPORTED_HERE.
                        // Combinations that match add nothing.
                        if (countableFlag && !numberOfPackages)
                        {
                            SemanticError semanticError = new SemanticError
                            {
                                RuleName = "C073",
                                SemanticErrorCode = SemanticErrorCode.MISSING,
                                Path = $"{path}[{i}]/{CommonPaths.Package}[{j}]/{CommonPaths.NumberOfPackages}",
                                Message = $"Rodzaj opakowania '{packageCode}' wymaga uzupełnienia pola 'Liczba opakowań'."
                            };
                            MessageWrapper.AddResult(semanticError);
                        }
                        else
                        {
                            if (!countableFlag && numberOfPackages)
                            {
                                SemanticError semanticError = new SemanticError
                                {
                                    RuleName = "C073",
                                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                                    Path = $"{path}[{i}]/{CommonPaths.Package}[{j}]/{CommonPaths.NumberOfPackages}",
                                    Message = $"Rodzaj opakowania '{packageCode}' nie może posiadać uzupełnionego pola 'Liczba opakowań'."
                                };

                                MessageWrapper.AddResult(semanticError);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A refused quantity on a body node is allowed only when the global conclusion is "4" or
        /// the shortage-or-excess indicator is present; otherwise the node gets NOT_SUPPORTED_HERE
        /// with a zero-based index. Example: conclusion "2", refused quantity present and no
        /// indicator gives an error; conclusion "4" never does. globalConclusion must not be null,
        /// since Equals is called on it.
        /// </summary>
        private protected void Rule_C095_ItemsCheck(XPath xPath, NodeList nodeList, string globalConclusion, string bodyRoRPath)
        {
            for (int i = 0; i < nodeList.GetLength(); i++)
            {
                Node body = nodeList.Item(i);
                bool indicatorOfShortageOrExcess = (bool)xPath.Evaluate(CommonPaths.IndicatorOfShortageOrExcess, body, XPathConstants.BOOLEAN);

                if ((bool)xPath.Evaluate(CommonPaths.RefusedQuantity, body, XPathConstants.BOOLEAN) 
                    && (!globalConclusion.Equals("4")) && !indicatorOfShortageOrExcess)
                {
                    SemanticError semanticError = new SemanticError
                    {
                        RuleName = "C095",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{bodyRoRPath}[{i}]/{CommonPaths.RefusedQuantity}",
                        Message = $"Pole nie ma zastosowania jeżeli kod ogólnych wyników odbioru ma wartość inną niż 4 i nie ustawiono wskaźnika 'Niedobór lub nadwyżka'."
                    };
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Ties a field's presence to the sender. When the sender is NDEA, the path must select
        /// something (MISSING otherwise). When it is not, the path must select nothing
        /// (NOT_SUPPORTED_HERE otherwise). Message text is set only when fieldName is non-blank, so
        /// calls without it produce errors with no message.
        /// </summary>
        private protected void Rule_C149_ItemCheck(XmlDocument document, XPath xPath, bool isSenderNDEA, string path, string fieldName = null)
        {
            bool pathValue = (bool)xPath.Evaluate(path, document, XPathConstants.BOOLEAN);
            if (isSenderNDEA && !pathValue)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "C149";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = path;
                if (!string.IsNullOrWhiteSpace(fieldName))
                {
                    semanticError.Message = string.Format(ErrorMessage.RequiredField, fieldName);
                }

                MessageWrapper.AddResult(semanticError);
            }
            else
            {
                if (!isSenderNDEA && pathValue)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C149";
                    semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    semanticError.Path = path;
                    if (!string.IsNullOrWhiteSpace(fieldName))
                    {
                        semanticError.Message = string.Format(ErrorMessage.EmcsOnlyField, fieldName);
                    }

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// A null list means there is nothing to check. For each transport detail item, unit code
        /// "5" forbids the identity of transport units. Any other value, including an absent code,
        /// requires it. Indexes are zero-based.
        /// </summary>
        private protected void Rule_C156_ItemsCheck(XPath xPath, NodeList transportDetailsList, string transportDetailsPath)
        {
            if (transportDetailsList != null)
            {
                for (int i = 0; i < transportDetailsList.Count; i++)
                {
                    Node transportDetailsItem = transportDetailsList[i];
                    string transportUnitCode = (string)xPath.Evaluate(CommonPaths.TransportUnitCode, transportDetailsItem, XPathConstants.STRING);
                    bool identityOfTransportUnitsExists = (bool)xPath.Evaluate(CommonPaths.IdentityOfTransportUnits, transportDetailsItem, XPathConstants.BOOLEAN);
                    // An ordinal comparison with the literal "5", so a code such as "05" counts as
                    // different.
                    if ("5".Equals(transportUnitCode) && identityOfTransportUnitsExists)
                    {
                        SemanticError semanticError = new SemanticError
                        {
                            RuleName = "C156",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = $"{transportDetailsPath}[{i}]/{CommonPaths.IdentityOfTransportUnits}",
                            Message = "Pole 'Oznaczenie jednostek transportowych' nie może być uzupełnione gdy wartość pola 'Kod jednostki transportowej' wynosi '5'"
                        };
                        MessageWrapper.AddResult(semanticError);
                    }
                    else if (!"5".Equals(transportUnitCode) && !identityOfTransportUnitsExists)
                    {
                        SemanticError semanticError = new SemanticError
                        {
                            RuleName = "C156",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{transportDetailsPath}[{i}]/{CommonPaths.IdentityOfTransportUnits}",
                            Message = "Pole 'Oznaczenie jednostek transportowych' musi być uzupełnione gdy wartość pola 'Kod jednostki transportowej' jest rożna od '5'"
                        };
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Decides from the destination type code whether the customs-office element and the trader
        /// element may or must appear; the caller passes both presence flags and both paths. "2"
        /// and "8": both are forbidden. "3" and "5": customs is forbidden and the trader is not
        /// checked. "6": customs is required and the trader forbidden. Any other code, including
        /// null or empty, falls to default: customs forbidden, trader required. None of these
        /// errors carries message text.
        /// </summary>
        private protected void Rule_C164_ItemCheck(string destinationTypeCode, bool customsExists, string customsPath, bool traderExists, string traderPath)
        {
            switch (destinationTypeCode)
            {
                case "2":
                case "8":
                    if (customsExists)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "C164";
                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError.Path = customsPath;
                        MessageWrapper.AddResult(semanticError);
                    }
                    if (traderExists)
                    {
                        SemanticError semanticError2 = new SemanticError();
                        semanticError2.RuleName = "C164";
                        semanticError2.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError2.Path = traderPath;
                        MessageWrapper.AddResult(semanticError2);
                    }
                    break;
                case "3":
                case "5":
                    if (customsExists)
                    {
                        SemanticError semanticError3 = new SemanticError();
                        semanticError3.RuleName = "C164";
                        semanticError3.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError3.Path = customsPath;
                        MessageWrapper.AddResult(semanticError3);
                    }
                    break;
                case "6":
                    if (!customsExists)
                    {
                        SemanticError semanticError5 = new SemanticError();
                        semanticError5.RuleName = "C164";
                        semanticError5.SemanticErrorCode = SemanticErrorCode.MISSING;
                        semanticError5.Path = customsPath;
                        MessageWrapper.AddResult(semanticError5);
                    }
                    if (traderExists)
                    {
                        SemanticError semanticError6 = new SemanticError();
                        semanticError6.RuleName = "C164";
                        semanticError6.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError6.Path = traderPath;
                        MessageWrapper.AddResult(semanticError6);
                    }
                    break;
                default:
                    if (customsExists)
                    {
                        SemanticError semanticError7 = new SemanticError();
                        semanticError7.RuleName = "C164";
                        semanticError7.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError7.Path = customsPath;
                        MessageWrapper.AddResult(semanticError7);
                    }
                    if (!traderExists)
                    {
                        SemanticError semanticError8 = new SemanticError();
                        semanticError8.RuleName = "C164";
                        semanticError8.SemanticErrorCode = SemanticErrorCode.MISSING;
                        semanticError8.Path = traderPath;
                        MessageWrapper.AddResult(semanticError8);
                    }
                    break;
            }
        }

        /// <summary>
        /// The same idea as Rule_C164_ItemCheck with a different table. "1", "4", "9", "10":
        /// customs forbidden, trader required. "2", "3", "5": customs forbidden only. "6": customs
        /// required, trader forbidden. "8", "11": both forbidden. There is no default branch, so
        /// any other code, null included, adds no error, unlike C164 where unlisted codes still
        /// require a trader.
        /// </summary>
        private protected void Rule_C165_ItemCheck(string destinationTypeCode, bool customsExists, string customsPath, bool traderExists, string traderPath)
        {
            switch (destinationTypeCode)
            {
                case "1":
                case "4":
                case "9":
                case "10":
                    if (customsExists)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "C165";
                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError.Path = customsPath;
                        MessageWrapper.AddResult(semanticError);
                    }
                    if (!traderExists)
                    {
                        SemanticError semanticError2 = new SemanticError();
                        semanticError2.RuleName = "C165";
                        semanticError2.SemanticErrorCode = SemanticErrorCode.MISSING;
                        semanticError2.Path = traderPath;
                        MessageWrapper.AddResult(semanticError2);
                    }
                    break;
                case "2":
                case "3":
                case "5":
                    if (customsExists)
                    {
                        SemanticError semanticError3 = new SemanticError();
                        semanticError3.RuleName = "C165";
                        semanticError3.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError3.Path = customsPath;
                        MessageWrapper.AddResult(semanticError3);
                    }
                    break;
                case "6":
                    if (!customsExists)
                    {
                        SemanticError semanticError5 = new SemanticError();
                        semanticError5.RuleName = "C165";
                        semanticError5.SemanticErrorCode = SemanticErrorCode.MISSING;
                        semanticError5.Path = customsPath;
                        MessageWrapper.AddResult(semanticError5);
                    }
                    if (traderExists)
                    {
                        SemanticError semanticError6 = new SemanticError();
                        semanticError6.RuleName = "C165";
                        semanticError6.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError6.Path = traderPath;
                        MessageWrapper.AddResult(semanticError6);
                    }
                    break;
                case "8":
                case "11":
                    if (customsExists)
                    {
                        SemanticError semanticError7 = new SemanticError();
                        semanticError7.RuleName = "C165";
                        semanticError7.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError7.Path = customsPath;
                        MessageWrapper.AddResult(semanticError7);
                    }
                    if (traderExists)
                    {
                        SemanticError semanticError8 = new SemanticError();
                        semanticError8.RuleName = "C165";
                        semanticError8.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError8.Path = traderPath;
                        MessageWrapper.AddResult(semanticError8);
                    }
                    break;
            }
        }

        /// <summary>
        /// Decides whether the additional-quantity field applies by asking the product, given
        /// density, the two fuel-oil colouring flags, the fuel type and the zero-rate flag. A null
        /// product only yields INEXISTENT_ENTITY. Not applicable and present gives
        /// NOT_SUPPORTED_HERE. Applicable and absent gives MISSING. Applicable and present requires
        /// a value that parses and is not zero. Error paths join path directly to the element name,
        /// so path is expected to end with a separator.
        /// </summary>
        private protected void RulePL_AdditionalQuantity_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string prodCode, string density
            , string notColouredRedAndMarkedFuelOils, string notColouredBlueAndMarkedFuelOils, string fuelType, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_AdditionalQuantity",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    FoundValue = prodCode,
                    Message = string.Format(BaseRules.ErrorMessage.InexistentProduct, prodCode)
                });
                return;
            }

            bool additionalQuantityExists = (bool)xPath.Evaluate(CommonPaths.AdditionalQuantity, node, XPathConstants.BOOLEAN);

            // RefeProd decides applicability entirely from the values the caller passes; this
            // method does not read those fields from the node.
            if (!prod.GetAdditionalQuantityApplicability(density, notColouredRedAndMarkedFuelOils, notColouredBlueAndMarkedFuelOils, fuelType, zeroRatedExciseTax))
            {
                if (additionalQuantityExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_AdditionalQuantity",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.AdditionalQuantity}",
                        Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Ilość wyrobu w dodatkowej jednostce miary", prodCode)
                    });
                    return;
                }
            }
            else
            {
                if (!additionalQuantityExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_AdditionalQuantity",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = $"{path}{CommonPaths.AdditionalQuantity}",
                        Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, "Ilość wyrobu w dodatkowej jednostce miary", prodCode)
                    });
                    return;
                }

                string additionalQuantity = (string)xPath.Evaluate(CommonPaths.AdditionalQuantity, node, XPathConstants.STRING);
                // Parse failures from the converter are caught and reported as
                // INCORRECT_CODE_VALUE without message text. A value that parses to zero gets the
                // zero-value message instead.
                try
                {
                    if (TypeConverter.ParseDecimal(additionalQuantity) == 0)
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_AdditionalQuantity",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = $"{path}{CommonPaths.AdditionalQuantity}",
                            FoundValue = additionalQuantity,
                            Message = string.Format(BaseRules.ErrorMessage.ValueCantBeZero, "Ilość wyrobu w dodatkowej jednostce miary")
                        });
                    }
                }
                catch (Exception)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_AdditionalQuantity",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = $"{path}{CommonPaths.AdditionalQuantity}",
                        FoundValue = additionalQuantity
                    });
                }
            }
        }
        
        /// <summary>
        /// A zero-rated item (flag "1") is treated like a product without alcoholic strength, so
        /// the field must be absent. Otherwise the product decides: applicable requires the field,
        /// not applicable forbids it. Only presence is tested, and a null product ends the check
        /// after INEXISTENT_ENTITY.
        /// </summary>
        private protected void RulePL_AlcoholicStrengthByVolumeInPercentage_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string prodCode, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_AlcoholicStrengthByVolumeInPercentage",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}/{CommonPaths.ExciseProductCode}",
                    FoundValue = prodCode
                });
                return;
            }

            bool alcoholicStrengthExists = (bool)xPath.Evaluate(CommonPaths.AlcoholicStrengthByVolumeInPercentage, node, XPathConstants.BOOLEAN);

            if (zeroRatedExciseTax == "1" || !prod.GetAlcoholicStrengthApplicability())
            {
                if (alcoholicStrengthExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_AlcoholicStrengthByVolumeInPercentage",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.AlcoholicStrengthByVolumeInPercentage}"
                    });
                    return;
                }
            }
            else if (!alcoholicStrengthExists)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_AlcoholicStrengthByVolumeInPercentage",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = $"{path}{CommonPaths.AlcoholicStrengthByVolumeInPercentage}"
                });
            }
        }

        /// <summary>
        /// After the product-existence check, E200 is exempt and nothing more is checked for it.
        /// For other products, the product's answer for the given CN code and zero-rate flag makes
        /// the biofuel-quality field required or forbidden.
        /// </summary>
        private protected void RulePL_BiofuelContentMeetsQualityRequirements_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string prodCode, string cnCode, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_BiofuelContentMeetsQualityRequirements",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    Message = string.Format(BaseRules.ErrorMessage.InexistentProduct, prodCode),
                    FoundValue = prodCode
                });
                return;
            }

            bool biofuelContentMeetsQualityRequirementsExists = (bool)xPath.Evaluate(CommonPaths.BiofuelContentMeetsQualityRequirements, node, XPathConstants.BOOLEAN);

            if (prodCode != "E200")
            {
                if (!prod.GetBiofuelContentMeetsQualityRequirementsApplicability(cnCode, zeroRatedExciseTax))
                {
                    if (biofuelContentMeetsQualityRequirementsExists)
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_BiofuelContentMeetsQualityRequirements",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = $"{path}{CommonPaths.BiofuelContentMeetsQualityRequirements}",
                            Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Biokomponenty oraz paliwo spełnia normy jakościowe", prodCode)
                        });
                        return;
                    }
                }
                else if (!biofuelContentMeetsQualityRequirementsExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_BiofuelContentMeetsQualityRequirements",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = $"{path}{CommonPaths.BiofuelContentMeetsQualityRequirements}",
                        Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, "Biokomponenty oraz paliwo spełnia normy jakościowe", prodCode)
                    });
                }
            }
        }

        /// <summary>
        /// Checks the two disposable-device fields of a report-of-receipt node. They apply only to
        /// T002, and only when the caller passes a declared quantity of disposable devices. Each
        /// must then follow its general counterpart: observed device shortage or excess follows the
        /// general observed shortage or excess, and refused devices follow the general refused
        /// quantity. Neither may exceed the declared device quantity, and the observed value is
        /// compared only under indicator "S". prodCode must not be null, since Equals is called on
        /// it.
        /// </summary>
        private protected void RulePL_818_BodyReportOfReceiptDisposableDevices_ItemCheck(XPath xPath, Node node,
            string path, string prodCode, string quantityOfDisposableDevicesString)
        {
            bool observedShortageOrExcessOfDisposableDevices = (bool)xPath.Evaluate(CommonPaths.ObservedShortageOrExcessOfDisposableDevices, node, XPathConstants.BOOLEAN);
            bool refusedQuantityOfDisposableDevices = (bool)xPath.Evaluate(CommonPaths.RefusedQuantityOfDisposableDevices, node, XPathConstants.BOOLEAN);

            // Any product other than T002 may carry neither field. Each present field is reported
            // separately and the method ends.
            if (!prodCode.Equals("T002"))
            {
                if (observedShortageOrExcessOfDisposableDevices)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.ObservedShortageOrExcessOfDisposableDevices}",
                        Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Stwierdzony niedobór lub nadwyżka urządzeń jednorazowych", prodCode)
                    });
                }
                if (refusedQuantityOfDisposableDevices)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.RefusedQuantityOfDisposableDevices}",
                        Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Ilość nieprzyjętych urządzeń jednorazowych", prodCode)
                    });
                }
                return;
            }

            // For T002 with no declared device quantity (null, empty or whitespace), both fields
            // are forbidden in the same way and the method ends there.
            if (string.IsNullOrWhiteSpace(quantityOfDisposableDevicesString))
            {
                if (observedShortageOrExcessOfDisposableDevices)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.ObservedShortageOrExcessOfDisposableDevices}",
                        Message = "Pole 'Stwierdzony niedobór lub nadwyżka urządzeń jednorazowych' nie może być wypełnione, ponieważ w pozycji nie zadeklarowano ilości urządzeń jednorazowych."
                    });
                }
                if (refusedQuantityOfDisposableDevices)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.RefusedQuantityOfDisposableDevices}",
                        Message = "Pole 'Ilość nieprzyjętych urządzeń jednorazowych' nie może być wypełnione, ponieważ w pozycji nie zadeklarowano ilości urządzeń jednorazowych."
                    });
                }
                return;
            }

            // Parsed outside any try block, so a value the converter rejects raises out of this
            // method instead of becoming a SemanticError.
            decimal quantityOfDisposableDevices = TypeConverter.ParseDecimal(quantityOfDisposableDevicesString);

            bool observedShortageOrExcess = (bool)xPath.Evaluate(CommonPaths.ObservedShortageOrExcess, node, XPathConstants.BOOLEAN);
            // The three branches are exclusive, so the observed-devices field gets at most one
            // error. Example: 10 declared devices, observed shortage or excess present, indicator
            // "S" and 12 observed devices give INCORRECT_CODE_VALUE, since 12 > 10. With any other
            // indicator the amounts are not compared.
            if (!observedShortageOrExcess && observedShortageOrExcessOfDisposableDevices)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = $"{path}{CommonPaths.ObservedShortageOrExcessOfDisposableDevices}",
                    Message = "Pole 'Stwierdzony niedobór lub nadwyżka urządzeń jednorazowych' nie może być wypełnione, jeżeli nie ustawiono wskaźnika w polu 'Niedobór lub nadwyżka'."
                });
            }
            else if (observedShortageOrExcess && !observedShortageOrExcessOfDisposableDevices)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = $"{path}{CommonPaths.ObservedShortageOrExcessOfDisposableDevices}",
                    Message = "Pole 'Stwierdzony niedobór lub nadwyżka urządzeń jednorazowych' musi być wypełnione, jeżeli podano wskaźnik w polu 'Niedobór lub nadwyżka'."
                });
            }
            else if (observedShortageOrExcess && observedShortageOrExcessOfDisposableDevices
                && ((string)xPath.Evaluate(CommonPaths.IndicatorOfShortageOrExcess, node, XPathConstants.STRING)).Equals("S")
                && TypeConverter.ParseDecimal((string)xPath.Evaluate(CommonPaths.ObservedShortageOrExcessOfDisposableDevices, node, XPathConstants.STRING)) > quantityOfDisposableDevices)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                    Path = $"{path}{CommonPaths.ObservedShortageOrExcessOfDisposableDevices}",
                    Message = "Ilość w polu 'Stwierdzony niedobór lub nadwyżka urządzeń jednorazowych' przy niedoborze nie może być większa niż zadeklarowana ilość urządzeń jednorazowych w pozycji w dokumencie."
                });
            }

            // Refused devices are checked independently of the observed-devices result, so one
            // node can get an error from each block. Example: refused quantity present, 11 refused
            // devices and 10 declared give INCORRECT_CODE_VALUE; no indicator condition applies
            // here.
            bool refusedQuantityExists = (bool)xPath.Evaluate(CommonPaths.RefusedQuantity, node, XPathConstants.BOOLEAN);

            if (!refusedQuantityExists && refusedQuantityOfDisposableDevices)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = $"{path}{CommonPaths.RefusedQuantityOfDisposableDevices}",
                    Message = "Pole 'Ilość nieprzyjętych urządzeń jednorazowych' nie może być wypełnione, jeżeli nie zadeklarowano wartości w polu 'Ilość nieprzyjęta'."
                });
            }
            else if (refusedQuantityExists && !refusedQuantityOfDisposableDevices)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = $"{path}{CommonPaths.RefusedQuantityOfDisposableDevices}",
                    Message = "Pole 'Ilość nieprzyjętych urządzeń jednorazowych' musi być wypełnione, jeżeli zadeklarowano wartość w polu 'Ilość nieprzyjęta'."
                });
            }
            else if (refusedQuantityExists && refusedQuantityOfDisposableDevices
                && TypeConverter.ParseDecimal((string)xPath.Evaluate(CommonPaths.RefusedQuantityOfDisposableDevices, node, XPathConstants.STRING)) > quantityOfDisposableDevices)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                    Path = $"{path}{CommonPaths.RefusedQuantityOfDisposableDevices}",
                    Message = "Ilość w polu 'Ilość nieprzyjętych urządzeń jednorazowych' nie może być większa niż zadeklarowana ilość urządzeń jednorazowych w pozycji w dokumencie."
                });
            }
        }

        /// <summary>
        /// Compares the delivery time with the dispatch time from Context.Document, which must be
        /// set. Delivery at or before dispatch gives the first message. Otherwise, delivery later
        /// than the local current time (DateTime.Now) gives the second. At most one error is added.
        /// DateTime.Parse uses the current culture, and an unparsable string throws.
        /// </summary>
        private protected void RulePL_DateAndTimeOfDelivery_ItemCheck(string dateAndTimeOfDeliverystring, string dateAndTimeOfDeliveryPath)
        {
            DateTime dateAndTimeOfDelivery = DateTime.Parse(dateAndTimeOfDeliverystring);
            DateTime dateAndTimeOfDispatch = Context.Document.DateAndTimeOfDispatch;
            if (dateAndTimeOfDelivery <= dateAndTimeOfDispatch)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DateAndTimeOfDelivery";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = dateAndTimeOfDeliveryPath;
                semanticError.FoundValue = dateAndTimeOfDeliverystring;
                // The text comes from a keyed message catalogue. Formatting with an empty argument
                // array leaves text without numbered placeholders unchanged and throws
                // FormatException if the text has any. The $DataWyslki token is then replaced by
                // the dispatch time.
                string message1 = new WebMessage().GetWebMessage("PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                message1 = string.Format(message1, new object[] { });
                // The F specifiers drop trailing zeros of the fraction, and drop the decimal point
                // too when the fraction is zero, so a whole-second time ends at the seconds.
                message1 = message1.Replace("$DataWyslki", dateAndTimeOfDispatch.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF"));
                semanticError.Message = message1;
                MessageWrapper.AddResult(semanticError);
            }
            else if (dateAndTimeOfDelivery > DateTime.Now)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DateAndTimeOfDelivery";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = dateAndTimeOfDeliveryPath;
                semanticError.FoundValue = dateAndTimeOfDeliverystring;
                string message2 = new WebMessage().GetWebMessage("PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                message2 = string.Format(message2, new object[] { });
                message2 = message2.Replace("$DataWyslki", dateAndTimeOfDispatch.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF"));
                semanticError.Message = message2;
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// A valid transhipment time must be in the future, after dispatch, and on a day no later
        /// than the expected delivery day. The checks run in that order and stop at the first
        /// failure, so a past time gets the first message even if it is also before dispatch.
        /// Context.Document must be set.
        /// </summary>
        private protected void RulePL_DateAndTimeOfTranshipment_ItemCheck(string dateAndTimeOfTranshipmentstring, string dateAndTimeOfTranshipmentPath)
        {
            DateTime dateAndTimeOfTranshipment = DateTime.Parse(dateAndTimeOfTranshipmentstring);
            DateTime dateOfDispatch = Context.Document.DateAndTimeOfDispatch;
            // Expected delivery is dispatch plus the journey time, and only its date part is used
            // below. Example: with a journey time of exactly 2 days, any time on the second day
            // after dispatch passes and any time on the third day fails.
            DateTime dateOfDelivery = dateOfDispatch.Add(Context.Document.JourneyTimeSpan);
            // The current time here is taken in UTC. DateTime comparisons compare ticks without
            // converting Kind, so the parsed value is compared against UTC as it stands.
            DateTime currentDate = DateTime.UtcNow;
            if (dateAndTimeOfTranshipment <= currentDate)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DateAndTimeOfTranshipment";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = dateAndTimeOfTranshipmentPath;
                semanticError.FoundValue = dateAndTimeOfTranshipmentstring;
                semanticError.Message = string.Format(new WebMessage().GetWebMessage("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path), new object[] { });
                MessageWrapper.AddResult(semanticError);
            }
            else if (dateAndTimeOfTranshipment <= dateOfDispatch)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DateAndTimeOfTranshipment";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = dateAndTimeOfTranshipmentPath;
                semanticError.FoundValue = dateAndTimeOfTranshipmentstring;
                string message = string.Format(new WebMessage().GetWebMessage("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_3", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path), new object[] { });
                message = message.Replace("$DateOfDispatch", dateOfDispatch.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF"));
                semanticError.Message = message;
                MessageWrapper.AddResult(semanticError);
            }
            else if (dateAndTimeOfTranshipment.Date > dateOfDelivery.Date)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DateAndTimeOfTranshipment";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = dateAndTimeOfTranshipmentPath;
                semanticError.FoundValue = dateAndTimeOfTranshipmentstring;
                string message = string.Format(new WebMessage().GetWebMessage("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path), new object[] { });
                message = message.Replace("$DateOfDelivery", dateOfDelivery.Date.ToString("yyyy-MM-dd"));
                semanticError.Message = message;
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// Both strings are parsed as yyyy-MM-dd. A dispatch date after the arrival date gives
        /// message 1. Otherwise, an arrival date after a newly constructed Date gives message 2. At
        /// most one error is added per call.
        /// </summary>
        private protected void RulePL_818_DateOfArrivalOfExciseProducts(string dateOfArrivalOfExciseProductsstring, string dateOfArrivalOfExciseProductsPath, string dateOfDispatchstring, MessageType messageType = MessageType.IE818)
        {
            Date dateOfArrivalOfExciseProducts = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfArrivalOfExciseProductsstring);

            if (new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfDispatchstring).IsAfter(dateOfArrivalOfExciseProducts))
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DateOfArrivalOfExciseProducts";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = dateOfArrivalOfExciseProductsPath;
                semanticError.FoundValue = dateOfArrivalOfExciseProductsstring;
                string message2;
                // The message key is prefixed with the message type name for IE818, DD818 and
                // DD818B (interpolating an enum gives the member name), and with IE818 for any
                // other type. The $DataWyslki token then gets the dispatch string exactly as it
                // was supplied.
                switch (messageType)
                {
                    case MessageType.IE818:
                    case MessageType.DD818:
                        message2 = new WebMessage().GetWebMessage($"{messageType}_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                        break;
                    case MessageType.DD818B:
                        message2 = new WebMessage().GetWebMessage($"{messageType}_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                        break;
                    default:
                        message2 = new WebMessage().GetWebMessage("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                        break;
                }
                message2 = message2.Replace("$DataWyslki", dateOfDispatchstring);
                semanticError.Message = message2;
                MessageWrapper.AddResult(semanticError);
            }
            else if (dateOfArrivalOfExciseProducts.IsAfter(new Date()))
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DateOfArrivalOfExciseProducts";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = dateOfArrivalOfExciseProductsPath;
                semanticError.FoundValue = dateOfArrivalOfExciseProductsstring;
                string message2;
                switch (messageType)
                {
                    case MessageType.IE818:
                    case MessageType.DD818:
                        message2 = new WebMessage().GetWebMessage($"{messageType}_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                        break;
                    case MessageType.DD818B:
                        message2 = new WebMessage().GetWebMessage($"{messageType}_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                        break;
                    default:
                        message2 = new WebMessage().GetWebMessage("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2", semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path);
                        break;
                }
                message2 = message2.Replace("$DataWyslki", dateOfDispatchstring);
                semanticError.Message = message2;
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// A zero-rated item ("1") or a product without degree Plato forbids the field; otherwise
        /// the field is required. Unlike Rule_C048_ItemsCheck, the member states play no part.
        /// </summary>
        private protected void RulePL_DegreePlato_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string prodCode, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_DegreePlato",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    FoundValue = prodCode,
                    Message = string.Format(BaseRules.ErrorMessage.InexistentProduct, prodCode)
                });
                return;
            }

            bool degreeExist = (bool)xPath.Evaluate(CommonPaths.DegreePlato, node, XPathConstants.BOOLEAN);

            if (zeroRatedExciseTax == "1" || !prod.GetDegreePlatoApplicability())
            {
                if (degreeExist)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_DegreePlato",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.DegreePlato}",
                        Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Stopień Plato", prodCode)
                    });
                    return;
                }
            }
            else if (!degreeExist)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_DegreePlato",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = $"{path}{CommonPaths.DegreePlato}",
                    Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, "Stopień Plato", prodCode)
                });
            }
        }

        /// <summary>
        /// For zero-rated items, the fiscal-mark flag may be present but must not have the value
        /// "1". For other items, it is required when the product says fiscal marks apply. A flag
        /// present on a product where fiscal marks do not apply is not reported here.
        /// </summary>
        private protected void RulePL_FiscalMark_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string exciseProductCode, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_FiscalMark",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    FoundValue = exciseProductCode
                });
                return;
            }

            bool fiscalMarkUsedFlagExists = (bool)xPath.Evaluate(CommonPaths.FiscalMarkUsedFlag, node, XPathConstants.BOOLEAN);

            // Under zero rate only the value "1" is rejected; "0" or any other value passes.
            if (zeroRatedExciseTax == "1")
            {
                if (fiscalMarkUsedFlagExists)
                {
                    string fiscalMarkUsedFlag = (string)xPath.Evaluate(CommonPaths.FiscalMarkUsedFlag, node, XPathConstants.STRING);
                    if (fiscalMarkUsedFlag == "1")
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_FiscalMark",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = $"{path}{CommonPaths.FiscalMarkUsedFlag}",
                            Message = $"Pole 'Znaki akcyzy' nie może mieć wartości '1' w przypadku podania stawki zerowej."
                        });
                        return;
                    }
                }
            }
            else if (prod.GetFiscalMarkApplicability() && !fiscalMarkUsedFlagExists)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_FiscalMark",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = $"{path}{CommonPaths.FiscalMarkUsedFlag}",
                    Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, "Znaki akcyzy", exciseProductCode)
                });
            }
        }

        /// <summary>
        /// Fuel type is forbidden when the product, given the zero-rate flag, says it does not
        /// apply. When it applies and the product requires it, it must be present; E600 then
        /// accepts only "1", "2" or "4" and N300 only "2", while other products that require it
        /// accept any value. When it applies but is not required, a present value must be "3".
        /// </summary>
        private protected void RulePL_FuelType_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string exciseProductCode, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_FuelType",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    FoundValue = exciseProductCode
                });
                return;
            }

            bool fuelTypeExists = (bool)xPath.Evaluate(CommonPaths.FuelType, node, XPathConstants.BOOLEAN);
            // Read before the branches. Its value is compared only after presence has been
            // confirmed.
            string fuelType = (string)xPath.Evaluate(CommonPaths.FuelType, node, XPathConstants.STRING);

            if (!prod.GetFuelTypeApplicability(zeroRatedExciseTax))
            {
                if (fuelTypeExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_FuelType",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.FuelType}"
                    });
                    return;
                }
            }
            else
            {
                if (prod.GetFuelTypeRequired())
                {
                    if (!fuelTypeExists)
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_FuelType",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{path}{CommonPaths.FuelType}"
                        });
                        return;
                    }

                    if (exciseProductCode.Equals("E600"))
                    {
                        if (!fuelType.Equals("1") && !fuelType.Equals("2") && !fuelType.Equals("4"))
                        {
                            SemanticError semanticError = new SemanticError
                            {
                                RuleName = "PL_FuelType",
                                SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                                Path = $"{path}{CommonPaths.FuelType}",
                                FoundValue = fuelType
                            };
                            semanticError.Message = new WebMessage().GetWebMessage("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_1", null, fuelType, semanticError.Path);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                    else if (exciseProductCode.Equals("N300"))
                    {
                        if (!fuelType.Equals("2"))
                        {
                            SemanticError semanticError = new SemanticError
                            {
                                RuleName = "PL_FuelType",
                                SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                                Path = $"{path}{CommonPaths.FuelType}",
                                FoundValue = fuelType
                            };
                            semanticError.Message = new WebMessage().GetWebMessage("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_3", null, fuelType, semanticError.Path);
                            MessageWrapper.AddResult(semanticError);
                        }
                    }
                }
                else if (fuelTypeExists && !fuelType.Equals("3"))
                {
                    SemanticError semanticError = new SemanticError
                    {
                        RuleName = "PL_FuelType",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = $"{path}{CommonPaths.FuelType}",
                        FoundValue = fuelType
                    };
                    semanticError.Message = new WebMessage().GetWebMessage("PL_FuelType_FuelType_INCORRECT_CODE_VALUE_2", null, fuelType, semanticError.Path);
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Maximum retail price is required or forbidden purely by the product's applicability,
        /// which also takes the fiscal-mark flag value and the zero-rate flag passed by the caller.
        /// Only presence is tested.
        /// </summary>
        private protected void RulePL_MaxRetailPrice_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string prodCode, string fiscalMarkUsedFlag, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_MaxRetailPrice",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    FoundValue = prodCode
                });
                return;
            }

            bool retailPriceExists = (bool)xPath.Evaluate(CommonPaths.MaxRetailPrice, node, XPathConstants.BOOLEAN);

            if (!prod.GetMaxRetailPriceApplicability(fiscalMarkUsedFlag, zeroRatedExciseTax))
            {
                if (retailPriceExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_MaxRetailPrice",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.MaxRetailPrice}"
                    });
                    return;
                }
            }
            else if (!retailPriceExists)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_MaxRetailPrice",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = $"{path}{CommonPaths.MaxRetailPrice}"
                });
            }
        }
        
        /// <summary>
        /// Handles the red and blue fuel-oil colouring flags; the product decides each flag's
        /// applicability from the CN code and the zero-rate flag. If neither flag applies, any
        /// present flag is forbidden and the method ends. Otherwise, both flags present is one
        /// error; a present flag that does not apply is forbidden; an applicable absent flag is
        /// missing unless the other flag is applicable and present, so one applicable flag is
        /// enough. Last, E440 and E490 check the flag values.
        /// </summary>
        private protected void RulePL_NotColouredAndMarkedFuelOils_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string prodCode, string cnCode, string density, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_NotColouredAndMarkedFuelOils",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    FoundValue = prodCode,
                    Message = string.Format(BaseRules.ErrorMessage.InexistentProduct, prodCode)
                });
                return;
            }

            string notColouredRedFieldName = "Oleje opałowe niepodlegające barwieniu na czerwono i oznaczeniu";
            string notColouredBlueFieldName = "Oleje opałowe niepodlegające barwieniu na niebiesko i oznaczeniu";

            bool notColouredRedExists = (bool)xPath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, node, XPathConstants.BOOLEAN);
            bool notColouredBlueExists = (bool)xPath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, node, XPathConstants.BOOLEAN);

            bool notColouredRedApplicable = prod.GetNotColouredRedAndMarkedFuelOilsApplicability(cnCode, zeroRatedExciseTax);
            bool notColouredBlueApplicable = prod.GetNotColouredBlueAndMarkedFuelOilsApplicability(cnCode, zeroRatedExciseTax);

            if (!notColouredRedApplicable && !notColouredBlueApplicable)
            {
                if (notColouredRedExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_NotColouredAndMarkedFuelOils",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}",
                        Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, notColouredRedFieldName, prodCode)
                    });
                }
                if (notColouredBlueExists)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_NotColouredAndMarkedFuelOils",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}",
                        Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, notColouredBlueFieldName, prodCode)
                    });
                }
                return;
            }

            // Reported on the blue path only. The per-flag checks below still run, so further
            // errors can follow this one.
            if (notColouredRedExists && notColouredBlueExists)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_NotColouredAndMarkedFuelOils",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}",
                    Message = $"Pola '{notColouredRedFieldName}' i '{notColouredBlueFieldName}' nie mogą być wypełnione w tym samym momencie dla tego samego produktu"
                });
            }

            if (!notColouredRedApplicable && notColouredRedExists)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_NotColouredAndMarkedFuelOils",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}",
                    Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, notColouredRedFieldName, prodCode)
                });
            }
            else if (notColouredRedApplicable && !notColouredRedExists)
            {
                // Example: both flags applicable, red absent and blue present gives no MISSING for
                // red. Both applicable and both absent gives MISSING for each.
                if (!(notColouredBlueApplicable && notColouredBlueExists))
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_NotColouredAndMarkedFuelOils",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}",
                        Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, notColouredRedFieldName, prodCode)
                    });
                }
            }

            if (!notColouredBlueApplicable && notColouredBlueExists)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_NotColouredAndMarkedFuelOils",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}",
                    Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, notColouredBlueFieldName, prodCode)
                });
            }
            else if (notColouredBlueApplicable && !notColouredBlueExists)
            {
                if (!(notColouredRedApplicable && notColouredRedExists))
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_NotColouredAndMarkedFuelOils",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}",
                        Message = string.Format(BaseRules.ErrorMessage.RequiredFieldForProduct, notColouredBlueFieldName, prodCode)
                    });
                }
            }

            // Values are read only for present flags. An absent flag becomes empty, which matches
            // neither "0" nor "1" in the local checks.
            string notColouredBlueValue = notColouredBlueExists ?
                (string)xPath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, node, XPathConstants.STRING) : string.Empty;
            string notColouredRedValue = notColouredRedExists ?
                (string)xPath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, node, XPathConstants.STRING) : string.Empty;

            // For E490 only. Each applicable and present flag is compared with the density
            // threshold of 890: a flag of "0" needs density below 890, and a flag of "1" needs 890
            // or more. Example: density 895 with flag "0" gives an error expecting "1"; density
            // 850 with flag "1" gives an error expecting "0"; exactly 890 counts as the upper
            // side. A null parse result for density skips the check, and other flag values are not
            // compared.
            void VerifyDensityForMarkedFuelOils()
            {
                int maxDensityNumer = 890;
                decimal? densityNumber = TypeConverter.ParseDecimalNullable(density);
                if(densityNumber == null)
                {
                    return;
                }
                if (notColouredBlueApplicable && notColouredBlueExists)
                {
                    if (notColouredBlueValue.Equals("0") && (densityNumber >= maxDensityNumer))
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_NotColouredAndMarkedFuelOils",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}",
                            Message = new WebMessage().GetWebMessage("PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE", "1", notColouredBlueValue, $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}"),
                            FoundValue = notColouredBlueValue,
                            ExpectedValue = "1"
                        });
                    }
                    else if (notColouredBlueValue.Equals("1") && (densityNumber < maxDensityNumer))
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_NotColouredAndMarkedFuelOils",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}",
                            Message = new WebMessage().GetWebMessage("PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE_2", "0", notColouredBlueValue, $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}"),
                            FoundValue = notColouredBlueValue,
                            ExpectedValue = "0"
                        });
                    }
                }

                if (notColouredRedApplicable && notColouredRedExists)
                {
                    if (notColouredRedValue.Equals("0") && (densityNumber >= maxDensityNumer))
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_NotColouredAndMarkedFuelOils",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}",
                            Message = new WebMessage().GetWebMessage("PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE", "1", notColouredRedValue, $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}"),
                            FoundValue = notColouredRedValue,
                            ExpectedValue = "1"
                        });
                    }
                    else if (notColouredRedValue.Equals("1") && (densityNumber < maxDensityNumer))
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_NotColouredAndMarkedFuelOils",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}",
                            Message = new WebMessage().GetWebMessage("PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE_2", "0", notColouredRedValue, $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}"),
                            FoundValue = notColouredRedValue,
                            ExpectedValue = "0"
                        });
                    }
                }

            }

            // For E440 only, with expected value "0". Every applicable and present flag whose
            // value differs gets INCORRECT_CODE_VALUE carrying the expected value.
            void VerifyValueForMarkedFuelOils(string expectedValue)
            {
                if (notColouredBlueApplicable && notColouredBlueExists && !notColouredBlueValue.Equals(expectedValue))
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_NotColouredAndMarkedFuelOils",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}",
                        Message = new WebMessage().GetWebMessage("PL_NotColouredAndMarkedFuelOils_NotColouredBlueAndMarkedFuelOils_INCORRECT_CODE_VALUE_3", expectedValue, notColouredBlueValue, $"{path}{CommonPaths.NotColouredBlueAndMarkedFuelOils}"),
                        FoundValue = notColouredBlueValue,
                        ExpectedValue = expectedValue
                    });
                }

                if (notColouredRedApplicable && notColouredRedExists && !notColouredRedValue.Equals(expectedValue))
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_NotColouredAndMarkedFuelOils",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}",
                        Message = new WebMessage().GetWebMessage("PL_NotColouredAndMarkedFuelOils_NotColouredRedAndMarkedFuelOils_INCORRECT_CODE_VALUE_3", expectedValue, notColouredRedValue, $"{path}{CommonPaths.NotColouredRedAndMarkedFuelOils}"),
                        FoundValue = notColouredRedValue,
                        ExpectedValue = expectedValue
                    });
                }
            }

            // The product-specific value checks run last, after all presence errors. Other product
            // codes get no value check.
            if (prodCode == "E440")
            {
                VerifyValueForMarkedFuelOils("0");
            }
            if (prodCode == "E490")
            {
                VerifyDensityForMarkedFuelOils();
            }

        }

        /// <summary>
        /// The quantity of each body record must not be zero. The error path points at the record
        /// itself with a zero-based index, not at the quantity element. Parsing is not guarded
        /// here, so a value the converter rejects raises out of the method.
        /// </summary>
        private protected void RulePL_Quantity_ItemsCheck(XPath xPath, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node record = bodyList.Item(i);
                string value = (string)xPath.Evaluate(CommonPaths.Quantity, record, XPathConstants.STRING);
                if (TypeConverter.ParseDecimal(value) == 0)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_Quantity";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = $"{path}[{i}]";
                    semanticError.FoundValue = value;
                    semanticError.Message = string.Format(BaseRules.ErrorMessage.ValueCantBeZero, "Ilość");
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Checks the field only when it is present. It is forbidden if the product, given the
        /// zero-rate flag, does not accept it; otherwise it must parse to a non-zero number.
        /// Absence is never reported here, even when the field applies. Parse failures are caught
        /// and reported without message text.
        /// </summary>
        private protected void RulePL_QuantityOfDisposableDevices_ItemCheck(XPath xPath, Node node, RefeProd prod, string path, string prodCode, string zeroRatedExciseTax = "0")
        {
            if (prod == null)
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "PL_QuantityOfDisposableDevices",
                    SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                    Path = $"{path}{CommonPaths.ExciseProductCode}",
                    FoundValue = prodCode,
                    Message = string.Format(BaseRules.ErrorMessage.InexistentProduct, prodCode)
                });
                return;
            }

            // Presence gate: nothing is checked when the field is absent.
            if ((bool)xPath.Evaluate(CommonPaths.QuantityOfDisposableDevices, node, XPathConstants.BOOLEAN))
            {
                if (!prod.GetQuantityOfDisposableDevicesApplicability(zeroRatedExciseTax))
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_QuantityOfDisposableDevices",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.QuantityOfDisposableDevices}",
                        Message = string.Format(BaseRules.ErrorMessage.UnsupportedFieldForProduct, "Ilość urządzeń jednorazowych", prodCode)
                    });
                    return;
                }

                string quantityOfDisposableDevices = (string)xPath.Evaluate(CommonPaths.QuantityOfDisposableDevices, node, XPathConstants.STRING);
                try
                {
                    if (TypeConverter.ParseDecimal(quantityOfDisposableDevices) == 0)
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "PL_QuantityOfDisposableDevices",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = $"{path}{CommonPaths.QuantityOfDisposableDevices}",
                            FoundValue = quantityOfDisposableDevices,
                            Message = string.Format(BaseRules.ErrorMessage.ValueCantBeZero, "Ilość urządzeń jednorazowych")
                        });
                    }
                }
                catch (Exception)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_QuantityOfDisposableDevices",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = $"{path}{CommonPaths.QuantityOfDisposableDevices}",
                        FoundValue = quantityOfDisposableDevices
                    });
                }
            }
        }

        /// <summary>
        /// Runs only when the related movement data is loaded and cross-message validation is
        /// enabled. The sender read at senderPath must equal the consignee recipient stored on the
        /// movement, compared as ordinal strings. A null stored recipient skips the check. Both the
        /// expected and the found value are recorded.
        /// </summary>
        private protected void RulePL_Sender_ConsigneeCheck(string senderPath)
        {
            if (Context.Document != null && Context.ValidateWithRelatedMessageAndMovement)
            {
                XmlDocument message = Context.Message;
                string messageSender = (string)taxPathFactory.NewXpath().Evaluate(senderPath, message, XPathConstants.STRING);
                if (this.Context.Document.ConsigneeMsgRecipient != null && this.Context.Document.ConsigneeMsgRecipient != messageSender)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_Sender";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Message = $"Nadawca komunikatu jest niezgodny z podmiotem odbierającym.";
                    semanticError.Path = senderPath;
                    semanticError.FoundValue = messageSender;
                    semanticError.ExpectedValue = this.Context.Document.ConsigneeMsgRecipient;
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// The same check, made against the consignor recipient instead of the consignee.
        /// </summary>
        private protected void RulePL_Sender_ConsignorCheck(string senderPath)
        {
            if (Context.Document != null && Context.ValidateWithRelatedMessageAndMovement)
            {
                XmlDocument message = Context.Message;
                string messageSender = (string)taxPathFactory.NewXpath().Evaluate(senderPath, message, XPathConstants.STRING);
                if (this.Context.Document.ConsignorMsgRecipient != null && this.Context.Document.ConsignorMsgRecipient != messageSender)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_Sender";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Message = $"Nadawca komunikatu jest niezgodny z podmiotem wysyłającym.";
                    semanticError.Path = senderPath;
                    semanticError.FoundValue = messageSender;
                    semanticError.ExpectedValue = this.Context.Document.ConsignorMsgRecipient;
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// Size of producer is only ever forbidden, never required. An error is added when the item
        /// is zero-rated ("1") and the field is present. The single &amp; evaluates both operands,
        /// which here are plain values with no side effects.
        /// </summary>
        private protected void RulePL_SizeOfProducer_ItemCheck(XPath xPath, Node node, string path, string zeroRatedExciseTax = "0")
        {
            bool rateOfDutyid = (bool)xPath.Evaluate(CommonPaths.SizeOfProducer, node, XPathConstants.BOOLEAN);
            if (zeroRatedExciseTax == "1" & rateOfDutyid)
            {
                if (rateOfDutyid)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_SizeOfProducer",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = $"{path}{CommonPaths.SizeOfProducer}"
                    });
                }
            }
        }

        /// <summary>
        /// Checks that each body record's CN code corresponds to its excise product code on the
        /// given date. Excise codes listed in
        /// RulesConstants.R211ExciseCodesWithoutCnCodeCorrespondences are skipped without reading
        /// the CN code.
        /// </summary>
        private protected void Rule_R211_ItemsCheck(XPath xPath, Date dateOfDispatch, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node body = bodyList.Item(i);
                var exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, body, XPathConstants.STRING);
                if (!RulesConstants.R211ExciseCodesWithoutCnCodeCorrespondences.Contains(exciseProductCode))
                {
                    var cnCode = (string)xPath.Evaluate(CommonPaths.CnCode, body, XPathConstants.STRING);
                    if (!refDataHelper.IsCorrespondencesCnCodeValid(exciseProductCode, cnCode, dateOfDispatch))
                    {
                        MessageWrapper.AddResult(new SemanticError
                        {
                            RuleName = "R211",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = $"{path}[{i + 1}]/{CommonPaths.CnCode}", //TAX path indexing - starts at 1
                            FoundValue = cnCode,
                            Message = $"Kod Cn '{cnCode}' nie jest zgodny z kodem akcyzowym '{exciseProductCode}'."
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Collects every action identifier anywhere in the message through the // path and flags
        /// each repeat after the first occurrence. Example: identifiers A, B, A, A give two
        /// DUPLICATE_DETECTED errors, both with value A. The path is the search path without an
        /// index, so repeated errors share one path.
        /// </summary>
        internal void Rule_TR9001()
        {
            XmlDocument document = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            string actionIdentifierPath = $"//{CommonPaths.ActionIdentifier}";
            HashSet<string> actionIdentifiersFound = new HashSet<string>();

            var actionIdentifiersNode = (NodeList)xPath.Evaluate(actionIdentifierPath, document, XPathConstants.NODESET);

            for (int i = 0; i < actionIdentifiersNode.GetLength(); i++)
            {
                var actionIdentifier = actionIdentifiersNode.Item(i).GetTextContent();

                // Add happens only on first sight, so the set holds each distinct identifier once.
                if (actionIdentifiersFound.Contains(actionIdentifier))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "TR9001";
                    semanticError.SemanticErrorCode = SemanticErrorCode.DUPLICATE_DETECTED;
                    semanticError.Path = actionIdentifierPath;
                    semanticError.FoundValue = actionIdentifier;
                    MessageWrapper.AddResult(semanticError);
                }
                else
                {
                    actionIdentifiersFound.Add(actionIdentifier);
                }
            }
        }

        /// <summary>
        /// optional true disables the check. Otherwise, required demands that the path selects
        /// something, and not required demands that it selects nothing. The messages name the
        /// correlation identifier field whatever path is given.
        /// </summary>
        private protected void Rule_TR9121_ItemCheck(XmlDocument document, XPath xPath, string path, bool required, bool optional)
        {
            if (!optional)
            {
                // Presence test by boolean conversion: true when the path selects at least one
                // node.
                bool isExists = (bool)xPath.Evaluate(path, document, XPathConstants.BOOLEAN);
                if (required)
                {
                    if (!isExists)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "TR9121";
                        semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                        semanticError.Path = path;
                        semanticError.Message = $"{string.Format(ErrorMessage.RequiredField, "Identyfikator korelacji")}";
                        MessageWrapper.AddResult(semanticError);
                    }
                }
                else
                {
                    if (isExists)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "TR9121";
                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError.Path = path;
                        semanticError.Message = string.Format(ErrorMessage.EmcsOnlyField, "Identyfikator korelacji");
                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /// <summary>
        /// Composite-format templates for error text, filled with string.Format. {0} is the field
        /// name (the product code for InexistentProduct), and {1}, where present, is the excise
        /// product code. InvalidDDArc takes no argument.
        /// </summary>
        internal static class ErrorMessage
        {
            public static readonly string EmcsOnlyField = "Pole '{0}' powinno być wypełnione tylko w przypadku komunikatów wysyłanych przez system EMCS";
            public static readonly string RequiredField = "Pole '{0}' jest wymagane";
            public static readonly string RequiredAttribute = "Atrybut '{0}' jest wymagany";
            public static readonly string InvalidDDArc = "Podany numer DDARC jest niepoprawny";
            public static readonly string InvalidDictionaryValue = "Podana wartość w polu '{0}' nie jest poprawną wartością słownikową";
            public static readonly string InexistentProduct = "Wyrób o kodzie akcyzowym '{0}' nie istnieje.";
            public static readonly string UnsupportedFieldForProduct = "Pole '{0}' nie może być wypełnione dla wyrobu '{1}'";
            public static readonly string RequiredFieldForProduct = "Pole '{0}' musi być wypełnione dla wyrobu '{1}'";
            public static readonly string ValueCantBeZero = "Wartość pola '{0}' nie może wynosić '0'";
        }
    }

}
