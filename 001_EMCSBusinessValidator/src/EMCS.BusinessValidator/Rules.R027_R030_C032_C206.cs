/*
 * Business-rule checks run against the message held in Context. Each rule reads Context.Message
 * and Context.MessageType, picks XPath expressions for that message type, and evaluates them with
 * a fresh XPath from taxPathFactory. Every broken condition becomes a SemanticError passed to
 * MessageWrapper.AddResult, so results pile up there instead of being returned or thrown. Where
 * reference data depends on time, the header DateOfPreparation is parsed with the yyyy-MM-dd
 * pattern and passed to refDataHelper or the ARC validators. RuleR030, RuleR030ForDD and RuleC203
 * hand each found node to a private helper that does the actual check and reports the error.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Dictionaries;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System;
using System.Xml;
using System.Xml.Xsl;

namespace EMCS.BusinessValidator
{
    /// <summary>
    /// Logika regul bizneswoch dla wiadomosci IE
    /// </summary>
    public partial class Rules
    {
        /// <summary>
        /// Reguła biznesowa R027
        /// </summary>
        internal void RuleR027()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            // A new XPath object is made for each rule run, so the rule methods share no evaluator
            // state.
            XPath xpath = taxPathFactory.newXpath();

            string xpathString = "";
            string xpathSetDate = "";
            // Each listed message type gets two paths: one to the excise-number elements to check,
            // and one to the header date used for the reference-data lookup. DD705 and PL705 point
            // at RequestingEconomicOperator rather than a guarantor trader.
            if (messageType.Equals(MessageType.IE801))
            {
                xpathString = @"/IE801/Body/EADContainer/MovementGuarantee/GuarantorTrader/TraderExciseNumber";
                xpathSetDate = @"/IE801/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL814))
            {
                xpathString = @"/PL814/Body/SubmittedDraftOfDelivery/MovementGuarantee/GuarantorTrader/TraderExciseNumber";
                xpathSetDate = @"/PL814/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                xpathString = @"/PL815/Body/SubmittedDraftOfEAD/MovementGuarantee/GuarantorTrader/TraderExciseNumber";
                xpathSetDate = @"/PL815/Header/DateOfPreparation";
            }
            else if(messageType.Equals(MessageType.PL705))
            {
                xpathString = @"/PL705/Body/ExternalRequest/Attributes/RequestingEconomicOperator";
                xpathSetDate = @"/PL705/Header/DateOfPreparation";
            }
            else if(messageType.Equals(MessageType.DD705))
            {
                xpathString = @"/DD705/Body/ExternalRequest/Attributes/RequestingEconomicOperator";
                xpathSetDate = @"/DD705/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                xpathString = @"/DD815/Body/SubmittedDraftOfEDD/DDMovementGuarantee/GuarantorTrader/TraderExciseNumber";
                xpathSetDate = @"/DD815/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                xpathString = @"/DD815B/Body/SubmittedDraftOfEDD/DDMovementGuarantee/GuarantorTrader/TraderExciseNumber";
                xpathSetDate = @"/DD815B/Header/DateOfPreparation";
            }

            // All matching nodes are taken as a node set, because a message may hold more than one
            // guarantor excise number; an empty set adds no errors.
            NodeList exciseNumbers = (NodeList)xpath.evaluate(xpathString, message, XPathConstants.NODESET);
            // The preparation date is read once and reused for every excise number, so all of them
            // are checked against the same date.
            string preparationDateString = (string)xpath.evaluate(xpathSetDate, message, XPathConstants.STRING);
            Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(preparationDateString);
            for (int i = 0; i < exciseNumbers.getLength(); i++)
            {
                Node exciseNumber = exciseNumbers.item(i);
                string exciseNumberValue = exciseNumber.getTextContent();
                // Regex.Match searches the value, for example "PL00000001234": two capital letters
                // followed by 11 word characters match. The trailing ? makes the fixed {11} count
                // lazy, which still needs exactly eleven characters.
                if (System.Text.RegularExpressions.Regex.Match(exciseNumberValue, @"[A-Z][A-Z](\w){11}?").Success)
                {
                    // The country code is always the first two characters of the value:
                    // "PL00000001234" gives "PL".
                    string countryCode = string.IsNullOrEmpty(exciseNumberValue) ? string.Empty : exciseNumberValue.Substring(0, 2);
                    // An error is added only when there is a country code and refDataHelper
                    // rejects it for the preparation date. A valid pattern with a recognised code
                    // adds nothing.
                    if (!string.IsNullOrEmpty(countryCode) && !refDataHelper.isCountryCodeMemberState(countryCode, preparationDate))
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("R027");
                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                        // The location is the node-set path plus the zero-based loop index, so the
                        // first excise number is reported as ".../TraderExciseNumber[0]".
                        error.setValueLocation(xpathString + @"[" + i + @"]");
                        error.setFoundValue(exciseNumberValue);
                        error.Message = "Podany numer akcyzowy zawiera niepoprawny kod kraju";
                        MessageWrapper.AddResult(error);
                    }

                }
                else
                {
                    // A value that fails the pattern is reported under the same rule name and
                    // error code as a bad country code; only the message text tells the two cases
                    // apart.
                    SemanticError error = new SemanticError();
                    error.setRuleName("R027");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    error.setValueLocation(xpathString + @"[" + i + @"]");
                    error.setFoundValue(exciseNumberValue);
                    error.Message = "Podany numer akcyzowy nie spełnia wzorca '[A-Z][A-Z](\\w){11}?'";
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Reguła biznesowa R030
        /// </summary>
        internal void RuleR030()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            // Each message type below gets one administrative reference code path and its header
            // date path. IE821 and IE839 are handled in full inside their own branches and return
            // early.
            String xpathString = "";
            String xpathSetDate = "";
            if (messageType.Equals(MessageType.PL704))
            {
                xpathString = @"/PL704/Body/GenericRefusalMessage/Attributes/AdministrativeReferenceCode";
                xpathSetDate = @"/PL704/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE801))
            {
                xpathString = @"/IE801/Body/EADContainer/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE801/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE802))
            {
                xpathString = @"/IE802/Body/ReminderMessageForExciseMovement/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE802/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE803))
            {
                xpathString = @"/IE803/Body/NotificationOfDivertedEAD/ExciseNotification/AdministrativeReferenceCode";
                xpathSetDate = @"/IE803/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE810))
            {
                xpathString = @"/IE810/Body/CancellationOfEAD/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE810/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.PL812))
            {
                xpathString = @"/PL812/Body/TranshipmentOfProducts/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/PL812/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE813))
            {
                xpathString = @"/IE813/Body/ChangeOfDestination/UpdateEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE813/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // IE818 and PL818 share a branch, and the ternaries pick the matching body element
                // and header for each. PL818 uses the "...ExportWithGuarantee" container.
                xpathString = messageType.Equals(MessageType.IE818) ? @"/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ExciseMovementEad/AdministrativeReferenceCode" :
                    @"/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = messageType.Equals(MessageType.IE818) ? @"/IE818/Header/DateOfPreparation" : @"/PL818/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE819))
            {
                xpathString = @"/IE819/Body/AlertOrRejectionOfEAD/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE819/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE821))
            {
                // IE821 carries a list of EADs, so every reference code in every EadListItem is
                // validated and located by its zero-based index.
                xpathString = @"/IE821/Body/ListOfEAD/EadListItem/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE821/Header/DateOfPreparation";
                string preparationDateString = (string)xpath.evaluate(xpathSetDate, message, XPathConstants.STRING);
                Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(preparationDateString);
                NodeList references = (NodeList)xpath.evaluate(xpathString, message, XPathConstants.NODESET);
                for (int i = 0; i < references.getLength(); i++)
                {
                    Node reference = references.item(i);
                    RuleR030Item(reference, preparationDate, xpathString + @"[" + i + @"]");
                }
                // This return skips the single-node check at the end of the method, which applies
                // only to types with one reference code.
                return;
            }
            else if (messageType.Equals(MessageType.PL825))
            {
                // For PL825 the value checked is UpstreamArc inside SplittingEad, not an
                // AdministrativeReferenceCode element.
                xpathString = @"/PL825/Body/SubmittedDraftOfSplittingOperation/SplittingEad/UpstreamArc";
                xpathSetDate = @"/PL825/Header/DateOfPreparation";                
            }
            else if (messageType.Equals(MessageType.IE837))
            {
                xpathString = @"/IE837/Body/ExplanationOnDelayForDelivery/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE837/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE839))
            {
                // IE839 has two places that hold reference codes. The CEadVal codes are validated
                // first, then each Diagnosis code, so their errors are added in that order.
                xpathString = @"/IE839/Body/RefusalByCustoms/ExportCrossCheckingDiagnoses/Diagnosis/AdministrativeReferenceCode";
                string xpathString2 = @"/IE839/Body/RefusalByCustoms/CEadVal/AdministrativeReferenceCode";
                xpathSetDate = @"/IE839/Header/DateOfPreparation";
                string preparationDateString = (string)xpath.evaluate(xpathSetDate, message, XPathConstants.STRING);
                Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(preparationDateString);
                NodeList references = (NodeList)xpath.evaluate(xpathString2, message, XPathConstants.NODESET);
                for (int i = 0; i < references.getLength(); i++)
                {
                    Node reference = references.item(i);
                    RuleR030Item(reference, preparationDate, xpathString2 + @"[" + i + @"]");
                }
                NodeList diagnosisReferences = (NodeList)xpath.evaluate(xpathString, message, XPathConstants.NODESET);
                for (int i = 0; i < diagnosisReferences.getLength(); i++)
                {
                    RuleR030Item(diagnosisReferences.item(i), preparationDate, xpathString + @"[" + i + @"]");
                }
                // Like the IE821 branch, this return keeps the shared single-node check from
                // running again on an IE839 message.
                return;
            }
            else if (messageType.Equals(MessageType.IE871))
            {
                xpathString = @"/IE871/Body/ExplanationOnReasonForShortage/ExciseMovementEad/AdministrativeReferenceCode";
                xpathSetDate = @"/IE871/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE904))
            {
                xpathString = @"/IE904/Body/StatusRequest/Attributes/AdministrativeReferenceCode";
                xpathSetDate = @"/IE904/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE905))
            {
                xpathString = @"/IE905/Body/StatusResponse/Attributes/AdministrativeReferenceCode";
                xpathSetDate = @"/IE905/Header/DateOfPreparation";
            }
            else if(messageType.Equals(MessageType.IE906))
            {
                xpathString = @"/IE906/Body/FunctionalNegativeAcknowledgement/Attributes/AdministrativeReferenceCode";
                xpathSetDate = @"/IE906/Header/DateOfPreparation";
            }
            else if (messageType.Equals(MessageType.IE917))
            {
                xpathString = @"/IE917/Body/XmlNegativeAcknowledgement/Attributes/AdministrativeReferenceCode";
                xpathSetDate = @"/IE917/Header/DateOfPreparation";
            }

            // The shared tail is used by every type that did not return early; the date is parsed
            // before it checks whether the reference element exists.
            string preparationDateStr = (string)xpath.evaluate(xpathSetDate, message, XPathConstants.STRING);
            Date prepDate = new SimpleDateFormat("yyyy-MM-dd").parse(preparationDateStr);

            // The boolean evaluation is a presence test: a missing reference code adds no error
            // here, and only a present one is passed on to RuleR030Item.
            bool exists = (bool)xpath.evaluate(xpathString, message, XPathConstants.BOOLEAN);
            if (exists)
            {
                // Only the node from the single-node evaluation is validated, and the error
                // location is the path with no index.
                Node referenceKey = (Node)xpath.evaluate(xpathString, message, XPathConstants.NODE);
                RuleR030Item(referenceKey, prepDate, xpathString);
            }
        }

        private void RuleR030Item(Node node, Date preparationDate, String valueLocation)
        {
            // The node's text content is passed on unchanged to ArcNumber.Validate along with the
            // preparation date.
            String referenceKey = node.getTextContent();
            string what;
            // Any false result from ArcNumber.Validate adds one R030 error holding the checked
            // value and its location. The error gets no Message text, unlike the DD variant below.
            if (!ArcNumber.Validate(refDataHelper, referenceKey, true, preparationDate, out what))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("R030");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(valueLocation);
                error.FoundValue = referenceKey;
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// Reguła biznesowa R030.
        /// Sprawdza czy w komunikatach DD jest poprawnie wypełniony numer DD ARC.
        /// </summary>
        internal void RuleR030ForDD()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            // Only DD810 gets paths here, pointing at its
            // DeliveryDocumentAdministrativeReferenceCode and header date.
            String xpathString = "";
            String xpathSetDate = "";
            if (messageType.Equals(MessageType.DD810))
            {
                xpathString = @"/DD810/Body/CancellationOfEDD/DeliveryDocumentAdministrativeReferenceCode";
                xpathSetDate = @"/DD810/Header/DateOfPreparation";
            }

            string preparationDateStr = (string)xpath.evaluate(xpathSetDate, message, XPathConstants.STRING);
            Date prepDate = new SimpleDateFormat("yyyy-MM-dd").parse(preparationDateStr);

            // As in RuleR030, an absent reference element adds no error; only a present one is
            // validated.
            bool exists = (bool)xpath.evaluate(xpathString, message, XPathConstants.BOOLEAN);
            if (exists)
            {
                Node referenceKey = (Node)xpath.evaluate(xpathString, message, XPathConstants.NODE);
                RuleR030ForDDItem(referenceKey, prepDate, xpathString);
            }
        }

        private void RuleR030ForDDItem(Node node, Date preparationDate, String valueLocation)
        {
            // The node's text goes to DDArcNumber.Validate rather than ArcNumber.Validate.
            String referenceKey = node.getTextContent();
            string what;
            // A failed check is reported under the same rule name R030 and code as the non-DD
            // check, but with the ErrorMessage.InvalidDDArc text added.
            if (!DDArcNumber.Validate(refDataHelper, referenceKey, true, preparationDate, out what))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("R030");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(valueLocation);
                error.FoundValue = referenceKey;
                error.Message = ErrorMessage.InvalidDDArc;
                MessageWrapper.AddResult(error);
            }
        }
              
        /// <summary>
        /// Reguła biznesowa C032
        /// </summary>
        internal void RuleC032()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            string xpathString = "";
            string xpathRejected = "";
            // C032 applies only to IE819; other message types leave the method without adding any
            // result.
            if (messageType == MessageType.IE819)
            {
                xpathString = "/IE819/Body/AlertOrRejectionOfEAD/AlertOrRejectionOfEadReason";
                xpathRejected = "/IE819/Body/AlertOrRejectionOfEAD/AlertOrRejection/EadRejectedFlag";

                // The rejected flag is read as a string, so only the exact text "1" triggers the
                // check. A missing flag evaluates to a string that does not equal "1", and no
                // error is added.
                var rejected = (string)xpath.evaluate(xpathRejected, message, XPathConstants.STRING);
                if (rejected.Equals("1"))
                {
                    // When the EAD is flagged as rejected, the AlertOrRejectionOfEadReason element
                    // must be present. Only its existence is tested, not its content.
                    var exists = (bool)xpath.evaluate(xpathString, message, XPathConstants.BOOLEAN);
                    if (!exists)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("C032");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(xpathString);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// Reguła biznesowa C202
        /// Reguła sprawdza w komunikatach IE801/PL815 czy jeżeli podano pole '18e. Rodzaj dokumentu', to pole '18f. Nazwa dokumentu' jest obowiązkowe.
        /// </summary>
        internal void RuleC202()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            // The two child paths are relative and are evaluated against each DocumentCertificate
            // node, not against the message root.
            string mainPath = "";
            string documentTypePath = "DocumentType";
            string documentNamePath = "DocumentReference";

            // Only IE801 and PL815 are checked; any other message type returns at once without
            // results.
            switch (messageType)
            {
                case MessageType.IE801:
                    mainPath = @"/IE801/Body/EADContainer/DocumentCertificate";
                    break;
                case MessageType.PL815:
                    mainPath = @"/PL815/Body/SubmittedDraftOfEAD/DocumentCertificate";
                    break;
                default:
                    return;
            }

            // The counter gives the zero-based position of each certificate in the error location,
            // since foreach gives no index. It is incremented at the end of every pass, whether or
            // not an error was added.
            int i = 0;
            NodeList documentCertificates = (NodeList)xpath.evaluate(mainPath, message, XPathConstants.NODESET);
            foreach (Node documentCertificate in documentCertificates)
            {
                // DocumentType and DocumentReference are tested for presence only. An empty
                // element still counts as present.
                var typeExists = (bool)xpath.evaluate(documentTypePath, documentCertificate, XPathConstants.BOOLEAN);
                var nameExists = (bool)xpath.evaluate(documentNamePath, documentCertificate, XPathConstants.BOOLEAN);

                // A type without a reference is a MISSING error. For example, a certificate with
                // DocumentType and no DocumentReference is reported at
                // ".../DocumentCertificate[0]/DocumentType" when it is first.
                if (typeExists && !nameExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C202");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(string.Format("{0}[{1}]/{2}", mainPath, i, documentTypePath));
                    error.Message = "Jeżeli podano pole '18e. Rodzaj dokumentu', to pole '18f. Nazwa dokumentu' jest obowiązkowe.";
                    MessageWrapper.AddResult(error);
                }
                // A reference without a type is a NOT_SUPPORTED_HERE error. At most one of these
                // two checks can fire for a certificate; both present or both absent pass.
                if (!typeExists && nameExists)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C202");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(string.Format("{0}[{1}]/{2}", mainPath, i, documentTypePath));
                    error.Message = "Jeżeli nie podano pola '18e. Rodzaj dokumentu', to pole '18f. Nazwa dokumentu' nie powinno być uzupełnione.";
                    MessageWrapper.AddResult(error);
                }
                i++;
            }
        }

        /// <summary>
        /// Reguła biznesowa C203
        /// Reguła sprawdza czy w przypadku gdy w ilości opakowań podano 0, wtedy pole znaczki/oznaczenie przesyłki jest obowiązkowe
        /// </summary>
        internal void RuleC203()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.newXpath();

            string path = "";
            string xpathSetDate = "";

            // Each supported type gets its header date path and the path to the nodes that hold
            // Package elements. Other message types return without checks.
            switch (messageType)
            {
                case MessageType.IE801:
                    xpathSetDate = @"/IE801/Header/DateOfPreparation";
                    path = @"/IE801/Body/EADContainer/BodyEad";
                    break;
                case MessageType.PL815:
                    xpathSetDate = @"/PL815/Header/DateOfPreparation";
                    path = @"/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                    break;
                case MessageType.PL825:
                    xpathSetDate = @"/PL825/Header/DateOfPreparation";
                    // For PL825 this path selects SplitDetailsEad elements, which in turn hold
                    // BodyEad children; the branch below deals with that extra level.
                    path = @"/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
                    break;
                default:
                    return;
            }

            // The date is needed before any package is checked, because the packaging code lookup
            // in RuleC203Helper depends on it.
            string preparationDateStr = (string)xpath.evaluate(xpathSetDate, message, XPathConstants.STRING);
            Date preparationDate = new SimpleDateFormat("yyyy-MM-dd").parse(preparationDateStr);

            // For PL825 each SplitDetailsEad is processed on its own, with the BodyEad path
            // relative to it. Its index is built into the base path, for example
            // ".../SplitDetailsEad[1]/BodyEad", so the helper's indexes extend it.
            if (messageType.Equals(MessageType.PL825))
            {
                NodeList splittingBodyNodes = (NodeList)xpath.evaluate(path, message, XPathConstants.NODESET);
                for (int i = 0; i < splittingBodyNodes.getLength(); i++)
                {
                    Node splittingBodyNode = splittingBodyNodes.item(i);
                    NodeList bodyNodes = (NodeList)xpath.evaluate(@"BodyEad", splittingBodyNode, XPathConstants.NODESET);
                    string bodyNodePath = path + @"[" + i + @"]/BodyEad";
                    RuleC203Helper(xpath, preparationDate, bodyNodes, bodyNodePath);
                }
            }
            else
            {
                // IE801 and PL815 pass their BodyEad node set straight to the helper, with the
                // absolute BodyEad path as the location base.
                NodeList bodyNodes = (NodeList)xpath.evaluate(path, message, XPathConstants.NODESET);
                RuleC203Helper(xpath, preparationDate, bodyNodes, path);
            }

        }

        /// <summary>
        /// Wydzielenie metody odpowiedzialnej za wykonanie Reguły C203 w ramach wykorzystywanej funkcji splitEAD
        /// </summary>
        /// <param name="xPath"></param>
        /// <param name="bodyNodes"></param>
        /// <param name="path"></param>
        private void RuleC203Helper(XPath xPath, Date preparationDate, NodeList bodyNodes, string path)
        {
            // These relative paths are evaluated against each BodyEad and then against each
            // Package node in turn.
            var packagePath = "Package";
            var kindOfPackagePath = "KindOfPackages";
            var numberOfPackagesPath = "NumberOfPackages";
            var shippingMarksPath = "ShippingMarks";

            // The outer loop index i counts BodyEad nodes and the inner index j counts Package
            // nodes; both go into the error location.
            for (int i = 0; i < bodyNodes.getLength(); i++)
            {
                Node bodyNode = bodyNodes.item(i);
                NodeList packageNodes = (NodeList)xPath.evaluate(packagePath, bodyNode, XPathConstants.NODESET);
                for (int j = 0; j < packageNodes.getLength(); j++)
                {
                    Node packageNode = packageNodes.item(j);
                    // The KindOfPackages code of each package selects the packaging reference
                    // entry for the preparation date.
                    Node kindOfPackageNode = (Node)xPath.evaluate(kindOfPackagePath, packageNode, XPathConstants.NODE);
                    var code = kindOfPackageNode.getTextContent();

                    // When refDataHelper returns null for the code, the whole check is skipped for
                    // that package and no error is added.
                    RefePackaging rPackaging = refDataHelper.getRefePackaging(code, preparationDate);
                    // The true default is always replaced by the reference entry's CountableFlag
                    // before it is used, since it is read only inside the non-null branch.
                    bool flag = true;
                    if (rPackaging != null)
                    {
                        flag = rPackaging.CountableFlag();
                        string numberOfPackagesString = (string)xPath.evaluate(numberOfPackagesPath, packageNode, XPathConstants.STRING);
                        // The count is parsed as a nullable decimal. The lifted comparison
                        // numberOfPackages == 0 is false for null, so a missing or unparsed count
                        // never triggers the check, while "0" or "0.0" does.
                        decimal? numberOfPackages = TypeConverter.ParseDecimalNullable(numberOfPackagesString);

                        // Only countable packaging with a count of zero needs shipping marks.
                        // Uncountable packaging or any non-zero count passes.
                        if (flag && numberOfPackages == 0)
                        {
                            var shippingMarks = (string)xPath.evaluate(shippingMarksPath, packageNode, XPathConstants.STRING);
                            // Whitespace-only ShippingMarks count as missing, the same as an
                            // absent element, which evaluates to a string the check treats as
                            // blank.
                            if (string.IsNullOrWhiteSpace(shippingMarks))
                            {
                                SemanticError error = new SemanticError();
                                error.setRuleName("C203");
                                error.setErrorCode(SemanticErrorCode.MISSING);
                                // The location joins both indexes, for example
                                // ".../BodyEad[0]/Package[2]/ShippingMarks" for the third package
                                // of the first body.
                                error.setValueLocation(path + @"[" + i + @"]/" + packagePath + @"[" + j + @"]/" + shippingMarksPath);
                                error.Message = "Jeśli w polu 'Liczba opakowań' podano wartość '0' to pole 'Oznaczenia przesyłek' jest wymagane.";
                                MessageWrapper.AddResult(error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reguła biznesowa C204
        /// </summary>
        internal void RuleC204()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            var mainPath = "";
            var complementPath = "";

            // IE880 and IE881 use the same element names under different containers (request
            // versus response).
            if (messageType.Equals(MessageType.IE880))
            {
                mainPath = @"/IE880/Body/ManualClosureRequest/Attributes/ManualClosureRequestReasonCode";
                complementPath = @"/IE880/Body/ManualClosureRequest/Attributes/ManualClosureRequestReasonCodeComplement";
            }
            else if (messageType.Equals(MessageType.IE881))
            {
                mainPath = @"/IE881/Body/ManualClosureResponse/Attributes/ManualClosureRequestReasonCode";
                complementPath = @"/IE881/Body/ManualClosureResponse/Attributes/ManualClosureRequestReasonCodeComplement";
            }

            var reasonCode = (string)xpath.evaluate(mainPath, message, XPathConstants.STRING);

            // Only the exact reason code "0" makes the complement required; any other code or a
            // missing code adds no error.
            if (reasonCode.Equals("0"))
            {
                // The node lookup guards the string read: an absent complement element gives an
                // empty string and so the MISSING error.
                Node complementNode = (Node)xpath.evaluate(complementPath, message, XPathConstants.NODE);
                var complementValue = complementNode != null ? (string)xpath.evaluate(complementPath, message, XPathConstants.STRING) : "";

                // A complement made only of whitespace is treated like a missing one.
                if (string.IsNullOrWhiteSpace(complementValue))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C204");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(complementPath);
                    error.Message = "Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Uzasadnienie manualnego zamknięcia' " +
                                    "to '0'";
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Reguła biznesowa C205
        /// </summary>
        internal void RuleC205()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            var mainPath = "";
            var complementPath = "";

            // C205 applies only to IE881 and checks the ManualClosureRequestAccepted flag against
            // the rejection reason code.
            if (messageType.Equals(MessageType.IE881))
            {
                mainPath = @"/IE881/Body/ManualClosureResponse/Attributes/ManualClosureRequestAccepted";
                complementPath = @"/IE881/Body/ManualClosureResponse/Attributes/ManualClosureRejectionReasonCode";
            }

            var requestAccepted = (string)xpath.evaluate(mainPath, message, XPathConstants.STRING);

            // The value "0" is taken as a rejected request, which then needs a
            // ManualClosureRejectionReasonCode. "1" or a missing flag adds nothing.
            if (requestAccepted.Equals("0"))
            {
                // The reason code is read straight as a string, with no node check, so an absent
                // element and a blank one both lead to the same error.
                var rejectionReasonCode = (string)xpath.evaluate(complementPath, message, XPathConstants.STRING);

                if (string.IsNullOrWhiteSpace(rejectionReasonCode))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C205");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(complementPath);
                    error.Message = "Pole 'Uzasadnienie odrzucenia manualnego zamknięcia' jest obowiązkowe w przypadku gdy pole " +
                                    "'Akceptacji manualnego zamknięcia' to '0'";
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Reguła biznesowa C206
        /// </summary>
        internal void RuleC206()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            var mainPath = "";
            var complementPath = "";

            // C206 chains on from C205 within IE881: a rejection reason code of "0" requires
            // ManualClosureRejectionComplement.
            if (messageType.Equals(MessageType.IE881))
            {
                mainPath = @"/IE881/Body/ManualClosureResponse/Attributes/ManualClosureRejectionReasonCode";
                complementPath = @"/IE881/Body/ManualClosureResponse/Attributes/ManualClosureRejectionComplement";
            }

            var rejectionReasonCode = (string)xpath.evaluate(mainPath, message, XPathConstants.STRING);

            // Only the exact code "0" triggers the check; other reason codes do not need a
            // complement.
            if (rejectionReasonCode.Equals("0"))
            {
                Node complementNode = (Node)xpath.evaluate(complementPath, message, XPathConstants.NODE);
                // As in C204, an absent complement node is treated as an empty value, and
                // whitespace-only text also counts as missing.
                var complementValue = complementNode != null ? (string)xpath.evaluate(complementPath, message, XPathConstants.STRING) : "";

                if (string.IsNullOrWhiteSpace(complementValue))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C206");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(complementPath);
                    error.Message = "Pole 'Dodatkowe informacje odrzucenia' jest obowiązkowe w przypadku gdy podany 'Powód odrzucenia " +
                                    "manualnego zamknięcia' to '0'";
                    MessageWrapper.AddResult(error);
                }
            }
        }
    }
}
