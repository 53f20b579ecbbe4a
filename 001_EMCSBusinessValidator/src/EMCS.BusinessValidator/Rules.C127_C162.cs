/*
 * Checks cross-field conditions in excise movement XML messages. Each internal RuleC method reads
 * the parsed document and its message type from the shared Context, picks the XPath expressions
 * for that type and evaluates them with an XPath object from taxPathFactory. It then compares the
 * results. A violation is recorded by building a SemanticError with the rule name, an error code
 * (MISSING for a required element that is absent, NOT_SUPPORTED_HERE for a forbidden one that is
 * present, or INCORRECT_CODE_VALUE) and the XPath of the offending element, then passing it to
 * MessageWrapper.AddResult. The methods return nothing, and some also read RelatedMessageType or
 * the Movement from Context, so those must be filled before such rules run.
 */
using System;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {

        /**
         * <p><b>Pole 'Ddodatkowe informacje' jest uzupełnione gdy Kod rodzaju transportu jest równy 0</b>. </p>
         * <p>Jeżeli wartość pola Kod rodzaju transportu (IE801.BodyEADContenerEADContainer.TransportModeTransportMode.TransportModeCode, PL815.Body.SubmittedDraftOfEAD.TransportMode.TransportModeCode) jest różna od '0' to pole Informacje dodatkowe (IE801.Body.EADContainer.TransportMode.ComplementaryInformation, PL815.Body.SubmittedDraftOfEAD.TransportMode.ComplementaryInformation) nie może być uzupełnione, a gdy wynosi '0' to musi być uzupełnione.</p>
         * Komunikaty: E385
         */
        internal void RuleC127()
        {

            // Every rule starts the same way: the document and its type come from Context, and an
            // evaluator is requested from taxPathFactory inside the call rather than kept in a
            // field.
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            // get XPaths
            string transportModeCodeXpath = "";
            // The branches below cover IE801, PL815, DD815 and DD815B; for any other message type
            // both paths stay empty.
            string complementaryInformationXpath = "";
            //IE801, PL815
            if (messageType.Equals(MessageType.IE801))
            {
                transportModeCodeXpath = "/IE801/Body/EADContainer/TransportMode/TransportModeCode";
                complementaryInformationXpath = "/IE801/Body/EADContainer/TransportMode/ComplementaryInformation";
            }
            else if (messageType.Equals(MessageType.PL815))
            {
                transportModeCodeXpath = "/PL815/Body/SubmittedDraftOfEAD/TransportMode/TransportModeCode";
                complementaryInformationXpath = "/PL815/Body/SubmittedDraftOfEAD/TransportMode/ComplementaryInformation";
            }
            else if (messageType.Equals(MessageType.DD815))
            {
                transportModeCodeXpath = "/DD815/Body/SubmittedDraftOfEDD/TransportMode/TransportModeCode";
                complementaryInformationXpath = "/DD815/Body/SubmittedDraftOfEDD/TransportMode/ComplementaryInformation";
            }
            else if (messageType.Equals(MessageType.DD815B))
            {
                transportModeCodeXpath = "/DD815B/Body/SubmittedDraftOfEDD/TransportMode/TransportModeCode";
                complementaryInformationXpath = "/DD815B/Body/SubmittedDraftOfEDD/TransportMode/ComplementaryInformation";
            }

            // get values
            string transportModeCode = (string) xpathObject.evaluate(transportModeCodeXpath, message, XPathConstants.STRING);
            // The STRING conversion gives the text of the first matching TransportModeCode, or an
            // empty string when there is none. BOOLEAN is true when at least one
            // ComplementaryInformation node matches, whatever its text, so an empty element still
            // counts as filled.
            bool hasComplementaryInformation = (bool) xpathObject.evaluate(complementaryInformationXpath, message, XPathConstants.BOOLEAN);
           

            // validate
            SemanticError error;
            // The comparison is on exact text: '0' matches, while '00', ' 0' or a missing code
            // (empty string) count as a non-zero mode. Example: code '3' with
            // ComplementaryInformation present gives NOT_SUPPORTED_HERE, and code '0' with it
            // absent gives MISSING. Code '0' with it present, or '3' without it, adds nothing.
            if (transportModeCode != "0" && hasComplementaryInformation)
            {
                // Both branches point the error at the ComplementaryInformation path, because its
                // presence or absence is what breaks the rule, not the code itself.
                error = new SemanticError();
                error.setRuleName("C127");
                error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                error.setValueLocation(complementaryInformationXpath);
                error.Message = "Jeżeli wartość pola 'Kod rodzaju transportu' wynosi '0' to należy uzupełnić pole 'Informacje dodatkowe' w przeciwnym wypadku nie należy go uzupełniać. Pole 'Informacje dodatkowe' w tym przypadku nie może być uzupełnione.";
                MessageWrapper.AddResult(error);
            }
            else if (transportModeCode == "0" && !hasComplementaryInformation)
            {
                error = new SemanticError();
                error.setRuleName("C127");
                error.setErrorCode(SemanticErrorCode.MISSING);
                error.setValueLocation(complementaryInformationXpath);
                error.Message = "Jeżeli wartość pola 'Kod rodzaju transportu' wynosi '0' to należy uzupełnić pole 'Informacje dodatkowe' w przeciwnym wypadku nie należy go uzupełniać. Pole 'Informacje dodatkowe' w tym przypadku musi być uzupełnione.";
                MessageWrapper.AddResult(error);
            }
        }

        /**
        * <p><b>Pole 'Ddodatkowe informacje' jest uzupełnione gdy kod wyjaśnienia ma wartość 0</b>. </p>
        * <p>Jeżeli wartość pola Kod wyjaśnienia (IE837.Body.ExplanationOnDelayForDelivery.Attributes.ExplanationCode) jest równe '0' to pole Informacje dodatkowe (IE837.Body.ExplanationOnDelayForDelivery.Attributes.ComplementaryInformation) musi być uzupełnione i nie może być puste.</p>
        * Komunikaty: E423
        */
        internal void RuleC128()
        {

            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            // get XPaths
            string explanationCodeXpath = "";
            string complementaryInformationXpath = "";
            // Stays empty unless the element exists, so the whitespace test below only sees real
            // text when the first branch has not fired.
            string complementaryInformationValue = "";

            // Only IE837 is handled; for any other type both paths remain empty.
            if (messageType.Equals(MessageType.IE837))
            {
                explanationCodeXpath = "/IE837/Body/ExplanationOnDelayForDelivery/Attributes/ExplanationCode";
                complementaryInformationXpath = "/IE837/Body/ExplanationOnDelayForDelivery/Attributes/ComplementaryInformation";
            }

            // A missing ExplanationCode becomes an empty string, which never equals '0', so the
            // rule only acts on an explicit zero.
            string explanationCode = (string) xpathObject.evaluate(explanationCodeXpath, message, XPathConstants.STRING);
            bool hasComplementaryInformation = (bool) xpathObject.evaluate(complementaryInformationXpath, message, XPathConstants.BOOLEAN);
            // The text is read in a second evaluation, done only when the element is present.
            if (hasComplementaryInformation) complementaryInformationValue = (string) xpathObject.evaluate(complementaryInformationXpath, message, XPathConstants.STRING);

            // validate
            SemanticError error;
            // Explanation code '0' has two separate failures. An absent element gives MISSING,
            // while an element whose text is empty or only whitespace gives INCORRECT_CODE_VALUE.
            // Example: ComplementaryInformation of three spaces trims to an empty string and is
            // reported with those three spaces as the found value. Any other code adds nothing.
            if ("0".Equals(explanationCode) && !hasComplementaryInformation)
            {
                error = new SemanticError();
                error.setRuleName("C128");
                error.setErrorCode(SemanticErrorCode.MISSING);
                error.setValueLocation(complementaryInformationXpath);
                MessageWrapper.AddResult(error);
            }
            else if ("0".Equals(explanationCode) && complementaryInformationValue.Trim().Equals(""))
            {
                error = new SemanticError();
                error.setRuleName("C128");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                // The untrimmed value is recorded, so the report shows exactly what was sent.
                error.setFoundValue(complementaryInformationValue);
                error.setValueLocation(complementaryInformationXpath);
                MessageWrapper.AddResult(error);
            }

        }

        /**
         * <p><b>Element 'Raport odbioru - Wyroby' jest wypelniony gdy ogólne wyniki odbioru są różne od 1 i 21.</b></p>
         * <p>Jeżeli wartość ogólnych wyników odbioru (IE818.Body.AcceptedOrRejectedReportOfReceiptExport.ReportOfReceiptExport.GlobalConclusionOfReceipt, PL818.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee.ReportOfReceiptExport.GlobalConclusionOfReceipt) 
         * jest równa 1 lub 21 to sekcja 'Raport odbioru- Wyroby' (IE818.Body.AcceptedOrRejectedReportOfReceiptExport.BodyReportOfReceiptExport, PL818.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee.BodyReportOfReceiptExport) nie może być wypełniona.</p>
         * Komunikaty: E50 
         * 
         */
        internal void RuleC140()
        {

            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            //get XPaths
            string globalConclusionOfReceiptXpath = "";
            string bodyReportOfReceiptExportXpath = "";
            // IE818 and PL818 share the same structure under different body element names, so one
            // condition handles both and a ternary on the type picks each path.
            if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                globalConclusionOfReceiptXpath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/GlobalConclusionOfReceipt" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/GlobalConclusionOfReceipt";
                bodyReportOfReceiptExportXpath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";
            }

            //get values
            string globalConclusionOfReceipt = (string) xpathObject.evaluate(globalConclusionOfReceiptXpath, message, XPathConstants.STRING);
            // BOOLEAN is true when at least one BodyReportOfReceiptExport section exists.
            bool hasBodyReportOfReceiptExport = (bool) xpathObject.evaluate(bodyReportOfReceiptExportXpath, message, XPathConstants.BOOLEAN);

            //validate
            SemanticError error;
            // Conclusions '1' and '21' forbid the product section. Every other value requires at
            // least one section, including an empty string from a missing conclusion. Example:
            // '21' with a section gives NOT_SUPPORTED_HERE, and '22' without one gives MISSING.
            if (globalConclusionOfReceipt.Equals("1") || globalConclusionOfReceipt.Equals("21"))
            {
                if (hasBodyReportOfReceiptExport)
                {
                    error = new SemanticError();
                    error.setRuleName("C140");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    // The location is the section path, not the conclusion field, because the
                    // section is what has to be removed or added.
                    error.setValueLocation(bodyReportOfReceiptExportXpath);
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                // Requiring the section here makes the check two-sided: a conclusion other than
                // '1' and '21' must come with product lines.
                if (!hasBodyReportOfReceiptExport)
                {
                    error = new SemanticError();
                    error.setRuleName("C140");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(bodyReportOfReceiptExportXpath);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /**
        * <p><b>Element 'Raport odbioru - Wyroby' jest wypelniony gdy ogólne wyniki odbioru są różne od 1 i 21.</b></p>
        * <p>Jeżeli wartość ogólnych wyników odbioru (DD818.Body.AcceptedOrRejectedReportOfReceipt.ReportOfReceipt.GlobalConclusionOfReceipt) 
        * jest równa 1 lub 21 to sekcja 'Raport odbioru- Wyroby' (DD818.Body.AcceptedOrRejectedReportOfReceipt.BodyReportOfReceipt) nie może być wypełniona.</p>
        * Komunikaty: E50 
        * 
        */
        internal void RuleC140forDD()
        {

            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            //get XPaths
            string globalConclusionOfReceiptXpath = "";
            string bodyReportOfReceiptXpath = "";
            // Same check as RuleC140, applied to DD818, whose body and section names lack the
            // Export suffix; only DD818 sets the paths.
            if (messageType.Equals(MessageType.DD818))
            {
                globalConclusionOfReceiptXpath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ReportOfReceipt/GlobalConclusionOfReceipt";
                bodyReportOfReceiptXpath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt";
            }

            //get values
            string globalConclusionOfReceipt = (string)xpathObject.evaluate(globalConclusionOfReceiptXpath, message, XPathConstants.STRING);
            // Holds the presence of BodyReportOfReceipt, evaluated the same way as in RuleC140.
            bool hasBodyReportOfReceiptExport = (bool)xpathObject.evaluate(bodyReportOfReceiptXpath, message, XPathConstants.BOOLEAN);

            //validate
            SemanticError error;
            // Same decision as RuleC140: '1' or '21' forbids the section, and any other value,
            // including an empty one, requires it.
            if (globalConclusionOfReceipt.Equals("1") || globalConclusionOfReceipt.Equals("21"))
            {
                if (hasBodyReportOfReceiptExport)
                {
                    error = new SemanticError();
                    // Errors from this DD818 variant are reported under rule name C140, the same
                    // as the IE818/PL818 variant, but they also carry an explanatory message.
                    error.setRuleName("C140");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(bodyReportOfReceiptXpath);
                    error.Message = "Jeżeli wartość ogólnych wyników odbioru jest równa 1 lub 21 to sekcja 'Raport odbioru- Wyroby' nie może być wypełniona.";
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (!hasBodyReportOfReceiptExport)
                {
                    error = new SemanticError();
                    error.setRuleName("C140");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(bodyReportOfReceiptXpath);
                    error.Message = "Jeżeli wartość ogólnych wyników odbioru jest inna niż 1 i 21 to musi występować co najmniej jeden element 'Raport odbioru- Wyroby'.";
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /**
         * <p><b>Pola 'ARC' i 'Numer sekwencyjny' są uzupełnione zależnie od powiązanego komunikatu</b></p>
         * <p>Jeżeli powiązanym komunikatem jest IE810, IE813, IE818 lub IE837 to pola ARC (PL704.Body.GenericRefusalMessage.Attributes.AdministrativeReferenceCode) i Numer sekwencyjny (PL704.Body.GenericRefusalMessage.Attributes.SequenceNumber) muszą być uzupełnione.</p>
         * <p>Jeżeli powiązanym komunikatem jest PL815 lub PL814 to pola te nie mogą być uzupełnione.</p>
         * Komunikaty: E50 
         */
        internal void RuleC144()
        {

            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            // get XPaths
            string lrnXpath = "/PL704/Body/GenericRefusalMessage/Attributes/AdministrativeReferenceCode";
            // Only presence is checked, so an empty AdministrativeReferenceCode element counts as
            // supplied. The lrn names here hold the AdministrativeReferenceCode path and its
            // presence.
            bool hasLrn = (bool) xpathObject.evaluate(lrnXpath, message, XPathConstants.BOOLEAN);
            string sequenceNumberXpath = "/PL704/Body/GenericRefusalMessage/Attributes/SequenceNumber";
            bool hasSequenceNumber = (bool) xpathObject.evaluate(sequenceNumberXpath, message, XPathConstants.BOOLEAN);

            // validate
            SemanticError error;
            // The related message type decides the case, not the PL704 itself. IE810, IE813, IE818
            // or IE837 require both fields, and PL815 or PL814 forbid both. Any other related
            // type, including one not set, is not checked. Example: related IE818 with a
            // SequenceNumber but no AdministrativeReferenceCode gives one MISSING error.
            if (this.Context.RelatedMessageType == MessageType.IE810 || this.Context.RelatedMessageType == MessageType.IE813 || this.Context.RelatedMessageType == MessageType.IE818 || this.Context.RelatedMessageType == MessageType.IE837)
            {

                // The two fields are checked independently, so one message can produce two errors,
                // each located at its own path.
                if (!hasLrn)
                {
                    error = new SemanticError();
                    error.setRuleName("C144");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(lrnXpath);
                    MessageWrapper.AddResult(error);
                }

                if (!hasSequenceNumber)
                {
                    error = new SemanticError();
                    error.setRuleName("C144");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(sequenceNumberXpath);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (this.Context.RelatedMessageType == MessageType.PL815 || this.Context.RelatedMessageType == MessageType.PL814)
            {
                // For related PL815 or PL814, each field found adds its own NOT_SUPPORTED_HERE
                // error.
                if (hasLrn)
                {
                    error = new SemanticError();
                    error.setRuleName("C144");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(lrnXpath);
                    MessageWrapper.AddResult(error);
                }

                if (hasSequenceNumber)
                {
                    error = new SemanticError();
                    error.setRuleName("C144");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(sequenceNumberXpath);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /**
        * <p><b>Pole 'Referencja lokalna' jest uzupełnione jeżeli wyjaśnionym brakiem jest PL815</b></p>
        * <p>Jeżeli informacją o wyjaśnionym brakuje jest PL815 to pole Referencja Lokalna (PL704.Body.GenericRefusalMessage.Attributes.LocalReferenceNumber) musi być uzupełnione.</p>
        * <p>W pozostałych przypadkach pole Referencja Lokalna (PL704.Body.GenericRefusalMessage.Attributes.LocalReferenceNumber) nie może być uzupełnione.</p>
        * Komunikaty: E50 
        */
        internal void RuleC145()
        {

            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            // get XPaths
            string lrnXpath = "/PL704/Body/GenericRefusalMessage/Attributes/LocalReferenceNumber";
            // Presence alone counts; an empty LocalReferenceNumber element is treated as filled.
            bool hasLrn = (bool)xpathObject.evaluate(lrnXpath, message, XPathConstants.BOOLEAN);

            // validate
            SemanticError error;
            // This check has no neutral case, unlike RuleC144. Related PL815 requires
            // LocalReferenceNumber, and every other related type, including an unset one, forbids
            // it.
            if (this.Context.RelatedMessageType == MessageType.PL815)
            {
                if (!hasLrn)
                {
                    error = new SemanticError();
                    error.setRuleName("C145");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(lrnXpath);
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (hasLrn)
                {
                    error = new SemanticError();
                    error.setRuleName("C145");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(lrnXpath);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /**
        * <p><b>Pole 'LRN lub numer dokumentu referencyjnego' musi być uzupełnione w 839.</b></p>
        * <p>W IE839 (IE839.Body.RefusalByCustoms.ExportCrossCheckingDiagnoses) musi być wypełnione co najmniej jedno z pól Lokalny numer referencyjny lub dokument referencyjny (IE839.Body.RefusalByCustoms.ExportCrossCheckingDiagnoses.LocalReferenceNumber, IE839.Body.RefusalByCustoms.ExportCrossCheckingDiagnoses.DocumentReferenceNumber).</p>
        * Komunikaty: E50 
        */
        internal void RuleC147()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            // The paths are fixed to IE839, and messageType is not used, so the result depends
            // only on what these two paths find.
            string localReferenceNumberXpath = "/IE839/Body/RefusalByCustoms/ExportCrossCheckingDiagnoses/LocalReferenceNumber";
            string documentReferenceNumberXpath = "/IE839/Body/RefusalByCustoms/ExportCrossCheckingDiagnoses/DocumentReferenceNumber";

            bool hasLocalReferenceNumber = (bool) xpathObject.evaluate(localReferenceNumberXpath, message, XPathConstants.BOOLEAN);
            bool hasDocumentReferenceNumber = (bool) xpathObject.evaluate(documentReferenceNumberXpath, message, XPathConstants.BOOLEAN);

            // An error is raised only when both fields are absent, because either one is enough.
            // In that case two MISSING errors are added, one for each path, so both fields show up
            // as places to fix. Example: neither present gives two errors, and only
            // DocumentReferenceNumber present gives none.
            if (!hasLocalReferenceNumber && !hasDocumentReferenceNumber)
            {
                SemanticError error = new SemanticError();
                error.setRuleName("C147");
                error.setErrorCode(SemanticErrorCode.MISSING);
                error.setValueLocation(localReferenceNumberXpath);
                MessageWrapper.AddResult(error);
                // A new SemanticError is created for the second report instead of changing the
                // object already passed to AddResult.
                error = new SemanticError();
                error.setRuleName("C147");
                error.setErrorCode(SemanticErrorCode.MISSING);
                error.setValueLocation(documentReferenceNumberXpath);
                MessageWrapper.AddResult(error);
            }

        }
        /**
         * <p><b>Element 'ConsigneeTrader' w 829 i 839 zależy od typu komunikatu zgłoszenia przemieszczenia.</b></p>
         * <p>Jeżeli typ komunikatu zgłoszenia przemieszczenia wynosi '2' to element ConsigneeTrader (IE829.Body.NotificationOfAcceptedExport.ConsigneeTrader, IE839.Body.RefusalByCustoms.ConsigneeTrader) nie może występować.
         * W innym przypadku element ten musi występować.</p>
         * Komunikaty: E50 
         */
        internal void RuleC148()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();
            string consigneeTraderXpath = "";
            // Starts true, so for message types other than IE829 and IE839 the forbidding branch
            // is chosen while the path stays empty.
            bool isConsigneeOptional = true;
            if (messageType.Equals(MessageType.IE829))
            {
                // SubmissionMessageType is read from the Movement in Context and Equals is called
                // on it, so for IE829 or IE839 both Movement and that value must be set. Only the
                // exact text '2' makes the flag true.
                isConsigneeOptional = this.Context.Movement.SubmissionMessageType.Equals("2"); 
                consigneeTraderXpath = "/IE829/Body/NotificationOfAcceptedExport/ConsigneeTrader";
            }
            else if (messageType.Equals(MessageType.IE839))
            {
                isConsigneeOptional = this.Context.Movement.SubmissionMessageType.Equals("2");
                consigneeTraderXpath = "/IE839/Body/RefusalByCustoms/ConsigneeTrader";
            }

            // BOOLEAN is true if a ConsigneeTrader element exists, whatever its content.
            bool hasConsigneeTrader = (bool) xpathObject.evaluate(consigneeTraderXpath, message, XPathConstants.BOOLEAN);

            SemanticError error;
            // A true flag means ConsigneeTrader must be absent. Submission type '2' with a
            // ConsigneeTrader gives NOT_SUPPORTED_HERE. Any other submission type, such as '1',
            // requires it and gives MISSING when it is absent.
            if (isConsigneeOptional)
            {
                if (hasConsigneeTrader)
                {
                    error = new SemanticError();
                    error.setRuleName("C148");
                    error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                    error.setValueLocation(consigneeTraderXpath);
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (!hasConsigneeTrader)
                {
                    error = new SemanticError();
                    error.setRuleName("C148");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(consigneeTraderXpath);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /**
         * <p><b>Pole 'Dodanie informacje' musi być uzupełnione gdy wartość 'Kodu przyczyny anulowania' wynosi '0'.</b></p>
         * <p>Jeżeli wartość pola 'Kod przyczyny anulowania' (IE810.Body.CancellationOfEAD.Cancellation.CancellationReasonCode, PL809.Body.CancellationOfDraftOfDelivery.Cancellation.CancellationReasonCode) wynosi '0' to wymagane jest aby pole 'Dodatkowe informacje' (IE810.Body.CancellationOfEAD.Cancellation.ComplementaryInformation, PL809.Body.CancellationOfDraftOfDelivery.Cancellation.ComplementaryInformation) zostało uzupełnione. </p>
         * Komunikaty: E385 
         */
        internal void RuleC154()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();
            string cancellationReasonCodeXpath = "";
            string complementaryInformationXpath = "";
            // PL809, IE810 and DD810 each keep the cancellation under a different body element;
            // any other type leaves both paths empty.
            if (messageType == MessageType.PL809)
            {
                cancellationReasonCodeXpath = "/PL809/Body/CancellationOfDraftOfDelivery/Cancellation/CancellationReasonCode";
                complementaryInformationXpath = "/PL809/Body/CancellationOfDraftOfDelivery/Cancellation/ComplementaryInformation";
            }
            else if (messageType == MessageType.IE810)
            {
                cancellationReasonCodeXpath = "/IE810/Body/CancellationOfEAD/Cancellation/CancellationReasonCode";
                complementaryInformationXpath = "/IE810/Body/CancellationOfEAD/Cancellation/ComplementaryInformation";
            }
            else if (messageType == MessageType.DD810)
            {
                cancellationReasonCodeXpath = "/DD810/Body/CancellationOfEDD/Cancellation/CancellationReasonCode";
                complementaryInformationXpath = "/DD810/Body/CancellationOfEDD/Cancellation/ComplementaryInformation";
            }

            // A missing code becomes an empty string, which never equals '0'.
            string cancellationReasonCode = (string) xpathObject.evaluate(cancellationReasonCodeXpath, message, XPathConstants.STRING);

            // Only reason '0' makes ComplementaryInformation mandatory. Other codes, including a
            // missing one, add nothing, and unlike RuleC162 the field is not forbidden for them.
            if (cancellationReasonCode.Equals("0"))
            {
                
                // The NODE result is the first matching element, or null when there is none. The
                // element's text is read only if it exists; otherwise it is taken as empty, so one
                // condition below covers both cases.
                Node complementaryInformationElement = (Node) xpathObject.evaluate(complementaryInformationXpath, message, XPathConstants.NODE);
                string complementaryInformation = complementaryInformationElement != null ? (string) xpathObject.evaluate(complementaryInformationXpath, message, XPathConstants.STRING) : "";
                // An absent element and whitespace-only text are both reported as MISSING.
                // Example: reason '0' with ComplementaryInformation '   ' trims to empty and is
                // reported; with real text nothing is added.
                if(complementaryInformationElement == null || complementaryInformation.Trim().Equals(""))
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("C154");
                    error.setErrorCode(SemanticErrorCode.MISSING);
                    error.setValueLocation(complementaryInformationXpath);
                    error.Message = "Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Kod przyczyny anulowania' to '0'";
                    MessageWrapper.AddResult(error);
                }

            }

        }

        /**
         * <p><b> W przypadku IE818 i PL818 element 'ConsigneeTrader' zależy od typu komunikatu zgłoszenia przemieszczenia.</b>
         * <p>Jeżeli typ komunikatu zgłoszenia przemieszczenia wynosi '1' to element (IE818.Body.AcceptedOrRejectedReportOfReceiptExport.ConsigneeTrader, PL818.Body.AcceptedOrRejectedReportOfReceiptExportWithGuarantee.ConsigneeTrader) musi zostać wypełniony. Jeżeli wynosi '2' to wymagane jest aby element ten nie występował. </p>
         * Komunikaty: E50 
         */
        internal void RuleC155()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();
            string consigneeTraderXpath = "";
            string globalConclusionOfReceipt = "";
            // Returns before touching Context.Movement when validation against the related message
            // and movement is switched off, so Movement is read only when that flag is set.
            if (!this.Context.ValidateWithRelatedMessageAndMovement) return;
            if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
            {
                // The value tested below comes from the movement's SubmissionMessageType in
                // Context, not from this document.
                globalConclusionOfReceipt = this.Context.Movement.SubmissionMessageType;
                // IE818 and PL818 differ only in the body element name, which the ternary picks.
                consigneeTraderXpath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ConsigneeTrader" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ConsigneeTrader";
                bool hasConsigneeTrader = (bool) xpathObject.evaluate(consigneeTraderXpath, message, XPathConstants.BOOLEAN);

                SemanticError error;
                // Jeżeli typ komunikatu wynosi '2' : ConsigneeTrader nie może być uzupełniony
                if (globalConclusionOfReceipt.Equals("2"))
                {
                    // Submission type '2' forbids ConsigneeTrader and '1' requires it. Any other
                    // value, including an empty one, adds no error, so this check has three
                    // outcomes where RuleC148 has two.
                    if (hasConsigneeTrader)
                    {
                        error = new SemanticError();
                        error.setRuleName("C155");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        error.setValueLocation(consigneeTraderXpath);
                        MessageWrapper.AddResult(error);
                    }
                }
                // Jeżeli typ komunikatu wynosi '1' : ConsigneeTrader musi być uzupełniony
                else if (globalConclusionOfReceipt.Equals("1"))
                {
                    // Example: submission type '1' with no ConsigneeTrader gives MISSING at the
                    // ConsigneeTrader path.
                    if (!hasConsigneeTrader)
                    {
                        error = new SemanticError();
                        error.setRuleName("C155");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(consigneeTraderXpath);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /**
         * <p><b> W przypadku 801, 813, 825, 812 i 815 jest wymagany element 'Numer identyfikacyjny jednostek transportu' w przypadku gdy element 'Kod jednostki transportowej' jest inny niż 5 i element ten jest niedopuszczalny i nie może wystąpić w przypadku gdy wystąpi wartość kodu 5</b>
         * <p>W przypadku 801 (IE801.Body.EADContainer.TransportDetails), 813 (IE813.Body.ChangeOfDestination.TransportDetails), 825 (IE825.Body.Consignments.Consignment.ConsignmentItem.TransportationItem.TransportDetails), 812 (PL812.Body.TranshipmentOfProducts.TransportDetails) i 815 (PL815.Body.SubmittedDraftOfEAD.TransportDetails)  wymagany jest element 'Numer identyfikacyjny jednostek transportu' ( IE801.Body.EADContainer.TransportDetails.IdentityOfTransportUnits, IE813.Body.ChangeOfDestination.TransportDetails.IdentityOfTransportUnits, IE825.Body.Consignments.Consignment.ConsignmentItem.TransportationItem.TransportDetails.IdentityOfTransportUnits, PL812.Body.TranshipmentOfProducts.TransportDetails.IdentityOfTransportUnits, PL815.Body.SubmittedDraftOfEAD.TransportDetails.IdentityOfTransportUnits) w przypadku gdy element ten jest inny niż 5 i element ten (IE801.Body.EADContainer.TransportDetails.IdentityOfTransportUnits, IE813.Body.ChangeOfDestination.TransportDetails.IdentityOfTransportUnits, IE825.Body.Consignments.Consignment.ConsignmentItem.TransportationItem.TransportDetails.IdentityOfTransportUnits, PL812.Body.TranshipmentOfProducts.TransportDetails.IdentityOfTransportUnits, PL815.Body.SubmittedDraftOfEAD.TransportDetails.IdentityOfTransportUnits)  jest niedopuszczalny i nie może wystąpić w przypadku gdy wystąpi wartość kodu 5</p>
         * Komunikaty: E50 
         */
        internal void RuleC156()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            // transportUnitCodeXpath jako relatywna do transportDetails
            string transportUnitCodeXpath = "TransportUnitCode";
            // identityOfTransportUnitsXpath jako relatywna do transportDetails
            string identityOfTransportUnitsXpath = "IdentityOfTransportUnits";

            // Each supported type maps to an absolute TransportDetails path, except PL825. Its
            // '//TransportDetails' matches such elements at any depth, so the transport details of
            // every consignment item are checked. Types not listed leave the path empty.
            string transportDetailsXpath = "";
            if (messageType.Equals(MessageType.IE801)) transportDetailsXpath = "/IE801/Body/EADContainer/TransportDetails";
            else if (messageType.Equals(MessageType.IE813)) transportDetailsXpath = "/IE813/Body/ChangeOfDestination/TransportDetails";
            else if (messageType.Equals(MessageType.PL815)) transportDetailsXpath = "/PL815/Body/SubmittedDraftOfEAD/TransportDetails";
            else if (messageType.Equals(MessageType.PL812)) transportDetailsXpath = "/PL812/Body/TranshipmentOfProducts/TransportDetails";
            else if (messageType.Equals(MessageType.PL825)) transportDetailsXpath = "//TransportDetails";
            else if (messageType.Equals(MessageType.DD813)) transportDetailsXpath = "/DD813/Body/ChangeOfDestination/TransportDetails";
            else if (messageType.Equals(MessageType.DD815)) transportDetailsXpath = "/DD815/Body/SubmittedDraftOfEDD/TransportDetails";
            else if (messageType.Equals(MessageType.DD815B)) transportDetailsXpath = "/DD815B/Body/SubmittedDraftOfEDD/TransportDetails";
            


            //get values
            bool hasTransportDetails = (bool) xpathObject.evaluate(transportDetailsXpath, message, XPathConstants.BOOLEAN);
            // The node list is fetched only after a BOOLEAN test shows at least one match. If none
            // match, the list stays null and the loop is skipped.
            NodeList transportDetailsNodeList = null;
            if (hasTransportDetails)
            {
                transportDetailsNodeList = (NodeList) xpathObject.evaluate(transportDetailsXpath, message, XPathConstants.NODESET);
            }

            if (transportDetailsNodeList != null)
            {

                // Each TransportDetails node is checked on its own, so a document with several of
                // them can add several errors.
                for (int i = 0; i < transportDetailsNodeList.Count; i++)
                {
                    Node transportDetailsNode = transportDetailsNodeList[i];

                    // The two relative paths are evaluated with the current TransportDetails node
                    // as context, so they read that node's own children. A missing
                    // TransportUnitCode becomes an empty string.
                    string transportUnitCode = (string) xpathObject.evaluate(transportUnitCodeXpath, transportDetailsNode, XPathConstants.STRING);
                    bool hasTransportUnitSealID = (bool) xpathObject.evaluate(identityOfTransportUnitsXpath, transportDetailsNode, XPathConstants.BOOLEAN);

                    SemanticError error;
                    // Code '5' forbids IdentityOfTransportUnits, and every other code requires it,
                    // including an empty one from a missing TransportUnitCode. Example: code '5'
                    // with the identity gives NOT_SUPPORTED_HERE, and code '1' without it gives
                    // MISSING. Code '1' with it, or '5' without it, adds nothing.
                    if ("5".Equals(transportUnitCode) && hasTransportUnitSealID)
                    {
                        error = new SemanticError();
                        error.setRuleName("C156");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        // The location joins the general TransportDetails path with the child name
                        // and carries no index, so errors from different nodes share the same
                        // location.
                        error.setValueLocation(transportDetailsXpath + "/" + identityOfTransportUnitsXpath);
                        error.Message = "Pole 'Oznaczenie jednostek transportowych' nie może być uzupełnione gdy wartość pola 'Kod jednostki transportowej' wynosi '5'";
                        MessageWrapper.AddResult(error);
                    }
                    else if (!"5".Equals(transportUnitCode) && !hasTransportUnitSealID)
                    {
                        error = new SemanticError();
                        error.setRuleName("C156");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(transportDetailsXpath + "/" + identityOfTransportUnitsXpath);
                        error.Message = "Pole 'Oznaczenie jednostek transportowych' musi być uzupełnione gdy wartość pola 'Kod jednostki transportowej' jest rożna od '5'";
                        MessageWrapper.AddResult(error);
                    }

                }

            }

        }

        /**
         * <p><b>W przypadku IE819 informacje dodatkowe muszą być uzupełnione gdy kod przyczyny alertu lub odrzucenia wynosi 0</b>
         * <p>W przypadku IE819 (IE819.Body.AlertOrRejectionOfEAD.AlertOrRejectionOfEadReason) znajdują się dwa pola AlertOrRejectionOfEadReasonCode i ComplementaryInformation.
         * <p>Jeżeli  'Kod przyczyny alertu lub odrzucenia IE815' (IE819.Body.AlertOrRejectionOfEAD.AlertOrRejectionOfEadReason.AlertOrRejectionOfEadReasonCode) jest równa 0 to informacja dodatkowa (IE819.Body.AlertOrRejectionOfEAD.AlertOrRejectionOfEadReason.ComplementaryInformation) jest obowiązkowa</p>
         * Komunikaty: E50 
         */
        internal void RuleC161()
        {
            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();

            // Only IE819 is checked; for any other message type the method does nothing.
            if (messageType.Equals(MessageType.IE819))
            {
                string alertOrRejectionOfEadReasonXpath = "/IE819/Body/AlertOrRejectionOfEAD/AlertOrRejectionOfEadReason";
                // Every AlertOrRejectionOfEadReason element in the message is collected so that
                // each can be tested on its own.
                NodeList alertOrRejectionOfEadReasonNodeList = (NodeList) xpathObject.evaluate(alertOrRejectionOfEadReasonXpath, message, XPathConstants.NODESET);

                for (int i = 0; i < alertOrRejectionOfEadReasonNodeList.getLength(); i++)
                {
                    Node alertOrRejectionOfEadReasonNode = alertOrRejectionOfEadReasonNodeList.item(i);

                    string alertOrRejectionOfEadReasonCodeXpath = "AlertOrRejectionOfEadReasonCode";
                    // The relative path is evaluated with the reason node as context, and a
                    // missing code gives an empty string.
                    string alertOrRejectionOfEadReasonCode = (string) xpathObject.evaluate(alertOrRejectionOfEadReasonCodeXpath, alertOrRejectionOfEadReasonNode, XPathConstants.STRING);

                    // Only code '0' makes ComplementaryInformation required. The field is not
                    // forbidden for other codes, and only its presence is tested, so an empty
                    // element passes. Example: two reasons with codes '0' and '3', where only the
                    // first lacks ComplementaryInformation, give one MISSING error.
                    if (alertOrRejectionOfEadReasonCode.Equals("0"))
                    {
                        string complementaryInformationXpath = "ComplementaryInformation";
                        bool hasComplementaryInformation = (bool) xpathObject.evaluate(complementaryInformationXpath, alertOrRejectionOfEadReasonNode, XPathConstants.BOOLEAN);
                        if (!hasComplementaryInformation)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("C161");
                            error.setErrorCode(SemanticErrorCode.MISSING);
                            // The location is the general reason path plus the child name, so it
                            // does not say which reason element failed.
                            error.setValueLocation(alertOrRejectionOfEadReasonXpath + "/" + complementaryInformationXpath);
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
            }
        }

        /**
         * <p><b>Gdy wybierzemy rodzaj transportu o kodzie 0 to Dodatkowe informacje muszą być obowiązkowo uzupełnione</b>
         * <p>W przypadku IE813 (IE813.Body.ChangeOfDestination.UpdateEad) oraz DD813 (DD813.Body.ChangeOfDestination.UpdateEDD.TransportMode) jest wymagane aby gdy wartość pola 'Kod rodzaju transportu' (IE813.Body.ChangeOfDestination.UpdateEad.TransportModeCode , DD813.Body.ChangeOfDestination.UpdateEDD.TransportMode.TransportModeCode)  wynosiła '0' aby pole 'Dodatkowa informacja' również zostało uzupełnione (IE813.Body.ChangeOfDestination.UpdateEad.ComplementaryInformation, DD813.Body.ChangeOfDestination.UpdateEDD.TransportMode.ComplementaryInformation); przy innym kodzie pole to nie może być uzupełnione. </p>
         * Komunikaty: E50 
         */
        internal void RuleC162()
        {

            XmlDocument message = this.Context.Message;
            MessageType messageType = this.Context.MessageType;
            XPath xpathObject = taxPathFactory.newXpath();
            string transportModeCodeXpath = "";
            string complementaryInformationXpath = "";
            // IE813 keeps TransportModeCode directly under UpdateEad, while DD813 nests it in a
            // TransportMode element under UpdateEDD. Other types leave both paths empty.
            if (messageType.Equals(MessageType.IE813))
            {
                transportModeCodeXpath = "IE813/Body/ChangeOfDestination/UpdateEad/TransportModeCode";
                complementaryInformationXpath = "IE813/Body/ChangeOfDestination/UpdateEad/ComplementaryInformation";
            }
            else if (messageType.Equals(MessageType.DD813))
            {
                transportModeCodeXpath = "/DD813/Body/ChangeOfDestination/UpdateEDD/TransportMode/TransportModeCode";
                complementaryInformationXpath = "/DD813/Body/ChangeOfDestination/UpdateEDD/TransportMode/ComplementaryInformation";
            }

            // A missing code becomes an empty string, and a present ComplementaryInformation
            // counts even when its text is empty.
            string transportModeCode = (string) xpathObject.evaluate(transportModeCodeXpath, message, XPathConstants.STRING);
            bool hasComplementaryInformation = (bool) xpathObject.evaluate(complementaryInformationXpath, message, XPathConstants.BOOLEAN);

            SemanticError error;
            // Same two-sided rule as RuleC127: code '0' requires ComplementaryInformation and any
            // other code forbids it. Example: code '2' with the field present gives
            // NOT_SUPPORTED_HERE, and code '0' without it gives MISSING.
            if (!"0".Equals(transportModeCode) && hasComplementaryInformation)
            {
                error = new SemanticError();
                error.setRuleName("C162");
                error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                error.setValueLocation(complementaryInformationXpath);
                error.Message = "Pole 'Dodatkowe informacje' nie może być uzupełnione w przypadku gdy podany 'Kod rodzaju transportu' jest inny niż '0'";
                MessageWrapper.AddResult(error);
            }
            else if ("0".Equals(transportModeCode) && !hasComplementaryInformation)
            {
                error = new SemanticError();
                error.setRuleName("C162");
                error.setErrorCode(SemanticErrorCode.MISSING);
                error.setValueLocation(complementaryInformationXpath);
                error.Message = "Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Kod rodzaju transportu' to '0'";
                MessageWrapper.AddResult(error);
            }

        }

    }

}
