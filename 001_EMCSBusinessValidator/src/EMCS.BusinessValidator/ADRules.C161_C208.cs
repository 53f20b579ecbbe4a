/*
 * Business rules C161 through C208 for excise movement messages, each reading values from the XML
 * message in Context with a fresh XPath evaluator and appending a SemanticError to MessageWrapper
 * for every breach it finds. Rules that serve several message types first pick type-specific XPath
 * strings in a switch on Context.MessageType and then run one shared check. PL825 variants repeat
 * that check for every split-detail node, evaluating relative paths against that node and building
 * an indexed path for the report. Several decisions are handed to ItemCheck helpers elsewhere in
 * the partial class, which receive the extracted values plus the paths to report. Presence tests
 * mostly rely on XPath boolean conversion, while C204, C205 and C206 also reject blank text.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Rule C161 for IE819: every alert or rejection reason whose code is "0" must carry
        /// complementary information, and a MISSING error is raised for each reason that lacks it.
        /// </summary>
        internal void Rule_IE819_C161()
        {
            System.Xml.XmlDocument message = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Each reason node is checked on its own; an empty node set leaves the loop body unrun
            // and the rule reports nothing.
            NodeList nodeList = (NodeList)xpath.Evaluate(IE819Paths.AlertOrRejectionOfEadEsadReason, message, XPathConstants.NODESET);
            for (int i = 0; i < nodeList.GetLength(); i++)
            {
                Node item = nodeList.Item(i);

                // The code path is evaluated relative to the current reason node, so each reason
                // is judged by its own code; an absent code yields an empty string, which never
                // equals "0".
                String alertOrRejectionReasonCode = (string)xpath.Evaluate(IE819Paths.AlertOrRejectionOfMovementReasonCode, item, XPathConstants.STRING);

                // The BOOLEAN evaluation is true when the path selects at least one node, so an
                // element that exists but holds empty text still counts as present here.
                if (alertOrRejectionReasonCode.Equals("0")
                    && !(bool)xpath.Evaluate(CommonPaths.ComplementaryInformation, item, XPathConstants.BOOLEAN))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C161";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    // The reported path carries no position index, so two failing reasons produce
                    // errors with identical paths.
                    semanticError.Path = IE819Paths.AlertOrRejectionOfEadEsadReason + "/" + CommonPaths.ComplementaryInformation;
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        // IE813-C162/BR-42
        internal void Rule_IE813_C162()
        {
            XPath xpath = taxPathFactory.NewXpath();
            System.Xml.XmlDocument document = Context.Message;

            // Both values are read once from the whole message; a missing transport mode code
            // gives an empty string, which counts as different from "0".
            string transportMode = (string)xpath.Evaluate(IE813Paths.TransportModeCode, document, XPathConstants.STRING);
            bool updateEadEsad = (bool)xpath.Evaluate(IE813Paths.UpdateEadEsadComplementaryInformation, document, XPathConstants.BOOLEAN);

            // First branch: complementary information is present while the transport mode code is
            // not "0", which includes an absent code, and this is reported as NOT_SUPPORTED_HERE.
            // Example: code "3" with the field filled gives this error.
            if (!"0".Equals(transportMode) & updateEadEsad)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "C162";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                semanticError.Path = IE813Paths.UpdateEadEsadComplementaryInformation;
                semanticError.Message = "Pole 'Dodatkowe informacje' nie może być uzupełnione w przypadku gdy podany 'Kod rodzaju transportu' jest inny niż '0'";
                MessageWrapper.AddResult(semanticError);
            }

            // Second branch is the converse: code "0" with no complementary information is
            // reported as MISSING. The two conditions cannot both hold, so at most one C162 error
            // comes out of one call.
            if ("0".Equals(transportMode) && !updateEadEsad)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "C162";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = IE813Paths.UpdateEadEsadComplementaryInformation;
                semanticError.Message = "Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Kod rodzaju transportu' to '0'";
                MessageWrapper.AddResult(semanticError);
            }
        }

        // PL814,PL815-C164/BR-51
        internal void Rule_C164()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // The three paths stay empty for any message type other than PL814 and PL815, since
            // the switch has no default branch.
            string destinationTypeCodePath = string.Empty;
            string customsOfficePath = string.Empty;
            string traderPath = string.Empty;

            switch (messageType)
            {
                case MessageType.PL814:
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    customsOfficePath = PL814Paths.DeliveryPlaceCustomsOffice;
                    traderPath = PL814Paths.DeliveryPlaceTrader;
                    break;
                case MessageType.PL815:
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    customsOfficePath = PL815Paths.DeliveryPlaceCustomsOffice;
                    traderPath = PL815Paths.DeliveryPlaceTrader;
                    break;
            }

            // The destination type code is read as text, while the customs office and trader are
            // only tested for presence; their paths are passed on as well so the helper can name
            // them in any error it reports.
            string destinationTypeCode = (string)xpath.Evaluate(destinationTypeCodePath, document, XPathConstants.STRING);
            bool customsOfficeChanged = (bool)xpath.Evaluate(customsOfficePath, document, XPathConstants.BOOLEAN);
            bool traderChanged = (bool)xpath.Evaluate(traderPath, document, XPathConstants.BOOLEAN);

            // Rule_C164_ItemCheck holds the actual condition; this method only gathers its inputs,
            // which lets Rule_PL825_C164 reuse the same check for each split.
            Rule_C164_ItemCheck(destinationTypeCode,
                    customsOfficeChanged, customsOfficePath, traderChanged, traderPath);
        }

        // PL825-C164/BR-51
        internal void Rule_PL825_C164()
        {
            System.Xml.XmlDocument document = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Each split-detail node is checked separately against the shared C164 condition; an
            // empty node set produces no errors.
            NodeList splitDetailsEad = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);

            for (int i = 0; i < splitDetailsEad.GetLength(); i++)
            {
                Node item = splitDetailsEad.Item(i);

                // These paths are evaluated relative to the current split node, so each split is
                // judged only by its own destination data.
                string destinationTypeCode = (string)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, item, XPathConstants.STRING);
                bool customsOfficeChanged = (bool)xpath.Evaluate(PL825Paths.DeliveryPlaceCustomsOffice, item, XPathConstants.BOOLEAN);
                bool traderChanged = (bool)xpath.Evaluate(PL825Paths.DeliveryPlaceTrader, item, XPathConstants.BOOLEAN);

                // The report prefix uses the loop counter i as it stands. Example: the second
                // split (i = 1) yields the SplitDetailsEad path followed by "[1]/", and the field
                // path is appended to that.
                string splitDetailsPath = string.Format("{0}[{1}]/", PL825Paths.SplitDetailsEad, i);
                Rule_C164_ItemCheck(destinationTypeCode,
                    customsOfficeChanged, splitDetailsPath + PL825Paths.DeliveryPlaceCustomsOffice, traderChanged, splitDetailsPath + PL825Paths.DeliveryPlaceTrader);
            }
        }

        // IE813-C165/BR-52
        internal void Rule_IE813_C165()
        {
            System.Xml.XmlDocument document = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Only IE813 is handled here. Values are read from the whole message, the decision is
            // left to Rule_C165_ItemCheck, and the delivery-place paths are passed along for error
            // reporting.
            string destinationTypeCode = (string)xpath.Evaluate(IE813Paths.DestinationTypeCode, document, XPathConstants.STRING);
            bool deliveryPlaceCustomsOfficeChanged = (bool)xpath.Evaluate(IE813Paths.DeliveryPlaceCustomsOffice, document, XPathConstants.BOOLEAN);
            bool deliveryPlaceTraderChanged = (bool)xpath.Evaluate(IE813Paths.DeliveryPlaceTrader, document, XPathConstants.BOOLEAN);

            Rule_C165_ItemCheck(destinationTypeCode,
                    deliveryPlaceCustomsOfficeChanged, IE813Paths.DeliveryPlaceCustomsOffice, deliveryPlaceTraderChanged, IE813Paths.DeliveryPlaceTrader);
        }

        // IE813,PL814,PL815,IE818,PL818,IE819,IE871-C180/BR-65
        internal void Rule_C180()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Path and error code start as empty strings and are filled by the switch; PL816,
            // PL817 and any unlisted type keep the empty values and the movement's destination
            // type.
            string newConsigneeEoriNumberPath = string.Empty;
            string errorCode = string.Empty;
            // The default destination type comes from the stored movement and is null when
            // Context.Movement is null; PL814 and PL815 overwrite it with the code from the
            // message itself.
            string destinationTypeCode = Context.Movement?.DestinationTypeCode;

            switch (messageType)
            {
                case MessageType.IE813:
                    // For types that take the destination type from the related movement, the
                    // whole rule is skipped unless validation with related message and movement is
                    // enabled.
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    newConsigneeEoriNumberPath = IE813Paths.NewConsigneeTraderEoriNumber;
                    errorCode = "IE813_C180_EoriNumber_NOT_SUPPORTED_HERE";
                    break;
                case MessageType.PL814:
                    newConsigneeEoriNumberPath = PL814Paths.ConsigneeTraderEoriNumber;
                    // PL814 and PL815 read the destination type from the message, so these two
                    // types are checked even when related-movement validation is off.
                    destinationTypeCode = (string)xpath.Evaluate(PL814Paths.DestinationTypeCode, document, XPathConstants.STRING);
                    errorCode = "PL814_PL815_C180_EoriNumber_NOT_SUPPORTED_HERE";
                    break;
                case MessageType.PL815:
                    newConsigneeEoriNumberPath = PL815Paths.ConsigneeTraderEoriNumber;
                    destinationTypeCode = (string)xpath.Evaluate(PL815Paths.DestinationTypeCode, document, XPathConstants.STRING);
                    errorCode = "PL814_PL815_C180_EoriNumber_NOT_SUPPORTED_HERE";
                    break;
                case MessageType.IE818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    newConsigneeEoriNumberPath = IE818Paths.ConsigneeTraderEoriNumber;
                    // IE818 reports under the same error code as PL818.
                    errorCode = "PL818_C180_EoriNumber_NOT_SUPPORTED_HERE";
                    break;
                case MessageType.PL818:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    newConsigneeEoriNumberPath = PL818Paths.ConsigneeTraderEoriNumber;
                    errorCode = "PL818_C180_EoriNumber_NOT_SUPPORTED_HERE";
                    break;
                case MessageType.IE819:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    newConsigneeEoriNumberPath = IE819Paths.ConsigneeTraderEoriNumber;
                    // IE819 and IE871 share one error code, just as PL814 and PL815 do.
                    errorCode = "IE819_IE871_C180_EoriNumber_NOT_SUPPORTED_HERE";
                    break;
                case MessageType.IE871:
                    if (!Context.ValidateWithRelatedMessageAndMovement)
                    {
                        return;
                    }
                    newConsigneeEoriNumberPath = IE871Paths.ConsigneeTraderEoriNumber;
                    errorCode = "IE819_IE871_C180_EoriNumber_NOT_SUPPORTED_HERE";
                    break;
                case MessageType.PL816:
                    break;
                case MessageType.PL817:
                    break;
            }

            // The EORI path is evaluated twice: as BOOLEAN to learn whether the element exists and
            // as STRING to get its value. Both results, the path and the error code go to
            // Rule_C180_ItemCheck, which decides against the destination type.
            bool newConsigneeTraderEoriNumberFilled = (bool)xpath.Evaluate(newConsigneeEoriNumberPath, document, XPathConstants.BOOLEAN);
            string newConsigneeTraderEoriNumber = (string)xpath.Evaluate(newConsigneeEoriNumberPath, document, XPathConstants.STRING);

            Rule_C180_ItemCheck(destinationTypeCode,
                newConsigneeTraderEoriNumberFilled, newConsigneeTraderEoriNumber, newConsigneeEoriNumberPath, errorCode);
        }

        // PL825-C180/BR-65
        internal void Rule_PL825_C180()
        {
            // Unlike PL814 and PL815 in Rule_C180, this variant is skipped unless related-movement
            // validation is on, even though the destination type below is read from each split
            // node.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            System.Xml.XmlDocument document = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            NodeList splitDetailsEad = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);

            for (int i = 0; i < splitDetailsEad.GetLength(); i++)
            {
                Node item = splitDetailsEad.Item(i);

                // Indexed report prefix built from the loop counter i, in the same form as in
                // Rule_PL825_C164.
                string splitDetailsPath = string.Format("{0}[{1}]/", PL825Paths.SplitDetailsEad, i);
                string destinationTypeCode = (string)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, item, XPathConstants.STRING);
                bool newConsigneeTrader = (bool)xpath.Evaluate(PL825Paths.NewConsigneeTrader, item, XPathConstants.BOOLEAN);

                // Only splits that name a new consignee are checked; a split without one is passed
                // over with no error.
                if (newConsigneeTrader)
                {
                    bool newConsigneeEoriNumberFilled = (bool)xpath.Evaluate(PL825Paths.NewConsigneeTraderEoriNumber, item, XPathConstants.BOOLEAN);
                    string newConsigneeEoriNumber = (string)xpath.Evaluate(PL825Paths.NewConsigneeTraderEoriNumber, item, XPathConstants.STRING);
                    // A null error code is passed here, whereas Rule_C180 passes a
                    // message-specific code; how the helper treats null is decided inside it.
                    Rule_C180_ItemCheck(destinationTypeCode,
                     newConsigneeEoriNumberFilled, newConsigneeEoriNumber, splitDetailsPath + PL825Paths.NewConsigneeTraderEoriNumber, null);
                }
            }
        }

        // IE813-C182/BR-69
        internal void Rule_IE813_C182()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Guarantor type "5" makes the transport mode code mandatory. Any other guarantor
            // type, including an absent one that reads as an empty string, imposes nothing here.
            string guarantorTypeCode = (string)xpath.Evaluate(IE813Paths.GuarantorTypeCode, document, XPathConstants.STRING);
            bool transportModeFilled = (bool)xpath.Evaluate(IE813Paths.TransportModeCode, document, XPathConstants.BOOLEAN);

            if (guarantorTypeCode.Equals("5") && !transportModeFilled)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "C182";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = IE813Paths.TransportModeCode;
                // Only the missing case is reported; this rule does not look at transport mode for
                // any other guarantor type.
                MessageWrapper.AddResult(semanticError);
            }
        }

        // IE801,PL815-C202/BR-80
        internal void Rule_C202()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Only IE801 and PL815 set the certificate path; any other type leaves it empty.
            string documentCertificatePath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    documentCertificatePath = IE801Paths.DocumentCertificate;
                    break;
                case MessageType.PL815:
                    documentCertificatePath = PL815Paths.DocumentCertificate;
                    break;
            }

            // Every document certificate is checked on its own for a consistent pair of document
            // type and document reference.
            NodeList documentCertificates = (NodeList)xpath.Evaluate(documentCertificatePath, document, XPathConstants.NODESET);

            for (int i = 0; i < documentCertificates.Count; i++)
            {
                Node item = documentCertificates.Item(i);

                bool documentTypeFilled = (bool)xpath.Evaluate(CommonPaths.DocumentType, item, XPathConstants.BOOLEAN);
                bool documentReferenceFilled = (bool)xpath.Evaluate(CommonPaths.DocumentReference, item, XPathConstants.BOOLEAN);

                // Type without reference is reported as MISSING, and the next check reports
                // reference without type as NOT_SUPPORTED_HERE. When both are present or both
                // absent nothing is reported, and since the two conditions exclude each other
                // there is at most one error per certificate.
                if (documentTypeFilled && !documentReferenceFilled)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C202";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    // The path is indexed with the loop counter i. Example: the first certificate
                    // gives the certificate path, then "[0]/", then the document type path.
                    semanticError.Path = string.Format("{0}[{1}]/{2}", documentCertificatePath, i, CommonPaths.DocumentType);
                    semanticError.Message = "Jeżeli podano pole '18e. Rodzaj dokumentu', to pole '18f. Nazwa dokumentu' jest obowiązkowe.";
                    MessageWrapper.AddResult(semanticError);
                }

                if (!documentTypeFilled && documentReferenceFilled)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C202";
                    semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    semanticError.Path = string.Format("{0}[{1}]/{2}", documentCertificatePath, i, CommonPaths.DocumentType);
                    semanticError.Message = "Jeżeli nie podano pola '18e. Rodzaj dokumentu', to pole '18f. Nazwa dokumentu' nie powinno być uzupełnione.";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        // IE801,PL815-C203/BR-85
        internal void Rule_C203()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Only IE801 and PL815 set the body path; any other type leaves it empty.
            string bodyEadEsadPath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    bodyEadEsadPath = IE801Paths.BodyEadEsad;
                    break;
                case MessageType.PL815:
                    bodyEadEsadPath = PL815Paths.BodyEadEsad;
                    break;
            }

            // The date of preparation is read once from the whole message and parsed with the
            // pattern yyyy-MM-dd before any body is looked at, so every body check shares this one
            // parsed date.
            string dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date dateOfPreparation = new Types.SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            NodeList bodyEadEsads = (NodeList)xpath.Evaluate(bodyEadEsadPath, document, XPathConstants.NODESET);

            // Rule_C203_ItemsCheck receives the evaluator, the parsed date, all body nodes and the
            // base path of those nodes.
            Rule_C203_ItemsCheck(xpath, dateOfPreparation, bodyEadEsads, bodyEadEsadPath);
        }

        // PL825-C203/BR-85
        internal void Rule_PL825_C203()
        {
            System.Xml.XmlDocument document = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // The date is parsed once for the whole message and reused for every split.
            string dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, document, XPathConstants.STRING);
            Date dateOfPreparation = new Types.SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            NodeList splitDetailEads = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);

            for (int i = 0; i < splitDetailEads.GetLength(); i++)
            {
                Node item = splitDetailEads.Item(i);

                // Bodies are selected relative to the split node, so each call to the helper sees
                // only that split's bodies.
                NodeList splitDetailBodyEads = (NodeList)xpath.Evaluate(PL825Paths.BodyEad, item, XPathConstants.NODESET);

                // The base path is the split path indexed with i and followed by the body path,
                // with no trailing slash, unlike the prefixes built for C164 and C180.
                string splitDetailsBodyEadPath = string.Format("{0}[{1}]/{2}", PL825Paths.SplitDetailsEad, i, PL825Paths.BodyEad);
                Rule_C203_ItemsCheck(xpath, dateOfPreparation, splitDetailBodyEads, splitDetailsBodyEadPath);
            }
        }

        // IE880,IE881-C204/BR-89
        internal void Rule_C204()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            // Only IE880 and IE881 set these two paths.
            string manualClosureRequestReasonCodePath = string.Empty;
            string manualClosureRequestReasonCodeComplementPath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE880:
                    manualClosureRequestReasonCodePath = IE880Paths.ManualClosureRequestReasonCode;
                    manualClosureRequestReasonCodeComplementPath = IE880Paths.ManualClosureRequestReasonCodeComplement;
                    break;
                case MessageType.IE881:
                    manualClosureRequestReasonCodePath = IE881Paths.ManualClosureRequestReasonCode;
                    manualClosureRequestReasonCodeComplementPath = IE881Paths.ManualClosureRequestReasonCodeComplement;
                    break;
            }

            // The complement counts as filled only when its node exists and its text is not blank.
            // The NODE evaluation guards the STRING one, and IsNullOrWhiteSpace rejects an element
            // holding only spaces, which a plain BOOLEAN presence test would accept.
            bool complementFilled = false;
            Node complementNode = (Node)xpath.Evaluate(manualClosureRequestReasonCodeComplementPath, document, XPathConstants.NODE);
            if (complementNode != null)
            {
                string complement = (string)xpath.Evaluate(manualClosureRequestReasonCodeComplementPath, document, XPathConstants.STRING);
                complementFilled = !String.IsNullOrWhiteSpace(complement);
            }

            string manualClosureRequestReasonCode = (string)xpath.Evaluate(manualClosureRequestReasonCodePath, document, XPathConstants.STRING);

            // Reason code "0" requires a filled complement; any other code, or a missing code read
            // as an empty string, passes.
            if (manualClosureRequestReasonCode.Equals("0")
                 && !complementFilled)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "C204";
                semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                semanticError.Path = manualClosureRequestReasonCodeComplementPath;
                semanticError.Message = "Pole 'Dodatkowe informacje' jest obowiązkowe w przypadku gdy podany 'Uzasadnienie manualnego zamknięcia' to '0'";
                MessageWrapper.AddResult(semanticError);
            }
        }

        // IE881-C205/BR-94
        internal void Rule_IE881_C205()
        {
            System.Xml.XmlDocument document = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            // Applies only when ManualClosureRequestAccepted reads exactly "0"; any other value,
            // including absence, skips the check.
            if (((string)xpath.Evaluate(IE881Paths.ManualClosureRequestAccepted, document, XPathConstants.STRING)).Equals("0"))
            {
                // This variable holds the rejection reason code text, and a blank or missing code
                // is reported as MISSING.
                string complementFilled = (string)xpath.Evaluate(IE881Paths.ManualClosureRejectionReasonCode, document, XPathConstants.STRING);

                if (String.IsNullOrWhiteSpace(complementFilled))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C205";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = IE881Paths.ManualClosureRejectionReasonCode;
                    semanticError.Message = "Pole 'Uzasadnienie odrzucenia manualnego zamknięcia' jest obowiązkowe w przypadku gdy pole 'Akceptacji manualnego zamknięcia' to '0'";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        // IE881-C206/BR-96
        internal void Rule_IE881_C206()
        {
            System.Xml.XmlDocument document = Context.Message;

            XPath xpath = taxPathFactory.NewXpath();

            String manualClosureRejectionReasonCode = (string)xpath.Evaluate(IE881Paths.ManualClosureRejectionReasonCode, document, XPathConstants.STRING);

            // Rejection reason code "0" requires a non-blank complement; any other code skips the
            // check.
            if (manualClosureRejectionReasonCode.Equals("0"))
            {
                bool complementNodeFilled = (bool)xpath.Evaluate(IE881Paths.ManualClosureRejectionComplement, document, XPathConstants.BOOLEAN);
                // When the complement element is absent, the STRING evaluation is skipped and an
                // empty string is used instead, so absent and whitespace-only complements are
                // treated alike.
                string complementFilled = complementNodeFilled ? (string)xpath.Evaluate(IE881Paths.ManualClosureRejectionComplement, document, XPathConstants.STRING) : string.Empty;

                if (String.IsNullOrWhiteSpace(complementFilled))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C206";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = IE881Paths.ManualClosureRejectionComplement;
                    semanticError.Message = "Pole 'Dodatkowe informacje odrzucenia' jest obowiązkowe w przypadku gdy podany 'Powód odrzucenia manualnego zamknięcia' to '0'";
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        // IE801,PL815-C207/BR-95
        internal void Rule_C207()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            string placeOfDispatchTraderStreetNamePath = string.Empty;
            string placeOfDispatchTraderPostcodePath = string.Empty;
            string placeOfDispatchTraderCityPath = string.Empty;
            string placeOfDispatchTraderNamePath = string.Empty;
            // isESAD stays false for message types other than IE801 and PL815, so no C207 error
            // can arise for them.
            bool isESAD = false;

            switch (messageType)
            {
                case MessageType.IE801:
                    placeOfDispatchTraderStreetNamePath = IE801Paths.PlaceOfDispatchTraderStreetName;
                    placeOfDispatchTraderPostcodePath = IE801Paths.PlaceOfDispatchTraderPostcode;
                    placeOfDispatchTraderCityPath = IE801Paths.PlaceOfDispatchTraderCity;
                    placeOfDispatchTraderNamePath = IE801Paths.PlaceOfDispatchTraderTraderName;
                    // For IE801 the ESAD decision comes from IsArcForESAD applied to the
                    // administrative reference code; for PL815 it comes from
                    // IsSubmissionMessageTypeForESAD applied to the submission message type.
                    isESAD = IsArcForESAD((string)xpath.Evaluate(IE801Paths.ExciseMovementAdministrativeReferenceCode, document, XPathConstants.STRING));
                    break;
                case MessageType.PL815:
                    placeOfDispatchTraderStreetNamePath = PL815Paths.PlaceOfDispatchTraderStreetName;
                    placeOfDispatchTraderPostcodePath = PL815Paths.PlaceOfDispatchTraderPostcode;
                    placeOfDispatchTraderCityPath = PL815Paths.PlaceOfDispatchTraderCity;
                    placeOfDispatchTraderNamePath = PL815Paths.PlaceOfDispatchTraderTraderName;
                    isESAD = IsSubmissionMessageTypeForESAD((string)xpath.Evaluate(PL815Paths.SubmissionMessageType, document, XPathConstants.STRING));
                    break;
            }

            // Only when the helper reports an ESAD must the place-of-dispatch trader carry street
            // name, postcode, city and name.
            if (isESAD)
            {
                bool streetNameFilled = (bool)xpath.Evaluate(placeOfDispatchTraderStreetNamePath, document, XPathConstants.BOOLEAN);
                bool postcodeFilled = (bool)xpath.Evaluate(placeOfDispatchTraderPostcodePath, document, XPathConstants.BOOLEAN);
                bool cityFilled = (bool)xpath.Evaluate(placeOfDispatchTraderCityPath, document, XPathConstants.BOOLEAN);
                bool nameFilled = (bool)xpath.Evaluate(placeOfDispatchTraderNamePath, document, XPathConstants.BOOLEAN);

                // Each of the four fields is checked independently, so one message can yield up to
                // four C207 errors, each pointing at its own field path.
                if (!streetNameFilled)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C207";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = placeOfDispatchTraderStreetNamePath;
                    MessageWrapper.AddResult(semanticError);
                }

                if (!postcodeFilled)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C207";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = placeOfDispatchTraderPostcodePath;
                    MessageWrapper.AddResult(semanticError);
                }

                if (!cityFilled)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C207";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = placeOfDispatchTraderCityPath;
                    MessageWrapper.AddResult(semanticError);
                }

                if (!nameFilled)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "C207";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = placeOfDispatchTraderNamePath;
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }


        // PL815-C208/BR-98
        // IE801-C208/BR-98
        public void Rule_C208()
        {
            System.Xml.XmlDocument document = Context.Message;
            MessageType messageType = Context.MessageType;

            XPath xpath = taxPathFactory.NewXpath();

            string placeOfDispatchTraderPath = string.Empty;
            string warehousePath = string.Empty;
            // isESAD stays false unless IE801 or PL815 sets it, decided the same way as in
            // Rule_C207.
            bool isESAD = false;

            switch (messageType)
            {
                case MessageType.IE801:
                    placeOfDispatchTraderPath = IE801Paths.PlaceOfDispatchTrader;
                    warehousePath = IE801Paths.PlaceOfDispatchTraderReferenceOfTaxWarehouse;
                    isESAD = IsArcForESAD((string)xpath.Evaluate(IE801Paths.ExciseMovementAdministrativeReferenceCode, document, XPathConstants.STRING));
                    break;
                case MessageType.PL815:
                    placeOfDispatchTraderPath = PL815Paths.PlaceOfDispatchTrader;
                    warehousePath = PL815Paths.PlaceOfDispatchTraderReferenceOfTaxWarehouse;
                    isESAD = IsSubmissionMessageTypeForESAD((string)xpath.Evaluate(PL815Paths.SubmissionMessageType, document, XPathConstants.STRING));
                    break;
            }
            // Both presence flags are computed whether or not the movement is ESAD.
            // Rule_C208_ItemCheck receives them with the ESAD flag and the warehouse path, and it
            // applies the condition.
            bool placeOfDispatchTraderFilled = (bool)xpath.Evaluate(placeOfDispatchTraderPath, document, XPathConstants.BOOLEAN);
            bool warehouseFilled = (bool)xpath.Evaluate(warehousePath, document, XPathConstants.BOOLEAN);

            Rule_C208_ItemCheck(isESAD, placeOfDispatchTraderFilled, warehouseFilled, warehousePath);
        }
    }
}
