/*
 * Business rules C126 to C159 are checked here for excise movement messages. Each rule reads the
 * current message and its type from Context, takes a fresh XPath evaluator from taxPathFactory,
 * and uses a switch to pick the path constants that match the message type. It then tests whether
 * data items are present or hold a value, mostly by comparing a code exactly to "0", "1", "21" or
 * "4". For each breach it fills a SemanticError with a rule name, an error code and a path, and
 * passes it to MessageWrapper.AddResult, so one rule call can add several errors. C149, C152 and
 * C156 only gather paths and nodes here and hand them to item-check helpers of the same class,
 * while the PL704 rules switch on Context.RelatedMessageType.
 */
using System;
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        #region IE818 & PL818

        //If the value of data item 'UnsatisfactoryReasonCode' is equal to 0, data item 'ComplementaryInformation' shall be provided
        internal void Rule_C126()
        {
            // C126 walks every report body and, inside each, every unsatisfactory-reason element,
            // so each reason with code "0" is judged on its own complementary information. The
            // comparison is exact text: "0" triggers the check, while "00", " 0" or an absent code
            // (read as the empty string) do not.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            // The evaluator is created at the start of the rule and used only inside it; the other
            // rules below do the same.
            XPath xpath = taxPathFactory.NewXpath();

            // Only IE818 and PL818 fill these three paths; the switch has no default branch.
            string basePath = string.Empty;
            string unsatisfactoryReasonPath = string.Empty;
            string unsatisfactoryReasonCodePath = string.Empty;
            switch (messageType)
            {
                case MessageType.IE818:
                    basePath = EMCS.BusinessValidator.XPaths.IE818Paths.BodyReportOfReceiptExport;
                    unsatisfactoryReasonPath = EMCS.BusinessValidator.XPaths.IE818Paths.UnsatisfactoryReason;
                    unsatisfactoryReasonCodePath = EMCS.BusinessValidator.XPaths.IE818Paths.UnsatisfactoryReasonCode;
                    break;
                case MessageType.PL818:
                    basePath = EMCS.BusinessValidator.XPaths.PL818Paths.BodyReportOfReceiptExport;
                    unsatisfactoryReasonPath = EMCS.BusinessValidator.XPaths.PL818Paths.UnsatisfactoryReason;
                    unsatisfactoryReasonCodePath = EMCS.BusinessValidator.XPaths.PL818Paths.UnsatisfactoryReasonCode;
                    break;
            }

            // The BOOLEAN test guards the node-set query, so a message with no report body adds
            // nothing and both loops are skipped.
            if ((bool)xpath.Evaluate(basePath, xmlDoc, XPathConstants.BOOLEAN))
            {
                NodeList bodies = (NodeList)xpath.Evaluate(basePath, xmlDoc, XPathConstants.NODESET);
                // Error paths use b + 1 and e + 1 because XPath positions count from 1. For
                // example, the first reason of the third body is reported as
                // basePath[3]/unsatisfactoryReasonPath[1]/ComplementaryInformation.
                for (int b = 0; b < bodies.Count; b++)
                {
                    Node body = bodies[b];
                    if ((bool)xpath.Evaluate(unsatisfactoryReasonPath, body, XPathConstants.BOOLEAN))
                    {
                        // unsatisfactoryReasonPath is evaluated relative to the current body node,
                        // so only reasons inside that body are returned.
                        NodeList excises = (NodeList)xpath.Evaluate(unsatisfactoryReasonPath, body, XPathConstants.NODESET);
                        for (int e = 0; e < excises.Count; e++)
                        {
                            Node excise = excises[e];
                            // The code path is evaluated relative to the reason node. If several
                            // nodes match, the string conversion yields the text of the first.
                            string reasonCode = (string)xpath.Evaluate(unsatisfactoryReasonCodePath, excise, XPathConstants.STRING);
                            // Two cases are kept apart. Absent complementary information gives
                            // MISSING. Information that is present but blank after Trim gives
                            // INCORRECT_CODE_VALUE.
                            if (reasonCode.Equals("0") && !(bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.CommonPaths.ComplementaryInformation, excise, XPathConstants.BOOLEAN))
                            {
                                SemanticError error = new SemanticError();
                                error.RuleName = "C126";
                                error.SemanticErrorCode = SemanticErrorCode.MISSING;
                                error.Path = string.Format("{0}[{1}]/{2}[{3}]/{4}", basePath, b + 1, unsatisfactoryReasonPath, e + 1, EMCS.BusinessValidator.XPaths.CommonPaths.ComplementaryInformation);
                                error.Message = "Informacje dodatkowe są wymagane jeżeli rodzaj zastrzeżeń ma wartość 0.";
                                MessageWrapper.AddResult(error);
                            }
                            else if (reasonCode.Equals("0") && ((string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.CommonPaths.ComplementaryInformation, excise, XPathConstants.STRING)).Trim().Equals(string.Empty))
                            {
                                // This branch is reached only for code "0" with the element
                                // present. A value of three spaces, for example, trims to empty
                                // and is reported here.
                                SemanticError error = new SemanticError();
                                error.RuleName = "C126";
                                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                                // FoundValue is evaluated again without Trim, so it holds the text
                                // exactly as sent, whitespace included.
                                error.FoundValue = (string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.CommonPaths.ComplementaryInformation, excise, XPathConstants.STRING);
                                error.Path = string.Format("{0}[{1}]/{2}[{3}]/{4}", basePath, b + 1, unsatisfactoryReasonPath, e + 1, EMCS.BusinessValidator.XPaths.CommonPaths.ComplementaryInformation);
                                error.Message = "Informacje dodatkowe są wymagane jeżeli rodzaj zastrzeżeń ma wartość 0.";
                                MessageWrapper.AddResult(error);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region IE801 & PL815

        //If the value of data item 'TransportModeCode' is not equal to 0 then data item ‘Information – complementary’ should not be provided, otherwise it shall be provided
        internal void Rule_C127()
        {
            // C127 reads the first transport mode code, and whether complementary information is
            // present, from the whole document rather than per element. Code "0" requires the
            // information and any other code forbids it, so the two branches never both fire.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            string transportModeCodePath = string.Empty;
            string informationComplementaryPath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    transportModeCodePath = EMCS.BusinessValidator.XPaths.IE801Paths.TransportModeTransportModeCode;
                    informationComplementaryPath = EMCS.BusinessValidator.XPaths.IE801Paths.TransportModeComplementaryInformation;
                    break;
                case MessageType.PL815:
                    transportModeCodePath = EMCS.BusinessValidator.XPaths.PL815Paths.TransportModeTransportModeCode;
                    informationComplementaryPath = EMCS.BusinessValidator.XPaths.PL815Paths.TransportModeComplementaryInformation;
                    break;
            }

            // A missing code reads as the empty string, which differs from "0". If information is
            // present in that case, it is reported as NOT_SUPPORTED_HERE.
            string transportModeCode = (string)xpath.Evaluate(transportModeCodePath, xmlDoc, XPathConstants.STRING);
            bool isInfComplementaryPreset = (bool)xpath.Evaluate(informationComplementaryPath, xmlDoc, XPathConstants.BOOLEAN);
            // Worked cases: code "3" with information present gives NOT_SUPPORTED_HERE. Code "0"
            // without information gives MISSING. Code "0" with information, or "3" without it,
            // adds nothing.
            if (transportModeCode != "0" & isInfComplementaryPreset)
            {
                SemanticError error = new SemanticError();
                error.RuleName = "C127";
                error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                error.Path = informationComplementaryPath;
                error.Message = "Jeżeli wartość pola 'Kod rodzaju transportu' wynosi '0' to należy uzupełnić pole 'Informacje dodatkowe' w przeciwnym wypadku nie należy go uzupełniać. Pole 'Informacje dodatkowe' w tym przypadku nie może być uzupełnione.";
                MessageWrapper.AddResult(error);
            }
            else if (transportModeCode == "0" && !isInfComplementaryPreset)
            {
                SemanticError error = new SemanticError();
                error.RuleName = "C127";
                error.SemanticErrorCode = SemanticErrorCode.MISSING;
                error.Path = informationComplementaryPath;
                error.Message = "Jeżeli wartość pola 'Kod rodzaju transportu' wynosi '0' to należy uzupełnić pole 'Informacje dodatkowe' w przeciwnym wypadku nie należy go uzupełniać. Pole 'Informacje dodatkowe' w tym przypadku musi być uzupełnione.";
                MessageWrapper.AddResult(error);
            }
        }
        #endregion

        #region IE837

        /// <summary>
        /// It must be checked if 'Complementary information' (IE837) is occurring 
        /// dependent on the value of 'Explanation on delay - code' (IE837) .
        /// </summary>
        public void Rule_IE837_C128()
        {
            // C128 applies the C126 pattern to the single IE837 attributes section. With
            // explanation code "0", absent complementary information gives MISSING and blank
            // information gives INCORRECT_CODE_VALUE. Neither error sets a Message.
            XmlDocument xmlDoc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            // compInf keeps the empty string when the element is absent, so Trim below is never
            // called on null.
            string compInf = string.Empty;
            string delExplCode = (string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE837Paths.AttributesExplanationCode, xmlDoc, XPathConstants.STRING);
            bool isCompInfPresent = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE837Paths.AttributesComplementaryInformation, xmlDoc, XPathConstants.BOOLEAN);
            if (isCompInfPresent)
            {
                compInf = (string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE837Paths.AttributesComplementaryInformation, xmlDoc, XPathConstants.STRING);
            }

            // "0".Equals is an exact match. Because the first branch already catches the absent
            // case, the else-if only reports an element that exists but holds nothing or only
            // whitespace, with that raw text as FoundValue.
            if ("0".Equals(delExplCode) && !isCompInfPresent)
            {
                SemanticError error = new SemanticError();
                error.RuleName = "C128";
                error.SemanticErrorCode = SemanticErrorCode.MISSING;
                error.Path = EMCS.BusinessValidator.XPaths.IE837Paths.AttributesComplementaryInformation;
                MessageWrapper.AddResult(error);
            }
            else if ("0".Equals(delExplCode) && compInf.Trim().Equals(string.Empty))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "C128";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.FoundValue = compInf;
                error.Path = EMCS.BusinessValidator.XPaths.IE837Paths.AttributesComplementaryInformation;
                MessageWrapper.AddResult(error);
            }
        }

        #endregion

        #region IE818 & PL818

        //If the value of data item 'GlobalConclusionOfReceipt' is 1 or 21, ‘Report on receipt – excise products’ should not be provided, otherwise it shall be provided
        internal void Rule_C140()
        {
            // C140 uses the global conclusion of receipt to decide whether report bodies may
            // appear. Values "1" and "21" forbid them. Any other value, including a missing
            // conclusion read as the empty string, requires at least one. Only presence is tested,
            // not how many bodies there are.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string globalConclusionOfReceiptPath = string.Empty;
            string bodyReportOfReceiptExportPath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE818:
                    globalConclusionOfReceiptPath = EMCS.BusinessValidator.XPaths.IE818Paths.GlobalConclusionOfReceipt;
                    bodyReportOfReceiptExportPath = EMCS.BusinessValidator.XPaths.IE818Paths.BodyReportOfReceiptExport;
                    break;
                case MessageType.PL818:
                    globalConclusionOfReceiptPath = EMCS.BusinessValidator.XPaths.PL818Paths.GlobalConclusionOfReceipt;
                    bodyReportOfReceiptExportPath = EMCS.BusinessValidator.XPaths.PL818Paths.BodyReportOfReceiptExport;
                    break;
            }

            // Both values are read from the whole document once, before the branch, and each
            // branch adds at most one error.
            string globalConclusionOfReceipt = (string)xpath.Evaluate(globalConclusionOfReceiptPath, xmlDoc, XPathConstants.STRING);
            bool isReportReceiptPresent = (bool)xpath.Evaluate(bodyReportOfReceiptExportPath, xmlDoc, XPathConstants.BOOLEAN);

            // Worked cases: conclusion "2" with no body adds MISSING. "21" with a body adds
            // NOT_SUPPORTED_HERE. "1" with no body adds nothing.
            if (globalConclusionOfReceipt.Equals("1") || globalConclusionOfReceipt.Equals("21"))
            {
                if (isReportReceiptPresent)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C140";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = bodyReportOfReceiptExportPath;
                    error.Message = "Jeżeli wartość ogólnych wyników odbioru jest równa 1 lub 21 to sekcja 'Raport odbioru- Wyroby' nie może być wypełniona.";
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (!isReportReceiptPresent)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C140";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = bodyReportOfReceiptExportPath;
                    error.Message = "Jeżeli wartość ogólnych wyników odbioru jest inna niż 1 i 21 to musi występować co najmniej jeden element 'Raport odbioru- Wyroby'.";
                    MessageWrapper.AddResult(error);
                }
            }
        }
        #endregion

        #region IE839

        /// <summary>
        /// It is checked if 'Local reference number' is occurring dependent on the value of
        /// 'Rejection reason - Code' (“IE839”). “Local reference number” must occur up when the
        /// value of “Rejection reason – Code” (“IE839”) is “4”.
        /// </summary>
        internal void Rule_IE839_C147()
        {
            // C147 makes the local reference number and the document reference number exclusive,
            // chosen by the rejection reason code. Code "4" requires the first and forbids the
            // second; any other code does the reverse. The two checks in each branch are
            // independent, so one message can add two errors, and none of them sets a Message.
            XmlDocument xmlDoc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            string rejCode = (string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE839Paths.RejectionReasonCode,
                xmlDoc, XPathConstants.STRING);
            bool isLocalRefNoPresent = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE839Paths.LocalReferenceNumber,
                xmlDoc, XPathConstants.BOOLEAN);
            bool isDocRefNoPresent = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE839Paths.DocumentReferenceNumber,
                xmlDoc, XPathConstants.BOOLEAN);

            // Any code other than exactly "4", including an absent one, goes to the else branch
            // and requires the document reference number.
            if ("4".Equals(rejCode))
            {
                if (!isLocalRefNoPresent)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C147";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = EMCS.BusinessValidator.XPaths.IE839Paths.LocalReferenceNumber;
                    MessageWrapper.AddResult(error);
                }
                if (isDocRefNoPresent)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C147";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = EMCS.BusinessValidator.XPaths.IE839Paths.DocumentReferenceNumber;
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (isLocalRefNoPresent)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C147";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = EMCS.BusinessValidator.XPaths.IE839Paths.LocalReferenceNumber;
                    MessageWrapper.AddResult(error);
                }
                if (!isDocRefNoPresent)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C147";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = EMCS.BusinessValidator.XPaths.IE839Paths.DocumentReferenceNumber;
                    MessageWrapper.AddResult(error);
                }
            }
        }
        #endregion

        #region PL809, IE810, IE818, PL818,   IE819, IE813, IE837, IE871

        #region C149 & sub-rules

        /**
         * <SUMMARY>
         * If the message is sent by a member state NDEA ('Sender'), this dataset has to be present, otherwise it must
         * not be
         * </SUMMARY>
         */
        //PL809 - Validation notice of cancellation
        //IE810/PL810 - Cancellation of EAD
        //IE818/PL818 - Report on receipt - Export
        //PL819/IE819 - Receipt cancellation - Alert or rejection
        //PL837/IE837 - Explanation on delay
        //PL871/IE871 - Explanation on shortage
        internal void Rule_C149()
        {
            // C149 picks the validation date-and-time path for the message type. It passes that
            // path to Rule_C149_ItemCheck, which does the actual check, together with the sender
            // flag from IsSenderNDEA, computed once. A message type not listed in the switch
            // leaves the path empty.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();
            bool isNDEASender = IsSenderNDEA();

            string validationDateTimePath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL809:
                    validationDateTimePath = EMCS.BusinessValidator.XPaths.PL809Paths.DateAndTimeOfValidationOfCancellation;
                    break;
                case MessageType.IE810:
                    validationDateTimePath = EMCS.BusinessValidator.XPaths.IE810Paths.DateAndTimeOfValidationOfCancellation;
                    break;
                case MessageType.IE818:
                    validationDateTimePath = EMCS.BusinessValidator.XPaths.IE818Paths.DateAndTimeOfValidationOfReportOfReceiptExport;
                    break;
                case MessageType.PL818:
                    validationDateTimePath = EMCS.BusinessValidator.XPaths.PL818Paths.DateAndTimeOfValidationOfReportOfReceiptExport;
                    break;
                case MessageType.IE819:
                    validationDateTimePath = EMCS.BusinessValidator.XPaths.IE819Paths.DateAndTimeOfValidationOfAlertRejection;
                    break;
                case MessageType.IE837:
                    validationDateTimePath = EMCS.BusinessValidator.XPaths.IE837Paths.AttributesDateAndTimeOfValidationOfExplanationOnDelay;
                    break;
                case MessageType.IE871:
                    validationDateTimePath = EMCS.BusinessValidator.XPaths.IE871Paths.DateAndTimeOfValidationOfExplanationOnShortage;
                    break;
            }
            // Every call to the helper in this class passes null as the last argument.
            Rule_C149_ItemCheck(xmlDoc, xpath, isNDEASender, validationDateTimePath, null);
        }

        //IE813 - Change of destination
        internal void Rule_IE813_C149()
        {
            // For IE813 the same item check runs twice, once for the validation date-and-time and
            // once for the sequence number. Both runs share one XPath evaluator and one sender
            // flag.
            XmlDocument xmlDoc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            bool isNDEASender = IsSenderNDEA();

            Rule_C149_ItemCheck(xmlDoc, xpath, isNDEASender, EMCS.BusinessValidator.XPaths.IE813Paths.DateAndTimeOfValidationOfChangeOfDestination, null);
            Rule_C149_ItemCheck(xmlDoc, xpath, isNDEASender, EMCS.BusinessValidator.XPaths.IE813Paths.SequenceNumber, null);
        }

        #endregion

        /** 
         * <SUMMARY>
         * SequenceNumber and AdministrativeRefenceCode are used for SimpleError. Mandatory if message type = "IE810"
         * or "PL812" or "IE813" or "PL817" or "IE818" or "PL818" or "IE819" or "PL825" or "IE837" or "IE871".
         * Non supported if message type = "PL814" or "PL815".
         * </SUMMARY>
         */
        internal void Rule_PL704_C150()
        {
            // C150 checks the administrative reference code and sequence number of a PL704
            // message, based on the type of the message it refers to. That type comes from
            // Context.RelatedMessageType, not Context.MessageType. Both items are evaluated up
            // front and checked independently, so up to two errors can be added.
            XmlDocument xmlDoc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            bool isAdmRefCode = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.PL704Paths.AdministrativeReferenceCode, xmlDoc, XPathConstants.BOOLEAN);
            bool isSequenceNumber = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.PL704Paths.SequenceNumber, xmlDoc, XPathConstants.BOOLEAN);
            MessageType relatedMessageType = Context.RelatedMessageType;
            // Ten related types require both items, and PL814 and PL815 forbid both. The five
            // types in the last group, like any type not named here, add no error.
            switch (relatedMessageType)
            {
                case MessageType.IE810:
                case MessageType.PL812:
                case MessageType.IE813:
                case MessageType.PL817:
                case MessageType.IE818:
                case MessageType.PL818:
                case MessageType.IE819:
                case MessageType.PL825:
                case MessageType.IE837:
                case MessageType.IE871:
                    // Example: related type IE818 with a sequence number but no administrative
                    // reference code adds one MISSING error, for the code only.
                    if (!isAdmRefCode)
                    {
                        SemanticError errAdmRefCode = new SemanticError();
                        errAdmRefCode.RuleName = "C150";
                        errAdmRefCode.SemanticErrorCode = SemanticErrorCode.MISSING;
                        errAdmRefCode.Path = EMCS.BusinessValidator.XPaths.PL704Paths.AdministrativeReferenceCode;
                        MessageWrapper.AddResult(errAdmRefCode);
                    }
                    if (!isSequenceNumber)
                    {
                        SemanticError errSeqNumber = new SemanticError();
                        errSeqNumber.RuleName = "C150";
                        errSeqNumber.SemanticErrorCode = SemanticErrorCode.MISSING;
                        errSeqNumber.Path = EMCS.BusinessValidator.XPaths.PL704Paths.SequenceNumber;
                        MessageWrapper.AddResult(errSeqNumber);
                    }
                    break;
                case MessageType.PL814:
                case MessageType.PL815:
                    if (isAdmRefCode)
                    {
                        SemanticError notSupportedErrAdmRefCode = new SemanticError();
                        notSupportedErrAdmRefCode.RuleName = "C150";
                        notSupportedErrAdmRefCode.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        notSupportedErrAdmRefCode.Path = EMCS.BusinessValidator.XPaths.PL704Paths.AdministrativeReferenceCode;
                        MessageWrapper.AddResult(notSupportedErrAdmRefCode);
                    }
                    if (isSequenceNumber)
                    {
                        SemanticError notSupportedErrSeqNumber = new SemanticError();
                        notSupportedErrSeqNumber.RuleName = "C150";
                        notSupportedErrSeqNumber.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        notSupportedErrSeqNumber.Path = EMCS.BusinessValidator.XPaths.PL704Paths.SequenceNumber;
                        MessageWrapper.AddResult(notSupportedErrSeqNumber);
                    }
                    break;
                case MessageType.PL816:
                case MessageType.IE821:
                case MessageType.IE829:
                case MessageType.IE836:
                case MessageType.IE839:
                    break;
            }
        }

        /**
         * <SUMMARY>
         * LocalReferenceNumber is used for SimpleError. Mandatory if message type = "PL836" or "PL837"
         * </SUMMARY>
         */
        internal void Rule_PL704_C151()
        {
            // C151 requires the local reference number of a PL704 message when the related message
            // is PL836 or PL837. Through the default branch it forbids the number for every other
            // related type, including those C150 leaves unchecked.
            XmlDocument xmlDoc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            bool isLocalReferenceNumber = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.PL704Paths.LocalReferenceNumber, xmlDoc, XPathConstants.BOOLEAN);
            MessageType relatedMessageType = Context.RelatedMessageType;
            switch (relatedMessageType)
            {
                case MessageType.PL836:
                case MessageType.PL837:
                    if (!isLocalReferenceNumber)
                    {
                        SemanticError errLocalReferenceNumber = new SemanticError();
                        errLocalReferenceNumber.RuleName = "C151";
                        errLocalReferenceNumber.SemanticErrorCode = SemanticErrorCode.MISSING;
                        errLocalReferenceNumber.Path = EMCS.BusinessValidator.XPaths.PL704Paths.LocalReferenceNumber;
                        MessageWrapper.AddResult(errLocalReferenceNumber);
                    }
                    break;
                // The default branch covers every remaining related type: absence is accepted here
                // and presence gives NOT_SUPPORTED_HERE.
                default:
                    if (isLocalReferenceNumber)
                    {
                        SemanticError notSupportedErrLocalReferenceNumber = new SemanticError();
                        notSupportedErrLocalReferenceNumber.RuleName = "C151";
                        notSupportedErrLocalReferenceNumber.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        notSupportedErrLocalReferenceNumber.Path = EMCS.BusinessValidator.XPaths.PL704Paths.LocalReferenceNumber;
                        MessageWrapper.AddResult(notSupportedErrLocalReferenceNumber);
                    }
                    break;
            }
        }

        //Validate if placeOfDispatch is whitin sealDetails date range
        //IE801 & PL815 & PL814
        public void Rule_C152()
        {
            // C152 collects the EAD body nodes for the message type and parses the date of
            // preparation into departureDate. It then passes the nodes, the date and basePath to
            // Rule_C152_ItemsCheck.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string basePath = string.Empty;
            switch (messageType)
            {
                case MessageType.IE801:
                    basePath = EMCS.BusinessValidator.XPaths.IE801Paths.BodyEadEsad;
                    break;
                case MessageType.PL814:
                    basePath = EMCS.BusinessValidator.XPaths.PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    basePath = EMCS.BusinessValidator.XPaths.PL815Paths.BodyEadEsad;
                    break;
            }

            // Only IE801, PL814 and PL815 fill basePath; the switch has no default branch.
            NodeList items = (NodeList)xpath.Evaluate(basePath, xmlDoc, XPathConstants.NODESET);
            // The date of preparation comes from a common path evaluated against the whole
            // document, so every body is checked against one shared departure date.
            string datOfPreparation = (string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.CommonPaths.DateOfPreparation, xmlDoc, XPathConstants.STRING);
            // The text is parsed with the pattern yyyy-MM-dd, that is four-digit year, month and
            // day joined by hyphens, before any item is checked. The helper therefore receives a
            // Date rather than text.
            Date departureDate = new SimpleDateFormat("yyyy-MM-dd").Parse(datOfPreparation);

            Rule_C152_ItemsCheck(xpath, departureDate, items, basePath);
        }

        #region C154 & sub-rules
        //PL809 - Validation notice of cancellation
        //IE810/PL810 - Cancellation of EAD
        internal void Rule_C154()
        {
            // C154 requires non-blank cancellation complementary information when the cancellation
            // reason code is "0", for PL809 and IE810. Unlike C126 and C128, absent and
            // whitespace-only information both give MISSING, and the error carries a Message.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string reasonCodePath = string.Empty;
            string complementaryInformationPath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL809:
                    reasonCodePath = EMCS.BusinessValidator.XPaths.PL809Paths.CancellationReasonCode;
                    complementaryInformationPath = EMCS.BusinessValidator.XPaths.PL809Paths.CancellationComplementaryInformation;
                    break;
                case MessageType.IE810:
                    reasonCodePath = EMCS.BusinessValidator.XPaths.IE810Paths.CancellationReasonCode;
                    complementaryInformationPath = EMCS.BusinessValidator.XPaths.IE810Paths.CancellationComplementaryInformation;
                    break;
            }

            // A missing reason code reads as the empty string and skips the check, as does any
            // code other than exactly "0".
            string reasonCode = (string)xpath.Evaluate(reasonCodePath, xmlDoc, XPathConstants.STRING);
            if (reasonCode.Equals("0"))
            {
                // A null node is treated as absent. The string is read only for an existing node;
                // otherwise complInfoValue becomes the empty string, so Trim is never called on
                // null.
                Node complInfoNode = (Node)xpath.Evaluate(complementaryInformationPath, xmlDoc, XPathConstants.NODE);
                string complInfoValue = null != complInfoNode ? (string)xpath.Evaluate(complementaryInformationPath, xmlDoc, XPathConstants.STRING) : string.Empty;
                // Worked cases: reason "0" with information "  " trims to empty and adds MISSING.
                // Reason "1" skips the check whatever the information holds.
                if (null == complInfoNode || complInfoValue.Trim().Equals(string.Empty))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C154";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = complementaryInformationPath;
                    error.Message = "Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Kod przyczyny anulowania' to '0'";
                    MessageWrapper.AddResult(error);
                }
            }
        }
        #endregion

        #region C156 & sub-rules

        //IE801/PL815  – Goods dispatched under cover of EAD/ESAD
        //PL812/IE813/PL814
        internal void Rule_C156()
        {
            // C156 finds the transport-details nodes for the message type and hands them, with the
            // path used to reach them, to Rule_C156_ItemsCheck. When nothing matches,
            // transportDetails stays null and the helper receives null rather than a node list.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string basePath = string.Empty;
            switch (messageType)
            {
                case MessageType.IE801:
                    basePath = EMCS.BusinessValidator.XPaths.IE801Paths.TransportDetails;
                    break;
                case MessageType.PL812:
                    basePath = EMCS.BusinessValidator.XPaths.PL812Paths.TransportDetails;
                    break;
                case MessageType.IE813:
                    basePath = EMCS.BusinessValidator.XPaths.IE813Paths.TransportDetails;
                    break;
                case MessageType.PL815:
                    basePath = EMCS.BusinessValidator.XPaths.PL815Paths.TransportDetails;
                    break;
                case MessageType.PL814:
                    //for PL814 it is blank intentionally
                    break;
            }
            NodeList transportDetails = null;
            // The node set is fetched only after the BOOLEAN test shows that at least one node
            // matches.
            if ((bool)xpath.Evaluate(basePath, xmlDoc, XPathConstants.BOOLEAN))
            {
                transportDetails = (NodeList)xpath.Evaluate(basePath, xmlDoc, XPathConstants.NODESET);
            }

            Rule_C156_ItemsCheck(xpath, transportDetails, basePath);
        }

        //PL825 – Command to split
        internal void Rule_PL825_C156()
        {
            // A PL825 message holds several split details, each with its own transport details.
            // C156 is therefore applied once per split detail, with TransportDetails evaluated
            // relative to that split node rather than the whole document.
            XmlDocument xmlDoc = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            NodeList splitDetailsIe815 = (NodeList)xpath.Evaluate(EMCS.BusinessValidator.XPaths.PL825Paths.SplitDetailsEad, xmlDoc, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsIe815.GetLength(); i++)
            {
                Node splitDetailIe815 = splitDetailsIe815.Item(i);
                // basePath names the split detail by its XPath position, i + 1. For example, the
                // second split detail becomes SplitDetailsEad[2], and the helper receives
                // SplitDetailsEad[2]/TransportDetails as its path.
                string basePath = String.Format("{0}[{1}]", EMCS.BusinessValidator.XPaths.PL825Paths.SplitDetailsEad, i + 1);
                NodeList transportDetails = (NodeList)xpath.Evaluate(EMCS.BusinessValidator.XPaths.PL825Paths.TransportDetails, splitDetailIe815, XPathConstants.NODESET);

                Rule_C156_ItemsCheck(xpath, transportDetails, basePath + "/" + EMCS.BusinessValidator.XPaths.PL825Paths.TransportDetails);
            }
        }
        #endregion

        #region C159 -> item=UnsatisfactoryReason

        //IE818/PL818 - Report on receipt - Export
        internal void Rule_C159()
        {
            // C159 is the per-body form of C140. With global conclusion "1" or "21", no report
            // body may contain an unsatisfactory reason; with any other value, every body must
            // contain at least one. Errors go out under the rule name
            // "Rule_UnsatifactoryReasonRequired", and only the MISSING error carries a Message.
            XmlDocument xmlDoc = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string basePath = string.Empty;
            string globalConclusionOfReceiptPath = string.Empty;
            string unsatisfactoryReasonPath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE818:
                    basePath = EMCS.BusinessValidator.XPaths.IE818Paths.BodyReportOfReceiptExport;
                    globalConclusionOfReceiptPath = EMCS.BusinessValidator.XPaths.IE818Paths.GlobalConclusionOfReceipt;
                    unsatisfactoryReasonPath = EMCS.BusinessValidator.XPaths.IE818Paths.UnsatisfactoryReason;
                    break;
                case MessageType.PL818:
                    basePath = EMCS.BusinessValidator.XPaths.PL818Paths.BodyReportOfReceiptExport;
                    globalConclusionOfReceiptPath = EMCS.BusinessValidator.XPaths.PL818Paths.GlobalConclusionOfReceipt;
                    unsatisfactoryReasonPath = EMCS.BusinessValidator.XPaths.PL818Paths.UnsatisfactoryReason;
                    break;
            }

            // The conclusion is read once from the whole document and applied to every body. With
            // no body at all the loop adds nothing; C140 is the rule that reports a missing body.
            string globalConclusionOfReceipt = (string)xpath.Evaluate(globalConclusionOfReceiptPath, xmlDoc, XPathConstants.STRING);
            // basePath points to the report bodies here, which the loop names excises.
            NodeList excises = (NodeList)xpath.Evaluate(basePath, xmlDoc, XPathConstants.NODESET);

            for (int e = 0; e < excises.Count; e++)
            {
                Node excise = excises.Item(e);
                // Presence is tested relative to each body node, so a reason in one body does not
                // satisfy another.
                bool isUnsatisfactoryReasonPresent = (bool)xpath.Evaluate(unsatisfactoryReasonPath, excise, XPathConstants.BOOLEAN);

                if (globalConclusionOfReceipt.Equals("1") || globalConclusionOfReceipt.Equals("21"))
                {
                    if (isUnsatisfactoryReasonPresent)
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "Rule_UnsatifactoryReasonRequired";
                        error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        // Paths use e + 1 because XPath positions count from 1. A reason in the
                        // second body, for example, is reported as
                        // basePath[2]/unsatisfactoryReasonPath.
                        error.Path = string.Format("{0}[{1}]/{2}", basePath, e + 1, unsatisfactoryReasonPath);
                        MessageWrapper.AddResult(error);
                    }
                }
                else
                {
                    if (!isUnsatisfactoryReasonPresent)
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "Rule_UnsatifactoryReasonRequired";
                        error.SemanticErrorCode = SemanticErrorCode.MISSING;
                        error.Path = string.Format("{0}[{1}]/{2}", basePath, e + 1, unsatisfactoryReasonPath);
                        error.Message = "Jeżeli wartość ogólnych wyników odbioru jest inna niż 1 i 21 (zob. pole 6b8b) to musi występować co najmniej jeden element 'Rodzaj zastrzeżeń'.";
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
