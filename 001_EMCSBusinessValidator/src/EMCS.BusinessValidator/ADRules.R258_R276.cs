/*
 * Message-level rules, each of which reads Context.Message through a new XPath from taxPathFactory
 * and records any breach as a SemanticError through MessageWrapper.AddResult. Several first decide
 * whether the movement is e-SAD, either from the ARC via IsArcForESAD or from PL815's submission
 * message type via IsSubmissionMessageTypeForESAD, and then apply a different set of allowed
 * codes. The R262 variants only read the ARC and reminder type and delegate to Rule_R262_ItemCheck
 * with their own paths and e-SAD lists. R261 and R276 reject specific code values instead of
 * checking against a list of allowed ones.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;
using System.Xml;
using XPath = EMCS.BusinessValidator.Utils.XPath;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// R258 on IE801 checks the destination type code against the ARC kind. For an e-SAD ARC
        /// only "9", "10" and "11" are allowed. Otherwise "1" to "6" and "8" are allowed, so "7"
        /// fails. Any other string, including an empty one, is reported.
        /// </summary>
        internal void Rule_IE801_R258()
        {
            XmlDocument document = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            string destinationTypeCode = (string)xPath.Evaluate(IE801Paths.DestinationTypeCode, document, Types.XPathConstants.STRING);

            string administrativeReferenceCodeValue = (string)xPath.Evaluate(IE801Paths.ExciseMovementAdministrativeReferenceCode, document, Types.XPathConstants.STRING);

            bool isEsadArc = IsArcForESAD(administrativeReferenceCodeValue);

            // in the case of ESAD
            if (isEsadArc)
            {
                if (!destinationTypeCode.Equals("9") &&
                    !destinationTypeCode.Equals("10") &&
                    !destinationTypeCode.Equals("11"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R258";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = IE801Paths.DestinationTypeCode;
                    error.FoundValue = destinationTypeCode;

                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (!destinationTypeCode.Equals("1") &&
                    !destinationTypeCode.Equals("2") &&
                    !destinationTypeCode.Equals("3") &&
                    !destinationTypeCode.Equals("4") &&
                    !destinationTypeCode.Equals("5") &&
                    !destinationTypeCode.Equals("6") &&
                    !destinationTypeCode.Equals("8"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R258";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = IE801Paths.DestinationTypeCode;
                    error.FoundValue = destinationTypeCode;

                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// R259 on IE813 has the same shape as R258. The e-SAD branch allows "9", "10" and "11",
        /// but the other branch is narrower: only "1", "2", "3", "4" and "6" pass, so "5" and "8"
        /// are reported here although R258 accepts them.
        /// </summary>
        internal void Rule_IE813_R259()
        {
            XmlDocument document = Context.Message;
            XPath xPath = taxPathFactory.NewXpath();

            string destinationTypeCode = (string)xPath.Evaluate(IE813Paths.DestinationTypeCode, document, Types.XPathConstants.STRING);

            string administrativeReferenceCodeValue = (string)xPath.Evaluate(IE813Paths.AdministrativeReferenceCode, document, Types.XPathConstants.STRING);

            bool isEsadArc = IsArcForESAD(administrativeReferenceCodeValue);

            // in the case of ESAD
            if (isEsadArc)
            {
                if (!destinationTypeCode.Equals("9") &&
                    !destinationTypeCode.Equals("10") &&
                    !destinationTypeCode.Equals("11"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R259";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = IE813Paths.DestinationTypeCode;
                    error.FoundValue = destinationTypeCode;

                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (!destinationTypeCode.Equals("1") &&
                    !destinationTypeCode.Equals("2") &&
                    !destinationTypeCode.Equals("3") &&
                    !destinationTypeCode.Equals("4") &&
                    !destinationTypeCode.Equals("6"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R259";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = IE813Paths.DestinationTypeCode;
                    error.FoundValue = destinationTypeCode;

                    MessageWrapper.AddResult(error);
                }
            }
        }

        internal void Rule_R260()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();


            // load Context and choose path to 'originTypeCode' section and also define if it is e-SAD
            string xpath = string.Empty;
            bool isEsadArc = false;
            // Only IE801 and PL815 are handled. For any other message type, xpath stays empty and
            // isEsadArc stays false.
            switch (messageType)
            {
                case Types.MessageType.IE801:
                    xpath = IE801Paths.OriginTypeCode;
                    isEsadArc = IsArcForESAD((string)xPath.Evaluate(IE801Paths.ExciseMovementAdministrativeReferenceCode, document, Types.XPathConstants.STRING));
                    break;
                case Types.MessageType.PL815:
                    xpath = PL815Paths.OriginTypeCode;
                    isEsadArc = IsSubmissionMessageTypeForESAD((string)xPath.Evaluate(PL815Paths.SubmissionMessageType, document, Types.XPathConstants.STRING));
                    break;
            }

            // get 'originTypeCode' value and trim all leading and trailing whitespaces
            var originTypeCode = ((string)xPath.Evaluate(xpath, document, Types.XPathConstants.STRING)).Trim();

            if (isEsadArc)
            {
                // for e-SAD, originTypeCode field must contain 3
                if (originTypeCode != "3")
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R260";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = xpath;
                    error.FoundValue = originTypeCode;
                    error.ExpectedValue = ("3");
                    error.Message = "Kod rodzaju miejsca pochodzenia rozpoczęcia procedury '" + error.FoundValue + "' nie jest obsługiwany w ramach dokumentu e-SAD.";

                    MessageWrapper.AddResult(error);
                }
            }
            // otherwise it's e-AD
            else
            {
                // for e-AD, originTypeCode field must contain 1 or 2
                if (originTypeCode != "1" && originTypeCode != "2")
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "R260";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = xpath;
                    error.FoundValue = originTypeCode;
                    error.ExpectedValue = ("1 lub 2");
                    error.Message = "Kod rodzaju miejsca pochodzenia rozpoczęcia procedury '" + error.FoundValue + "' nie jest obsługiwany w ramach dokumentu e-AD.";

                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// R261 for PL814 rejects only the exact values "2" and "3" after trimming. Any other
        /// value, including an empty one, passes this rule.
        /// </summary>
        public void Rule_PL814_R261()
        {
            // SubmissionMessageType field in PL814 can contain values 1,2,3 where only 1 is allowed
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var submissionMessageType = ((string)xPath.Evaluate(PL814Paths.SubmissionMessageType, document, Types.XPathConstants.STRING)).Trim();

            if (submissionMessageType == "2" || submissionMessageType == "3")
            {
                 MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "R261",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = PL814Paths.SubmissionMessageType,
                        FoundValue = submissionMessageType,
                        ExpectedValue = "1",
                        Message = "Kod rodzaju komunikatu '" + submissionMessageType + "' nie jest obsługiwany."
                    });
            }
        }

        /// <summary>
        /// R261 for PL815 rejects only "2" after trimming. Every other value passes here, and the
        /// error states "1 lub 3" as expected.
        /// </summary>
        public void Rule_PL815_R261()
        {
            // SubmissionMessageType field in PL815 can contain values 1,2,3 where 2 is not allowed
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var submissionMessageType = ((string)xPath.Evaluate(PL815Paths.SubmissionMessageType, document, Types.XPathConstants.STRING)).Trim();

            if (submissionMessageType == "2")
            {
                MessageWrapper.AddResult(new SemanticError
                {
                    RuleName = "R261",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                    Path = PL815Paths.SubmissionMessageType,
                    FoundValue = submissionMessageType,
                    ExpectedValue = "1 lub 3",
                    Message = "Kod rodzaju komunikatu '" + submissionMessageType + "' nie jest obsługiwany."
                });
            }
        }

        /// <summary>
        /// For IE802 an e-SAD ARC allows reminder types "1" and "2". Any other ARC falls back to
        /// "1", "2", "3" inside Rule_R262_ItemCheck.
        /// </summary>
        public void Rule_IE802_R262()
        {
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var arc = (string)xPath.Evaluate(IE802Paths.AdministrativeReferenceCode, document, Types.XPathConstants.STRING);
            var reminderMessageType = (string)xPath.Evaluate(IE802Paths.ReminderMessageType, document, Types.XPathConstants.STRING);

            string[] esadAllowed = new string[] { "1", "2" };

            Rule_R262_ItemCheck(arc, reminderMessageType, IE802Paths.ReminderMessageType, esadAllowed);
        }

        /// <summary>
        /// PL802 allows a wider e-SAD list than IE802, adding "11" and "12". Non-e-SAD ARCs still
        /// get the "1", "2", "3" default.
        /// </summary>
        public void Rule_PL802_R262()
        {
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var arc = (string)xPath.Evaluate(PL802Paths.AdministrativeReferenceCode, document, Types.XPathConstants.STRING);
            var reminderMessageType = (string)xPath.Evaluate(PL802Paths.ReminderMessageType, document, Types.XPathConstants.STRING);

            string[] esadAllowed = new string[] { "1", "2", "11", "12" };

            Rule_R262_ItemCheck(arc, reminderMessageType, PL802Paths.ReminderMessageType, esadAllowed);
        }

        /// <summary>
        /// R276 applies only when the message sender exactly equals "NDEA.XI". The comparison is
        /// case-sensitive and the value is not trimmed. For that sender a status request message
        /// type of "2" is reported, and messages from other senders are not checked.
        /// </summary>
        public void Rule_IE904_R276()
        {
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var msgSender = "NDEA.XI";
            var statusRequestMsgType = "2";
            
            if ((((string)xPath.Evaluate(CommonPaths.MessageSender, document, Types.XPathConstants.STRING)).Equals(msgSender)))
            {
                // Despite its name, this variable holds the status request message type read from
                // IE904Paths.StatusRequestMessageType.
                var reminderMessageType = (string)xPath.Evaluate(IE904Paths.StatusRequestMessageType, document, Types.XPathConstants.STRING);

                if (reminderMessageType.Equals(statusRequestMsgType))
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "R276",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = IE904Paths.StatusRequestMessageType,
                        FoundValue = reminderMessageType,
                        Message = "Dla komunikatów przychodzących z Irlandii Północnej (" + msgSender + ") typ komunikatu żądania statusu nie może być równy " + statusRequestMsgType
                    });
                }
            }
        }
    }
}
