/*
 * Business rules that check DD8xx excise messages held in Context.Message. Each rule gets a fresh
 * XPath evaluator from taxPathFactory and reads fields from the message. When a message type has
 * several layouts, the rule first picks the matching path constants from Context.MessageType. A
 * violation becomes a SemanticError, with a rule name, an error code, the offending path and
 * sometimes a Polish message, passed to MessageWrapper.AddResult. Some rules only gather inputs
 * (node lists, a parsed preparation date, a conclusion code) and hand them to an ItemsCheck or
 * ItemCheck helper that does the per-item work. The rules share no mutable state; the only fields
 * are read-only lookups of trader type codes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using EMCS.Dictionary;

using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using TypeConverter = EMCS.BusinessValidator.Utils.TypeConverter;

namespace EMCS.BusinessValidator
{
    public partial class DDRules : BaseRules
    {
        /// <summary>
        /// Maps trader type codes to Polish display labels. The keys are the strings "1" through
        /// "11", so a lookup must use the textual code exactly as it appears in the message, for
        /// example "10", not a number or a padded value such as "010".
        /// </summary>
        private readonly Dictionary<string, string> traderDescriptions =
            new Dictionary<string, string>
                {
                    {
                        "1", "Skład podatkowy"
                    },
                    {
                        "2", "Zarejestrowany odbiorca"
                    },
                    {
                        "3", "Podmiot pośredniczący"
                    },
                    {
                        "4", "Zużywający podmiot gospodarczy"
                    },
                    {
                        "5", "Właściciel składu podatkowego"
                    },
                    {
                        "6", "Zarejestrowany wysyłający"
                    },
                    {
                        "7", "Podmiot zużywający"
                    },
                    {
                        "8", "Podmiot nieobjęty systemem"
                    },
                    {
                        "9", "Pośredniczący podmiot węglowy"
                    },
                    {
                        "10", "Podmiot niszczący"
                    },
                    {
                        "11", "Zużywający podmiot fizyczny"
                    }
                };

        /// <summary>
        /// Trader type codes 1, 2, 3, 5 and 6, each of them a key of traderDescriptions. Together
        /// with personalNumberTraders and taxNumberTraders, this array covers all eleven codes, and
        /// no code appears in more than one of the three.
        /// </summary>
        private readonly string[] exciseNumberTraders = new string[] { "5", "1", "2", "3", "6" };

        /// <summary>
        /// Trader type codes 8 and 11, one of the three disjoint groups together with
        /// exciseNumberTraders and taxNumberTraders.
        /// </summary>
        private readonly string[] personalNumberTraders =
            new string[]
                {
                    "8", //Podmiot nieobjęty systemem
                    "11" // Zużywający podmiot fizyczny
                };

        /// <summary>
        /// Trader type codes 4, 7, 9 and 10, the third disjoint group of trader codes.
        /// </summary>
        private readonly string[] taxNumberTraders =
            new string[]
                {
                    "4", //Zużywający podmiot gospodarczy
                    "7", //Podmiot zużywający
                    "9", //Pośredniczący podmiot węglowy
                    "10" //Podmiot niszczący
                };

        /// <summary>
        /// Trader type codes 7, 8, 10 and 11. Unlike the three groups above, this one cuts across
        /// them: 7 and 10 are also in taxNumberTraders, and 8 and 11 are also in
        /// personalNumberTraders.
        /// </summary>
        private readonly string[] productPurposeTraders =
            new string[]
                {
                    "7", //Podmiot zużywający
                    "8", //Podmiot nieobjęty systemem
                    "10", //Podmiot niszczący
                    "11", //Zużywający podmiot fizyczny
                };

        /// <summary>
        /// Adds no state of its own and passes the validation context and the dictionary to
        /// BaseRules.
        /// </summary>
        public DDRules(ValidationContext context, IEmcsDictionary dictionary) : base(context, dictionary)
        {
        }


        #region Rule Methods

                #region DD815

        internal void Rule_C049()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            // Only DD815, DD815B and DD815C set a path. For any other message type ediPath stays
            // empty and is still passed to the evaluation and to the helper.
            String ediPath = String.Empty;
            switch (messageType)
            {
                case MessageType.DD815:
                    ediPath = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    ediPath = DD815BPaths.BodyEDD;
                    break;
                case MessageType.DD815C:
                    ediPath = DD815CPaths.BodyEDD;
                    break;
            }


            // Selects every EDD body node of the message. The helper checks each one against the
            // preparation date.
            NodeList distributedProductNodes =
                (NodeList)xpath.Evaluate(ediPath, message, XPathConstants.NODESET);

            String dateOfPreparationStr =
                (String)xpath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);

            // The preparation date must follow the pattern yyyy-MM-dd, for example "2015-03-01".
            // The same parsed date is used for every item.
            EMCS.BusinessValidator.Types.Date messageDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationStr);

            // All per-item logic and error reporting for C049 happens in the helper. It gets the
            // base path so it can build indexed paths for its errors.
            Rule_C049_ItemsCheck(xpath, messageDate, distributedProductNodes, ediPath);
        }

        #endregion

        #region DD818

        /// <summary>
        /// Collects the report-of-receipt product nodes of a DD818 message and leaves the
        /// per-product C067 check to Rule_C067_ItemsCheck.
        /// </summary>
        internal void Rule_DD818_C067()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            NodeList productNodes =
                (NodeList)xpath.Evaluate(DD818Paths.BodyReportOfReceipt, message, XPathConstants.NODESET);

            Rule_C067_ItemsCheck(xpath, productNodes, DD818Paths.BodyReportOfReceipt);
        }

        #endregion

        #region DD815

        internal void Rule_C073()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Unlike Rule_C049, DD815C has no case here. For DD815C and every other type, ediPath
            // stays empty.
            string ediPath = string.Empty;

            switch (messageType)
            {
                case MessageType.DD815:
                    ediPath = DD815Paths.BodyEDD;
                    break;
                case MessageType.DD815B:
                    ediPath = DD815BPaths.BodyEDD;
                    break;

            }

            // Reads the preparation date before selecting the nodes, the reverse of the order in
            // Rule_C049. Neither step depends on the other, so the order has no effect on the
            // result.
            String dateOfPreparationStr =
                ((String)xpath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING));
            EMCS.BusinessValidator.Types.Date messageDate = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationStr);

            NodeList distributedProductNodes =
                (NodeList)xpath.Evaluate(ediPath, message, XPathConstants.NODESET);

            // The helper gets the date, the EDD nodes and the base path, and does all C073
            // reporting itself.
            Rule_C073_ItemsCheck(xpath,messageDate,distributedProductNodes,ediPath);
        }

        #endregion

        #region DD818

        internal void Rule_DD818_C095()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();
            

            // The global conclusion code is read once for the whole message and evaluated as a
            // string, so an absent element yields an empty string. The helper then judges each
            // product against that single code.
            String reportOfReceiptConclusionCode = 
                (String)xpath.Evaluate(DD818Paths.GlobalConclusionOfReceipt, message, XPathConstants.STRING);

            NodeList productNodes =
                (NodeList)xpath.Evaluate(DD818Paths.BodyReportOfReceipt, message, XPathConstants.NODESET);

            Rule_C095_ItemsCheck(xpath, productNodes, reportOfReceiptConclusionCode, DD818Paths.BodyReportOfReceipt);
        }

        #endregion

        #region DD839

        internal void Rule_DD839_C098()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Two alternative elements are selected. The rule is met if either one has at least
            // one node.
            NodeList edLocNode =
                (NodeList)xpath.Evaluate(DD839Paths.CEddVal, message, XPathConstants.NODESET);

            NodeList edDocNode =
                (NodeList)xpath.Evaluate(DD839Paths.NEddSub, message, XPathConstants.NODESET);

            // Fails only when both node sets are empty. It then adds two MISSING errors, one per
            // path, so that either field can be pointed out as the fix.
            if (edLocNode.Count == 0 && edDocNode.Count == 0)
            {
                SemanticError semanticError = new SemanticError();

                semanticError.RuleName = "C098";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = DD839Paths.CEddVal;
                MessageWrapper.AddResult(semanticError);

                semanticError = new SemanticError();

                semanticError.RuleName = "C098";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = DD839Paths.NEddSub;
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// Uzupełnienie pola krzyżowego kontroli w przypadku fizycznych błędów powstałych w czasie przemieszczania wyrobów akcyzowych
        /// </summary>
        internal void Rule_DD839_C117()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // An absent rejection reason evaluates to an empty string, which falls to the else
            // branch below.
            String rejectionReasonCode =
                (String)xpath.Evaluate(DD839Paths.RejectionReasonCode, message, XPathConstants.STRING);
            // Code "4" makes the cross-checking diagnoses mandatory. Any other code, including an
            // empty one, makes them forbidden. A BOOLEAN evaluation of a node path is true when at
            // least one node matches.
            if ("4".Equals(rejectionReasonCode))
            {
                if (!(bool)xpath.Evaluate(DD839Paths.ExportCrossCheckingDiagnoses, message, XPathConstants.BOOLEAN))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C117";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = DD839Paths.ExportCrossCheckingDiagnoses;
                    MessageWrapper.AddResult(semanticError);
                }
            }
            else if ((bool)xpath.Evaluate(DD839Paths.ExportCrossCheckingDiagnoses, message, XPathConstants.BOOLEAN))
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "C117";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                semanticError.Path = DD839Paths.ExportCrossCheckingDiagnoses;
                MessageWrapper.AddResult(semanticError);
            }
           
        }

        #endregion

        #region DD818

        internal void Rule_DD818_C119()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // An absent conclusion code evaluates to an empty string. It never equals "4", so the
            // rule then adds nothing.
            string reportOfReceiptConclusionCode =
                ((string)xpath.Evaluate(DD818Paths.GlobalConclusionOfReceipt, message, XPathConstants.STRING));
            if (reportOfReceiptConclusionCode.Equals("4"))
            {
                NodeList productNodeList =
                    ((NodeList)xpath.Evaluate(DD818Paths.BodyReportOfReceipt, message, XPathConstants.NODESET));

                // Set once any product has a refused quantity strictly greater than zero.
                bool refusedQuantitySpecified = false;

                for (int index = 0; index < productNodeList.GetLength(); index++)
                {
                    Node productNode = productNodeList.Item(index);

                    // The presence test comes first, so ParseDecimal is called only when the
                    // product actually has a refused quantity element.
                    if ((bool)xpath.Evaluate(CommonPaths.RefusedQuantity, productNode, XPathConstants.BOOLEAN))
                    {
                        // A quantity of zero does not count. For products with refused quantities
                        // "0" and "2.5", the first is skipped, the second sets the flag, and the
                        // loop stops there.
                        if (TypeConverter.ParseDecimal((string)
                            xpath.Evaluate(CommonPaths.RefusedQuantity, productNode, XPathConstants.STRING))
                                .CompareTo(Decimal.Zero) > 0)
                        {
                            refusedQuantitySpecified = true;
                            break;
                        }
                    }
                }

                // Only one error is added for the whole message, however many products there are.
                // Its path names the refused quantity under the report-of-receipt product without
                // an index.
                if (!refusedQuantitySpecified)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C119";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = string.Concat(DD818Paths.BodyReportOfReceipt, "/", CommonPaths.RefusedQuantity);
                    semanticError.Message = "Jeżeli kod ogólnych wyników odbioru ma wartość 4 to pole 'Ilość nieprzyjęta' jest wymagane.";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        internal void Rule_DD818_C126()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Skips the whole rule when the message has no report-of-receipt products at all.
            if ((bool)xpath.Evaluate(DD818Paths.BodyReportOfReceipt, message, XPathConstants.BOOLEAN))
            {
                NodeList productNodeList =
                    (NodeList)xpath.Evaluate(DD818Paths.BodyReportOfReceipt, message, XPathConstants.NODESET);

                // Both loops count from zero, but the error paths add one, because XPath positions
                // start at 1. For example, the third reason of the second product is reported as
                // BodyReportOfReceipt[2]/UnsatisfactoryReason[3]/ComplementaryInformation.
                for (int index = 0; index < productNodeList.Count; index++)
                {
                    Node productNode = productNodeList[index];

                    // Products without any unsatisfactory reason are not checked by this rule.
                    if ((bool)xpath.Evaluate(DD818Paths.UnsatisfactoryReason,
                        productNode, XPathConstants.BOOLEAN))
                    {
                        NodeList unsatisfactoryReasonList =
                            (NodeList)xpath.Evaluate(DD818Paths.UnsatisfactoryReason,
                                productNode, XPathConstants.NODESET);

                        for (int idx = 0; idx < unsatisfactoryReasonList.Count; idx++)
                        {
                            Node unsatisfactoryReasonNode = unsatisfactoryReasonList[idx];
                            string unsatisfactoryReasonCode =
                                (string)xpath.Evaluate(DD818Paths.UnsatisfactoryReasonCode,
                                    unsatisfactoryReasonNode, XPathConstants.STRING);

                            // Only reason code "0" needs complementary information. If the element
                            // is absent, the error is MISSING.
                            if (unsatisfactoryReasonCode.Equals("0") && !(bool)xpath.Evaluate(
                                CommonPaths.ComplementaryInformation,
                                    unsatisfactoryReasonNode, XPathConstants.BOOLEAN))
                            {
                                SemanticError semanticError = new SemanticError();

                                semanticError.RuleName = "C126";
                                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                                semanticError.Path =
                                    string.Format("{0}[{1}]/{2}[{3}]/{4}", DD818Paths.BodyReportOfReceipt, index + 1,
                                        DD818Paths.UnsatisfactoryReason, idx + 1, 
                                        CommonPaths.ComplementaryInformation);
                                semanticError.Message =
                                    "Informacje dodatkowe są wymagane jeżeli rodzaj zastrzeżeń ma wartość 0.";

                                MessageWrapper.AddResult(semanticError);
                            }
                            else if (unsatisfactoryReasonCode.Equals("0") &&
                                     ((string)xpath.Evaluate(CommonPaths.ComplementaryInformation,
                                         unsatisfactoryReasonNode, XPathConstants.STRING)).Trim().Equals(String.Empty))
                            {
                                SemanticError semanticError = new SemanticError();

                                semanticError.RuleName = "C126";
                                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                                semanticError.FoundValue = (string)xpath.Evaluate(CommonPaths.ComplementaryInformation, unsatisfactoryReasonNode, XPathConstants.STRING);
                                semanticError.Path =
                                    string.Format("{0}[{1}]/{2}[{3}]/{4}", DD818Paths.BodyReportOfReceipt, index + 1,
                                        DD818Paths.UnsatisfactoryReason, idx + 1, 
                                        CommonPaths.ComplementaryInformation);
                                semanticError.Message =
                                    "Informacje dodatkowe są wymagane jeżeli rodzaj zastrzeżeń ma wartość 0.";

                                MessageWrapper.AddResult(semanticError);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region DD815

        /// <summary>
        /// C127: Informacje dodatkowe 
        ///       Informacje o przewożonych wyrobach akcyzowych (jeśli wartość środka transportu kod ma wartość
        ///       "0"\t - inny środek transportu, może to być na przykład transport pocztą)
        /// </summary>
        internal void Rule_C127()
        {
            XmlDocument message = Context.Message;

            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Both paths stay empty for message types other than the three DD815 variants.
            string ediTransportModeCode = string.Empty;
            string ediComplementaryInformation = string.Empty;

            switch (messageType)
            {
                case MessageType.DD815:
                    ediTransportModeCode = DD815Paths.TransportModeTransportModeCode;
                    ediComplementaryInformation = DD815Paths.TransportModeComplementaryInformation;
                    break;
                case MessageType.DD815B:
                    ediTransportModeCode = DD815BPaths.TransportModeTransportModeCode;
                    ediComplementaryInformation = DD815BPaths.TransportModeComplementaryInformation;
                    break;
                case MessageType.DD815C:
                    ediTransportModeCode = DD815CPaths.TransportModeTransportModeCode;
                    ediComplementaryInformation = DD815CPaths.TransportModeComplementaryInformation;
                    break;
            }

            // An absent transport mode evaluates to an empty string, which counts as a code other
            // than "0".
            string transportMode =
                (string)xpath.Evaluate(ediTransportModeCode, message, XPathConstants.STRING);
            bool complementaryInformationExists =
                (bool)xpath.Evaluate(ediComplementaryInformation, message, XPathConstants.BOOLEAN);

            // Uses the non-short-circuit &, but both operands are already computed values, so the
            // outcome is the same as with &&. A non-"0" mode with the information present is
            // reported as NOT_SUPPORTED_HERE.
            if (transportMode != "0" & complementaryInformationExists)
            {
                SemanticError semanticError = new SemanticError();
                
                semanticError.RuleName = "C127";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                semanticError.Path = ediComplementaryInformation;
                semanticError.Message = @"Jeżeli wartość pola 'Kod rodzaju transportu' wynosi '0' to należy uzupełnić pole 'Informacje dodatkowe' w przeciwnym wypadku nie należy go uzupełniać. Pole 'Informacje dodatkowe' w tym przypadku nie może być uzupełnione.";

                MessageWrapper.AddResult(semanticError);
            }
            else if (transportMode == "0" && !complementaryInformationExists)
            {
                SemanticError semanticError = new SemanticError();
                
                semanticError.RuleName = "C127";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = ediComplementaryInformation;
                semanticError.Message = @"Jeżeli wartość pola 'Kod rodzaju transportu' wynosi '0' to należy uzupełnić pole 'Informacje dodatkowe' w przeciwnym wypadku nie należy go uzupełniać. Pole 'Informacje dodatkowe' w tym przypadku musi być uzupełnione.";

                MessageWrapper.AddResult(semanticError);
            }
        }

        #endregion

        #region DD818

        /// <summary>
        /// Wymagany jest raport odbioru (zestaw pozycji 630) w przypadku gdy wartość kodu ogólnych wyników odbioru jest inna niż "jeden w pełni zgodny".
        /// </summary>
        internal void Rule_DD818_C140()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Read as a string, so a missing conclusion code becomes an empty string and is
            // handled like any code other than "1" or "21".
            string reportOfReceiptConclusionCode =
                ((string)xpath.Evaluate(DD818Paths.GlobalConclusionOfReceipt, message, XPathConstants.STRING));

            bool reportOfReceiptExists =
                (bool)xpath.Evaluate(DD818Paths.BodyReportOfReceipt, message, XPathConstants.BOOLEAN);

            // Codes "1" and "21" forbid the report-of-receipt products. Every other value,
            // including an empty one, requires at least one product.
            if (reportOfReceiptConclusionCode.Equals("1") || reportOfReceiptConclusionCode.Equals("21"))
            {
                if (reportOfReceiptExists)
                {
                    SemanticError semanticError = new SemanticError();
                   
                    semanticError.RuleName = "C140";
                    semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    semanticError.Path = DD818Paths.BodyReportOfReceipt;
                    semanticError.Message = @"Jeżeli wartość ogólnych wyników odbioru jest równa 1 lub 21 to sekcja 'Raport odbioru- Wyroby' nie może być wypełniona.";
                    
                    MessageWrapper.AddResult(semanticError);
                }
            }
            else if (!reportOfReceiptExists)
            {
                SemanticError semanticError = new SemanticError();

                semanticError.RuleName = "C140";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = DD818Paths.BodyReportOfReceipt;
                semanticError.Message = @"Jeżeli wartość ogólnych wyników odbioru jest inna niż 1 i 21 to musi występować co najmniej jeden element 'Raport odbioru- Wyroby'.";

                MessageWrapper.AddResult(semanticError);
            }
        }

        #endregion

        #region DD839

        /// <summary>
        /// MLE.DAT.200.424/16: DD839: Numer referencyjny lokalny LRN elektronicznego dokumentu towarzyszącego EAD lub numer referencyjny
        ///                     dokumentu zastępującego administracyjnego dokumentu towarzyszącego lub akceptowanego handlowego dokumentu
        ///                     towarzyszącego
        /// </summary>
        internal void Rule_DD839_C147()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Two alternative references are tested for presence only. Either one satisfies the
            // rule.
            bool localReferenceNumberSpecified =
                (bool)xpath.Evaluate(DD839Paths.LocalReferenceNumber, message, XPathConstants.BOOLEAN);

            bool documentReferenceNumberSpecified =
                (bool)xpath.Evaluate(DD839Paths.DocumentReferenceNumber, message, XPathConstants.BOOLEAN);

            // With both references absent, two MISSING errors are added, one per path, as in
            // Rule_DD839_C098.
            if (!localReferenceNumberSpecified && !documentReferenceNumberSpecified)
            {
                SemanticError semanticError = new SemanticError();
                
                semanticError.RuleName = "C147";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = DD839Paths.LocalReferenceNumber;
                MessageWrapper.AddResult(semanticError);

                semanticError = new SemanticError();
                
                semanticError.RuleName = "C147";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = DD839Paths.DocumentReferenceNumber;
                MessageWrapper.AddResult(semanticError);
            }
        }
        #endregion

        #region DD810, DD813, DD818, DD812

        /// <summary>
        /// C149: Data i czas zatwierdzenia przez właściwy miejscowo UC (w przypadku raportu odbioru lub wywozu także data
        ///       i czas zatwierdzenia przez system SEED)
        /// </summary>
        internal void Rule_C149()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Computed once here and passed on, so the helper can treat messages from an NDEA
            // sender differently.
            bool isSenderNDEA = IsSenderNDEA();

            // For DD812, and for any type without a case, the path stays empty and the label stays
            // null. Both are still passed to the helper.
            string ediDateAndTimeOfValidation = string.Empty;
            String label = null;

            switch (messageType)
            {
                case MessageType.DD810:
                    ediDateAndTimeOfValidation = DD810Paths.DateAndTimeOfValidationOfCancellation;
                    label = "Data i czas zatwierdzenia anulowania";
                    break;
                case MessageType.DD813:
                    ediDateAndTimeOfValidation = DD813Paths.DateAndTimeOfValidationOfChangeOfDestination;
                    label = "Data i czas zatwierdzenia zmiany miejsca przeznaczenia";
                    break;
                case MessageType.DD813B:
                    ediDateAndTimeOfValidation = DD813BPaths.DateAndTimeOfValidationOfChangeOfDestination;
                    label = "Data i czas zatwierdzenia zmiany miejsca przeznaczenia";
                    break;
                case MessageType.DD818:
                    ediDateAndTimeOfValidation = DD818Paths.DateAndTimeOfValidationOfReportOfReceipt;
                    label = "Data i czas zatwierdzenia raportu odbioru/wywozu";
                    break;
                case MessageType.DD812:
                    break;

            }

            // The helper does all checking and reporting. It uses the label to describe the field.
            Rule_C149_ItemCheck(message, xpath, isSenderNDEA, ediDateAndTimeOfValidation, label);
        }

        /// <summary>
        /// Rule for DD818B
        /// </summary>
        public void Rule_DD818B_C149()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // The same sender flag drives both the helper calls and the condition below.
            bool isSenderNDEA = IsSenderNDEA();
            
            // The validation date is always checked.
            Rule_C149_ItemCheck(message, xpath, isSenderNDEA, DD818BPaths.DateAndTimeOfValidationOfReportOfReceipt,
                "Data i czas zatwierdzenia raportu odbioru");
 
            // The remaining quantity goes through the same helper, but only when the sender is not
            // NDEA.
            if (!isSenderNDEA)
            {
                Rule_C149_ItemCheck(message, xpath, isSenderNDEA, DD818BPaths.RemainingQuantity,
                "Pozostała ilość");
            }
        }

        #endregion

        #region DD810, DD813, DD818, DD812

        internal void Rule_DD810_C154()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // An absent cancellation reason evaluates to an empty string and skips the rule.
            String cancellationReasonCode =
                (String)xpath.Evaluate(DD810Paths.CancellationReasonCode, message, XPathConstants.STRING);

            if (cancellationReasonCode.Equals("0"))
            {
                // The node is fetched first so that an absent element can be told apart from an
                // empty one. Its text is read only when the node exists.
                Node additionalInformationNode =
                    (Node)xpath.Evaluate(DD810Paths.CancellationComplementaryInformation, message, XPathConstants.NODE);
                string additionalInformation = additionalInformationNode != null ?
                    (string)xpath.Evaluate(DD810Paths.CancellationComplementaryInformation, message, XPathConstants.STRING) :
                    string.Empty;

                // An absent element and whitespace-only text both give the same MISSING error.
                // Rule_DD818_C126, by contrast, reports blank text under a separate code.
                if (additionalInformationNode == null || additionalInformation.Trim().Equals(String.Empty))
                {
                    SemanticError semanticError = new SemanticError();
                    
                    semanticError.RuleName = "C154";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = DD810Paths.CancellationComplementaryInformation;
                    semanticError.Message = @"Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Kod przyczyny anulowania' to '0'";
                    
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        #endregion

        #region DD812, DD813, DD815

        internal void Rule_C156()
        {
            XmlDocument message = Context.Message;

            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Set for DD812, DD813, DD813B, DD815 and DD815B. For other types it stays empty.
            string ediTransportDetails = string.Empty;

            switch (messageType)
            {
                case MessageType.DD812:
                    ediTransportDetails = DD812Paths.TransportDetails;
                    break;
                case MessageType.DD813:
                    ediTransportDetails = DD813Paths.TransportDetails;
                    break;
                case MessageType.DD813B:
                    ediTransportDetails = DD813BPaths.TransportDetails;
                    break;
                case MessageType.DD815:
                    ediTransportDetails = DD815Paths.TransportDetails;
                    break;
                case MessageType.DD815B:
                    ediTransportDetails = DD815BPaths.TransportDetails;
                    break;
            }

            // Stays null when no transport details are found, so the helper receives null, not an
            // empty list, in that case.
            NodeList transportDetailsNodeList = null;

            if ((bool)xpath.Evaluate(ediTransportDetails, message, XPathConstants.BOOLEAN))
            {
                transportDetailsNodeList = (NodeList)xpath.Evaluate(ediTransportDetails, message, XPathConstants.NODESET);
            }

            // The helper gets the base path so that it can build per-item error paths.
            Rule_C156_ItemsCheck(xpath, transportDetailsNodeList, ediTransportDetails);
        }
        #endregion

        #region DD818, DD813

        /// <summary>
        /// Rodzaj zastrzeżeń (M)
        /// </summary>
        internal void Rule_DD818_C159()
        {
            XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Read once for the whole message. Each product below is judged against this single
            // value.
            string reportOfReceiptConclusionCode =
                ((string)xpath.Evaluate(DD818Paths.GlobalConclusionOfReceipt, message, XPathConstants.STRING));

            NodeList productNodeList =
                    (NodeList)xpath.Evaluate(DD818Paths.BodyReportOfReceipt, message, XPathConstants.NODESET);

            // Each product is checked on its own. The error paths use index + 1 because XPath
            // positions start at 1, so the first product is BodyReportOfReceipt[1].
            for (int index = 0; index < productNodeList.Count; index++)
            {
                Node productNode = productNodeList.Item(index);

                bool unsatisfactoryReasonExists =
                    (bool)xpath.Evaluate(DD818Paths.UnsatisfactoryReason, productNode, XPathConstants.BOOLEAN);

                // Codes "1" and "21" forbid reasons on a product, and the error for that case is
                // NOT_SUPPORTED_HERE.
                if (reportOfReceiptConclusionCode.Equals("1") || reportOfReceiptConclusionCode.Equals("21"))
                {
                    if (unsatisfactoryReasonExists)
                    {
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "Rule_UnsatifactoryReasonRequired";

                        semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        semanticError.Path =
                            string.Format("{0}[{1}]/{2}", DD818Paths.BodyReportOfReceipt, index + 1, DD818Paths.UnsatisfactoryReason);
                        MessageWrapper.AddResult(semanticError);
                    }
                }
                else if (!unsatisfactoryReasonExists)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "Rule_UnsatifactoryReasonRequired";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path =
                        string.Format("{0}[{1}]/{2}", DD818Paths.BodyReportOfReceipt, index + 1, DD818Paths.UnsatisfactoryReason);
                    semanticError.Message =
                        "Jeżeli wartość ogólnych wyników odbioru jest inna niż 1 i 21 (zob. pole 6b8b) to musi występować co najmniej jeden element 'Rodzaj zastrzeżeń'.";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        #endregion        

        #region DD813 & DD813B

        /// <summary>
        /// C162: Dodatkowe informacje o przewożonych wyrobach (jeśli ma występować uzupełnianie pola o wartości inne niż samochód)
        /// </summary>
        internal void Rule_C162()
        {
            XmlDocument message = Context.Message;

            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Only DD813 and DD813B set these paths. Otherwise they stay empty.
            string ediTransportModeCode = string.Empty;
            string ediComplementaryInformation = string.Empty;

            switch (messageType)
            {
                case MessageType.DD813:
                    ediTransportModeCode = DD813Paths.TransportModeTransportModeCode;
                    ediComplementaryInformation = DD813Paths.TransportModeComplementaryInformation;
                    break;
                case MessageType.DD813B:
                    ediTransportModeCode = DD813BPaths.TransportModeTransportModeCode;
                    ediComplementaryInformation = DD813BPaths.TransportModeComplementaryInformation;
                    break;
            }

            // An absent transport mode evaluates to an empty string, so it is treated as a mode
            // other than "0".
            string transportMode =
                (string)xpath.Evaluate(ediTransportModeCode, message, XPathConstants.STRING);
            bool complementaryInformationExists =
                (bool)xpath.Evaluate(ediComplementaryInformation, message, XPathConstants.BOOLEAN);

            // Same logic as Rule_C127. Information present with a mode other than "0" is
            // NOT_SUPPORTED_HERE, and mode "0" without information is MISSING.
            if (!"0".Equals(transportMode) & complementaryInformationExists)
            {
                SemanticError semanticError = new SemanticError();

                semanticError.RuleName = "C162";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                semanticError.Path = ediComplementaryInformation;
                semanticError.Message = @"Pole 'Dodatkowe informacje' nie może być uzupełnione w przypadku gdy podany 'Kod rodzaju transportu' jest inny niż '0'";

                MessageWrapper.AddResult(semanticError);
            }
            else if ("0".Equals(transportMode) && !complementaryInformationExists)
            {
                SemanticError semanticError = new SemanticError();

                semanticError.RuleName = "C162";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = ediComplementaryInformation;
                semanticError.Message = @"Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Kod rodzaju transportu' to '0'";

                MessageWrapper.AddResult(semanticError);
            }
        }
        #endregion

        #endregion
    }
}
