/*
 * Cross-field conditional rules for excise movement messages. Each rule reads a code, or checks
 * whether an element is present, and records a SemanticError through MessageWrapper.AddResult. The
 * error is MISSING when a required element is absent and NOT_SUPPORTED_HERE when a forbidden one
 * is present. Many rules first choose their XPath locations by the current message type. All rules
 * share the validation Context; C105, C116 and C118 also read the related IE801 or the stored
 * movement, guarded by ValidateWithRelatedMessageAndMovement. Some rules only resolve values and
 * pass them to per-item helpers, so the same check serves single messages and the repeated parts
 * of IE821 and PL825.
 */
using System;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System.Xml;
using EMCS.BusinessValidator.XPaths;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {

        /// <summary>
        /// EADESAD
        /// Dokument ledu, w którym znajduje się ten element zawiera wskazanie urzędu
        /// przeznaczenia typu 5 (urząd znajomego) to element Gilda to pole wymagane
        /// </summary>
        internal void Rule_C084()
        {

            // The destination type code sets the direction of the check. Code 5 makes the
            // complement consignee element mandatory, and any other code makes it forbidden.
            XmlDocument message = Context.Message;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            // Both paths start empty and are filled only for IE801, PL814 and PL815.
            string destinationTypeCodePath = string.Empty;
            string tmpPath = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.IE801:
                    destinationTypeCodePath = IE801Paths.DestinationTypeCode;
                    tmpPath = IE801Paths.ComplementConsigneeTrader;
                    break;
                case MessageType.PL814:
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    tmpPath = PL814Paths.ComplementConsigneeTrader;
                    break;
                case MessageType.PL815:
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    tmpPath = PL815Paths.ComplementConsigneeTrader;
                    break;
                default:
                    break;
            }
            // The destination type is read as a node and its text is taken directly, so that
            // element must exist. The BOOLEAN evaluation below is true when the complement path
            // matches at least one node.
            Node destinationTypeCode = (Node)xpath.Evaluate(destinationTypeCodePath, message, XPathConstants.NODE);
            string typeValue = destinationTypeCode.GetTextContent();
            bool declarationOfficeNode = (bool)xpath.Evaluate(tmpPath, message, XPathConstants.BOOLEAN);

            // For example, type 5 without a complement consignee gives MISSING, and type 1 with
            // one gives NOT_SUPPORTED_HERE. Both errors report the complement path.
            if (typeValue.Equals("5"))
            {
                if (!declarationOfficeNode)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C084",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = tmpPath
                    };
                    // Errors are added to MessageWrapper rather than thrown, so the rule runs to
                    // its end.
                    MessageWrapper.AddResult(badMessage);
                }
            }
            else
            {
                if (declarationOfficeNode)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C084",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = tmpPath
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
        }



        /// <summary>
        /// G_SAD_IE717_84_3 IE717-reasonForControl-amendApplication
        /// Po wybraniu kodu uzasadnienia dla prośby o wprowadzenie zmiany = 2
        /// coś więcej niż wskazanie danych, których dotyczy dokument załączony
        /// do dokumentu ledu (element 'Wskazanie dokumentu obrazującego' (SupportingDocument)
        /// -wymagane jest opisanie jakiego rodzaju dokumenty zostały załączone.
        /// </summary>
        internal void Rule_IE717_C090()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // STRING evaluation yields the text of the first match, or an empty string when the
            // reason element is absent, so a missing reason never triggers the rule.
            string reasonForControl = (string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE717Paths.ReasonForControl, message, XPathConstants.STRING);
            bool supportingEvidence = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.IE717Paths.SupportingEvidence, message, XPathConstants.BOOLEAN);

            // Only reason code 2 demands supporting evidence. Unlike the two-sided rules in this
            // file, other codes are not checked for its presence or absence.
            if (reasonForControl.Equals("2") && !supportingEvidence)
            {
                SemanticError badMessage = new SemanticError
                {
                    RuleName = "C090",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = EMCS.BusinessValidator.XPaths.IE717Paths.SupportingEvidence
                };
                MessageWrapper.AddResult(badMessage);
            }
        }

        /// <summary>
        /// Reads the global conclusion of receipt as a string and collects every report-of-receipt
        /// body. The per-body decision is left to Rule_C095_ItemsCheck, which also receives the
        /// evaluator and the body path.
        /// </summary>
        internal void Rule_C095()
        {
            XmlDocument message = Context.Message;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpPath = string.Empty;
            string tmpPath2 = string.Empty;

            switch (currentMessageType)
            {

                // IE818 and PL818 differ only in their paths; the evaluations after the switch are
                // shared.
                case MessageType.IE818:
                    tmpPath = IE818Paths.BodyReportOfReceiptExport;
                    tmpPath2 = IE818Paths.GlobalConclusionOfReceipt;
                    break;
                case MessageType.PL818:
                    tmpPath = PL818Paths.BodyReportOfReceiptExport;
                    tmpPath2 = PL818Paths.GlobalConclusionOfReceipt;
                    break;
                default:
                    break;
            }
            string receipt = (string)xpath.Evaluate(tmpPath2, message, XPathConstants.STRING);
            NodeList reports = (NodeList)xpath.Evaluate(tmpPath, message, XPathConstants.NODESET);


            Rule_C095_ItemsCheck(xpath, reports, receipt, tmpPath);
        }

        internal void Rule_IE801_C096()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // For IE801, origin type code 2 requires the import SAD element. Any other origin
            // code, including an empty string when the element is absent, forbids it.
            string originTypeCode = (string)xpath.Evaluate(IE801Paths.OriginTypeCode, message, XPathConstants.STRING);
            bool importSadExists = (bool)xpath.Evaluate(IE801Paths.ImportSad, message, XPathConstants.BOOLEAN);

            if (originTypeCode.Equals("2"))
            {
                if (!importSadExists)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C096",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = IE801Paths.ImportSad
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
            else
            {
                if (importSadExists)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C096",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = EMCS.BusinessValidator.XPaths.IE801Paths.ImportSad
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
        }

        /// <summary>
        /// PL815 counterpart of C096 with only the forbidding half: an import SAD is rejected when
        /// the origin code is not 2, while its absence under code 2 raises nothing here.
        /// </summary>
        internal void Rule_PL815_C097()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            string originTypeCode = (string)xpath.Evaluate(EMCS.BusinessValidator.XPaths.PL815Paths.OriginTypeCode, message, XPathConstants.STRING);
            bool importSadExists = (bool)xpath.Evaluate(EMCS.BusinessValidator.XPaths.PL815Paths.ImportSad, message, XPathConstants.BOOLEAN);

            if (!originTypeCode.Equals("2"))
            {
                if (importSadExists)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C097",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = EMCS.BusinessValidator.XPaths.PL815Paths.ImportSad
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
        }

        /// <summary>
        /// EADESAD
        /// </summary>
        internal void Rule_C101()
        {
            // Checks each guarantor trader block. When a guarantor gives no excise number, its
            // name, street, postcode and city all become mandatory. Each missing one is reported
            // separately, so one guarantor can yield up to four errors.
            XmlDocument message = Context.Message;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string path2Guarantor = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.IE801:
                    path2Guarantor = IE801Paths.GuarantorTrader;
                    break;
                case MessageType.IE813:
                    path2Guarantor = IE813Paths.GuarantorTrader;
                    break;
                case MessageType.PL814:
                    path2Guarantor = PL814Paths.MovementGuaranteeGuarantorTrader;
                    break;
                case MessageType.PL815:
                    path2Guarantor = PL815Paths.MovementGuaranteeGuarantorTrader;
                    break;
                default:
                    break;
            }
            NodeList guarantorTraders = (NodeList)xpath.Evaluate(path2Guarantor, message, XPathConstants.NODESET);

            for (int i = 0; i < guarantorTraders.GetLength(); i++)
            {
                Node guarantorTrader = guarantorTraders.Item(i);

                // The sub-paths are evaluated relative to the guarantor node, not the document, so
                // each trader is judged only on its own children.
                if (!(bool)xpath.Evaluate(CommonPaths.TraderExciseNumber, guarantorTrader, XPathConstants.BOOLEAN))
                {
                    if (!(bool)xpath.Evaluate(CommonPaths.TraderName, guarantorTrader, XPathConstants.BOOLEAN))
                    {
                        SemanticError badMessage = new SemanticError
                        {
                            RuleName = "C101",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{path2Guarantor}[{i}]/{CommonPaths.TraderName}"
                        };
                        MessageWrapper.AddResult(badMessage);
                    }
                    if (!(bool)xpath.Evaluate(CommonPaths.StreetName, guarantorTrader, XPathConstants.BOOLEAN))
                    {
                        SemanticError badMessage = new SemanticError
                        {
                            RuleName = "C101",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{path2Guarantor}[{i}]/{CommonPaths.StreetName}"
                        };
                        MessageWrapper.AddResult(badMessage);
                    }
                    if (!(bool)xpath.Evaluate(CommonPaths.Postcode, guarantorTrader, XPathConstants.BOOLEAN))
                    {
                        SemanticError badMessage = new SemanticError
                        {
                            RuleName = "C101",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{path2Guarantor}[{i}]/{CommonPaths.Postcode}"
                        };
                        MessageWrapper.AddResult(badMessage);
                    }
                    if (!(bool)xpath.Evaluate(CommonPaths.City, guarantorTrader, XPathConstants.BOOLEAN))
                    {
                        SemanticError badMessage = new SemanticError
                        {
                            RuleName = "C101",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = $"{path2Guarantor}[{i}]/{CommonPaths.City}"
                        };
                        MessageWrapper.AddResult(badMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the transport arrangement code and whether a transport arranger trader is
        /// present. The decision itself is left to Rule_C102_ItemCheck, which Rule_IE821_C102 also
        /// uses.
        /// </summary>
        internal void Rule_C102()
        {
            XmlDocument message = Context.Message;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpPath = string.Empty;
            string transportArrangerTraderPath = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.IE801:
                    tmpPath = IE801Paths.TransportArrangement;
                    transportArrangerTraderPath = IE801Paths.TransportArrangerTrader;
                    break;
                case MessageType.PL814:
                    tmpPath = PL814Paths.TransportArrangement;
                    transportArrangerTraderPath = PL814Paths.TransportArrangerTrader;
                    break;
                case MessageType.PL815:
                    tmpPath = PL815Paths.TransportArrangement;
                    transportArrangerTraderPath = PL815Paths.TransportArrangerTrader;
                    break;
                default:
                    break;
            }
            // STRING yields the first arrangement code, or an empty string when it is absent.
            string transportArrangement = (string)xpath.Evaluate(tmpPath, message, XPathConstants.STRING);
            bool arrangerTrader = (bool)xpath.Evaluate(transportArrangerTraderPath, message, XPathConstants.BOOLEAN);

            Rule_C102_ItemCheck(transportArrangement, arrangerTrader, transportArrangerTraderPath);
        }

        /// <summary>
        /// IE821 variant, in which the transport arrangement comes from the stored movement at the
        /// same index as each EAD/ESAD list item, not from the message.
        /// </summary>
        internal void Rule_IE821_C102()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            // The cast requires the context for this rule to be an IE821ValidationContext; any
            // other context type throws InvalidCastException.
            IE821ValidationContext context = (IE821ValidationContext)Context;

            NodeList eadEsadList = (NodeList)xpath.Evaluate(IE821Paths.EadEsadListItem, message,
                    XPathConstants.NODESET);

            for (int i = 0; i < eadEsadList.GetLength(); i++)
            {
                // Movements is indexed in step with the list items, so it must hold at least as
                // many entries as the EadEsad list, in the same order.
                var transportArrangement = context.Movements[i].TransportArrangement;

                var item = eadEsadList.Item(i);
                // Arranger presence is evaluated relative to the current list item, and its error
                // path carries the item's zero-based index.
                bool arrangerTrader = (bool)xpath.Evaluate(
                    IE821Paths.TransportArrangerTrader, item, XPathConstants.BOOLEAN);
                Rule_C102_ItemCheck(transportArrangement, arrangerTrader,
                    $"{IE821Paths.EadEsadListItem}[{i}]/{IE821Paths.TransportArrangerTrader}");
            }
        }

        /// <summary>
        /// Handles PL812 and IE813. The changed transport arrangement path is evaluated twice, as
        /// presence and as its string value. Both go to Rule_C103_C104_ItemCheck with the new
        /// arranger trader presence and the rule name C103.
        /// </summary>
        internal void Rule_C103()
        {
            XmlDocument message = Context.Message;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpPath = string.Empty;
            string newTransportArrangerTraderPath = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.PL812:
                    tmpPath = PL812Paths.ChangedTransportArrangement;
                    newTransportArrangerTraderPath = PL812Paths.NewTransportArrangerTrader;
                    break;
                case MessageType.IE813:
                    tmpPath = IE813Paths.ChangedTransportArrangement;
                    newTransportArrangerTraderPath = IE813Paths.NewTransportArrangerTrader;
                    break;
                default:
                    break;
            }
            bool changedTransportArrangement = (bool)xpath.Evaluate(tmpPath, message, XPathConstants.BOOLEAN);
            bool newTransportArrangerTrader = (bool)xpath.Evaluate(newTransportArrangerTraderPath, message, XPathConstants.BOOLEAN);
            string transportArrangement = (string)xpath.Evaluate(tmpPath, message, XPathConstants.STRING);

            Rule_C103_C104_ItemCheck(changedTransportArrangement, newTransportArrangerTrader, transportArrangement, newTransportArrangerTraderPath, "C103");
        }

        /// <summary>
        /// PL825 repeats the C103 check for each split detail. All three values are evaluated
        /// relative to the split node, and results are reported under rule name C104.
        /// </summary>
        internal void Rule_PL825_C104()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            NodeList splitDetailsList = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, message,
                XPathConstants.NODESET);

            for (int i = 0; i < splitDetailsList.GetLength(); i++)
            {
                var item = splitDetailsList.Item(i);
                // The trailing slash lets the arranger sub-path be appended directly in the call
                // below, giving a path prefixed by the zero-based split index.
                var path = $"{PL825Paths.SplitDetailsEad}[{i}]/";
                bool changedTransportArrangement = (bool)xpath.Evaluate(
                    PL825Paths.ChangedTransportArrangement, item, XPathConstants.BOOLEAN);
                bool newTransportArrangerTrader = (bool)xpath.Evaluate(
                    PL825Paths.NewTransportArrangerTrader, item, XPathConstants.BOOLEAN);
                string transportArrangement = (string)xpath.Evaluate(
                    PL825Paths.ChangedTransportArrangement, item, XPathConstants.STRING);

                Rule_C103_C104_ItemCheck(changedTransportArrangement, newTransportArrangerTrader, transportArrangement,
                    path + PL825Paths.NewTransportArrangerTrader, "C104");
            }
        }

        /// <summary>
        /// C105
        /// DocumentaryInformationReports
        /// </summary>
        public void Rule_C105()
        {
            // The destination type lives in the related IE801, so without related-message
            // validation the rule cannot run and returns with no result.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            XmlDocument message = Context.Message;
            XmlDocument relatedIE801 = Context.RelatedMessage;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpPath = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.IE818:
                    tmpPath = IE818Paths.DestinationOffice;
                    break;
                case MessageType.PL818:
                    tmpPath = PL818Paths.DestinationOffice;
                    break;
                default:
                    break;
            }
            // The destination type is read from the related IE801, while office presence is read
            // from the current report of receipt.
            string destinationTypeCode = (string)xpath.Evaluate(IE801Paths.DestinationTypeCode, relatedIE801, XPathConstants.STRING);
            bool eadesadDestinationOffice = (bool)xpath.Evaluate(tmpPath, message, XPathConstants.BOOLEAN);

            // Codes 1 to 5 and 8 to 11 require the destination office, and code 6 forbids it. Any
            // other value is not checked, such as 7 or an empty string from a missing element.
            switch (destinationTypeCode)
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "8":
                case "9":
                case "10":
                case "11":
                    if (!eadesadDestinationOffice)
                    {
                        SemanticError badMessage = new SemanticError
                        {
                            RuleName = "C105",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = tmpPath
                        };
                        MessageWrapper.AddResult(badMessage);
                    };
                    break;
                case "6":
                    if (eadesadDestinationOffice)
                    {
                        SemanticError badMessage = new SemanticError
                        {
                            RuleName = "C105",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = tmpPath
                        };
                        MessageWrapper.AddResult(badMessage);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Ties the consignee trader to the destination type: code 8 forbids the consignee and any
        /// other code requires it. The variable tmpTypePath holds the code value itself, not a
        /// path.
        /// </summary>
        internal void Rule_C116()
        {
            XmlDocument message = Context.Message;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpTypePath = string.Empty;
            string tmpPath = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.IE801:
                    // For the three EAD message types, the destination code is read from the
                    // message itself.
                    tmpTypePath = (string)xpath.Evaluate(IE801Paths.DestinationTypeCode, message, XPathConstants.STRING);
                    tmpPath = IE801Paths.ConsigneeTrader;
                    break;
                case MessageType.PL814:
                    tmpTypePath = (string)xpath.Evaluate(PL814Paths.DestinationTypeCode, message, XPathConstants.STRING);
                    tmpPath = PL814Paths.ConsigneeTrader;
                    break;
                case MessageType.PL815:
                    tmpTypePath = (string)xpath.Evaluate(PL815Paths.DestinationTypeCode, message, XPathConstants.STRING);
                    tmpPath = PL815Paths.ConsigneeTrader;
                    break;
                // IE819 carries no destination type of its own, so the code comes from the stored
                // movement. The rule is skipped when related-message validation is off.
                case MessageType.IE819:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    tmpPath = IE819Paths.ConsigneeTrader;
                    tmpTypePath = Context.Movement.DestinationTypeCode;
                    break;
                default:
                    break;
            }
            // destinationType holds whether the consignee trader element is present.
            bool destinationType = (bool)xpath.Evaluate(tmpPath, message, XPathConstants.BOOLEAN);

            // For example, IE801 with destination type 8 and a consignee gives NOT_SUPPORTED_HERE,
            // while type 1 without one gives MISSING.
            if (tmpTypePath.Equals("8"))
            {
                if (destinationType)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C116",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = tmpPath
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
            else
            {
                if (!destinationType)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C116",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = tmpPath
                    };
                    MessageWrapper.AddResult(badMessage);

                }
            }
        }

        /// <summary>
        /// Rejection reason codes 4 and 5 make export declaration information mandatory. Every
        /// other value, including an absent code read as an empty string, forbids it.
        /// </summary>
        internal void Rule_IE839_C117()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpPath = (string)xpath.Evaluate(IE839Paths.RejectionReasonCode, message, XPathConstants.STRING);

            if ("4".Equals(tmpPath) || "5".Equals(tmpPath))
            {
                if (!(bool)xpath.Evaluate(IE839Paths.ExportDeclarationInformation, message, XPathConstants.BOOLEAN))
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C117",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = IE839Paths.ExportDeclarationInformation
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
            else
            {
                if ((bool)xpath.Evaluate(IE839Paths.ExportDeclarationInformation, message, XPathConstants.BOOLEAN))
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C117",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = IE839Paths.ExportDeclarationInformation
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
        }

        internal void Rule_C118()
        {
            // Like C105, this rule needs the related IE801 for the destination type and otherwise
            // returns without a result.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            XmlDocument message = Context.Message;
            XmlDocument relatedIE801 = Context.RelatedMessage;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpPath = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.IE818:
                    tmpPath = IE818Paths.DeliveryPlaceTrader;
                    break;
                case MessageType.PL818:
                    tmpPath = PL818Paths.DeliveryPlaceTrader;
                    break;
                default:
                    break;
            }
            bool placeTrader = (bool)xpath.Evaluate(tmpPath, message, XPathConstants.BOOLEAN);
            string destinationTypeCode = (string)xpath.Evaluate(IE801Paths.DestinationTypeCode, relatedIE801, XPathConstants.STRING);

            // Destination types 1 and 4 require the delivery place trader, and 6 and 11 forbid it.
            // Any other code, including an empty one, leaves it unchecked.
            if (destinationTypeCode.Equals("1") || destinationTypeCode.Equals("4"))
            {
                if (!placeTrader)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C118",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = tmpPath
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
            else if (destinationTypeCode.Equals("6") || destinationTypeCode.Equals("11"))
            {
                if (placeTrader)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C118",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = tmpPath
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
        }

        /// <summary>
        /// When the global conclusion of receipt is 4, at least one report body must state a
        /// refused quantity greater than zero; one such body is enough.
        /// </summary>
        internal void Rule_C119()
        {
            XmlDocument message = Context.Message;
            MessageType currentMessageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string tmpPath = string.Empty;
            string tmpPath2 = string.Empty;

            switch (currentMessageType)
            {
                case MessageType.IE818:
                    tmpPath = IE818Paths.BodyReportOfReceiptExport;
                    tmpPath2 = IE818Paths.GlobalConclusionOfReceipt;
                    break;
                case MessageType.PL818:
                    tmpPath = PL818Paths.BodyReportOfReceiptExport;
                    tmpPath2 = PL818Paths.GlobalConclusionOfReceipt;
                    break;
                default:
                    break;
            }
            // An absent conclusion gives an empty string, so the rule then does nothing.
            var tmpGlobalConclusionOfReceipt = (string)xpath.Evaluate(tmpPath2, message, XPathConstants.STRING);

            if (tmpGlobalConclusionOfReceipt.Equals("4"))
            {
                NodeList tmpNodesRejectedItems = (NodeList)xpath.Evaluate(tmpPath, message, XPathConstants.NODESET); 
                bool foundQuantityRejected = false;
                // The scan stops at the first body with a positive refused quantity. For example,
                // bodies with refused quantities 0 and 2.5 pass at the second body. Bodies with 0
                // only, or no bodies at all, leave the flag false and raise one MISSING error.
                for (int i = 0; i < tmpNodesRejectedItems.GetLength(); i++)
                {
                    Node tmpRejectedItemNode = tmpNodesRejectedItems.Item(i);
                    // Presence is checked first, so a body without a refused quantity is skipped
                    // rather than parsed.
                    if ((bool)xpath.Evaluate(CommonPaths.RefusedQuantity, tmpRejectedItemNode, XPathConstants.BOOLEAN))
                    {
                        // The text is parsed with TypeConverter.ParseDecimal and compared with
                        // zero, so zero and negative values do not count as refused.
                        if (TypeConverter.ParseDecimal((string)xpath.Evaluate(CommonPaths.RefusedQuantity, tmpRejectedItemNode, XPathConstants.STRING))
                           .CompareTo(decimal.Zero) > 0)
                        {
                            foundQuantityRejected = true;
                            break;
                        }
                    }
                }
                if (!foundQuantityRejected)
                {
                    SemanticError badMessage = new SemanticError
                    {
                        RuleName = "C119",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = tmpPath + "/" + CommonPaths.RefusedQuantity,
                        Message = "Jeżeli kod ogólnych wyników odbioru ma wartość 4 to pole 'Ilość nieprzyjęta' jest wymagane."
                    };
                    MessageWrapper.AddResult(badMessage);
                }
            }
        }
    }
}
