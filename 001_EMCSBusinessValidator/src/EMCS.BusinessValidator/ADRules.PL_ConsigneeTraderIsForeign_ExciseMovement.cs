/*
 * Checks Polish excise-movement messages against business rules. Each method reads fields from
 * Context.Message with a fresh XPath evaluator, and some also compare them with
 * Context.RelatedMessage or Context.Movement. Methods that serve several message types first
 * choose their XPath strings in a switch on Context.MessageType, then evaluate them and either
 * report directly or pass the values to shared item-check helpers. Each failure becomes a
 * SemanticError with a rule name, code and path, handed to MessageWrapper.AddResult, so one run
 * can collect several errors. Several rules that depend on related data return early when
 * ValidateWithRelatedMessageAndMovement is off or the document or movement they need is null.
 */
using System;
using System.Xml;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /**
         * Identyfikator akcyzowy podmiotu otrzymującego e-DAD musi być wewnątrzwspólnotowy
         */
        internal void RulePL_PL815_ConsigneeTraderId_EsadForeignRequired()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            // Reading the field as a string yields the text of the first node the path selects.
            var consigneeTraderTraderId = (string)xpath.Evaluate(PL815Paths.ConsigneeTraderTraderid, message, XPathConstants.STRING);
            // The submission type read from the message goes to the shared helper
            // IsSubmissionMessageTypeForESAD. The consignee prefix only matters when that helper
            // returns true.
            var isSubmissionMessageTypeForESAD = IsSubmissionMessageTypeForESAD(
                (string)xpath.Evaluate(PL815Paths.SubmissionMessageType, message, XPathConstants.STRING));
            // Falls back to an empty string so StartsWith is never called on null. An empty id
            // does not start with "PL", so it raises no error.
            var userConsigneeTraderId = consigneeTraderTraderId ?? string.Empty;
            // Example: when the submission type counts as e-SAD, an id "PL123" is reported and
            // "DE123" passes. When it does not, nothing is reported whatever the prefix.
            if (isSubmissionMessageTypeForESAD && (userConsigneeTraderId).StartsWith("PL"))
            {
                // Reported with code OTHER and tied to the consignee id path, so the report marks
                // that field rather than the submission type.
                var semanticError = new SemanticError
                {
                    RuleName = "RulePL_ESAD_ConsigneeTradeForeignRequirement",
                    SemanticErrorCode = SemanticErrorCode.OTHER,
                    Path = PL815Paths.ConsigneeTraderTraderid,
                    Message = "W komunikacie o typie \"3 - Zapłacona akcyza\" identyfikator akcyzowy odbiorcy musi być wewnątrzwspólnotowy zamiast polski."
                };

                // The method returns nothing. Callers see the failure only through the results
                // collected by MessageWrapper.
                MessageWrapper.AddResult(semanticError);
            }
        }

        /**
         * Odbiorca na zespołowym dokumencie wywozu (e-AD) musi być inny niż nadawca
         */
        internal void RulePL_ConsigneeTraderIsForeign()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string destinationTypeCodePath = string.Empty;
            string consigneeTraderTraderIdPath = string.Empty;

            // Picks the destination-type and consignee-id paths for the three supported message
            // types; for IE813 the new-consignee path is used. Any other message type leaves both
            // paths as empty strings, and they are then evaluated as they stand.
            switch (messageType)
            {
                case MessageType.IE813:
                    destinationTypeCodePath = IE813Paths.DestinationTypeCode;
                    consigneeTraderTraderIdPath = IE813Paths.NewConsigneeTraderTraderid;
                    break;
                case MessageType.PL814:
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    consigneeTraderTraderIdPath = PL814Paths.ConsigneeTraderTraderid;
                    break;
                case MessageType.PL815:
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    consigneeTraderTraderIdPath = PL815Paths.ConsigneeTraderTraderid;
                    break;
            }

            // Both values are read from the whole message as strings, so only the first match of
            // each path counts.
            string destinationTypeCode = (string)xpath.Evaluate(destinationTypeCodePath, message, XPathConstants.STRING);
            string consigneeTraderTraderId = (string)xpath.Evaluate(consigneeTraderTraderIdPath, message, XPathConstants.STRING);

            // The consignee path is passed along so the shared item check can point an error at
            // the examined field. The PL825 rule reuses this same helper once per split entry.
            RulePL_ConsigneeTraderIsForeign_ItemCheck(consigneeTraderTraderIdPath, destinationTypeCode, consigneeTraderTraderId);
        }

        /**
         * Odbiorca na zespołowym dokumencie wywozu (e-AD) musi być inny niż nadawca (dla rozdzielania)
         */
        internal void RulePL_PL825_ConsigneeTraderIsForeign()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // Each split entry carries its own destination type and new consignee, so the check
            // runs once per selected node. An empty node list produces no checks and no errors.
            NodeList splitDetailsEad = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for(int i = 0; i < splitDetailsEad.GetLength(); i++)
            {
                Node consigneeTraderNode = splitDetailsEad.Item(i);

                // Builds the reported path prefix from the split-details path and the loop index.
                // For example, index 2 gives the split path followed by "[2]/", and the
                // consignee-id path is appended later.
                string path = $"{PL825Paths.SplitDetailsEad}[{i}]/";

                // These paths are evaluated relative to the current split node, not the message
                // root, so each entry's values are read independently of the others.
                string destinationTypeCode = (string) xpath.Evaluate(
                    PL825Paths.DestinationChangedDestinationTypeCode,
                    consigneeTraderNode,
                    XPathConstants.STRING);

                string consigneeTraderTraderId = (string) xpath.Evaluate(
                    PL825Paths.NewConsigneeTraderTraderid,
                    consigneeTraderNode,
                    XPathConstants.STRING);

                // The error path combines the per-entry prefix with the relative consignee path,
                // so a failure names the entry it came from.
                RulePL_ConsigneeTraderIsForeign_ItemCheck(
                    path + PL825Paths.NewConsigneeTraderTraderid,
                    destinationTypeCode,
                    consigneeTraderTraderId);
            }
        }

        /**
         * Data i godzina doręczenia muszą być puste dopóki przesyłka nie dotrze do miejsca przeznaczenia
         */
        internal void RulePL_PL817_DateAndTimeOfDelivery()
        {
            // This rule needs related data. Without the flag, or when Context.Document is null, it
            // reports nothing.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Document == null)
            {
                return;
            }

            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // The raw text goes to the helper together with the path that any error should be
            // reported against.
            var dateAndTimeOfDelivery = (string)xpath.Evaluate(PL817Paths.DateAndTimeOfDelivery, message, XPathConstants.STRING);

            RulePL_DateAndTimeOfDelivery_ItemCheck(dateAndTimeOfDelivery, PL817Paths.DateAndTimeOfDelivery);
        }

        /**
         * Data i godzina zakończenia przeładunku muszą być puste dopóki przesyłka nie dotrze do miejsca przeznaczenia
         */
        internal void RulePL_DateAndTimeOfTranshipment()
        {
            // Same guard as the delivery-date rule. Without related data or a loaded document, the
            // rule is skipped.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Document == null)
            {
                return;
            }

            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string path = string.Empty;
            // For PL812 the field is checked directly. Any message type other than PL812 and PL825
            // leaves the path empty.
            switch (messageType)
            {
                case MessageType.PL812:
                    path = PL812Paths.DateAndTimeOfTranshipment;
                    break;
                case MessageType.PL825:
                    path = PL825Paths.DateAndTimeOfTranshipment;
                    // For PL825 the same path is first evaluated as a boolean, which is false when
                    // it selects nothing. In that case the rule returns without calling the
                    // helper.
                    bool isTransfer = (bool) xpath.Evaluate(path, message, XPathConstants.BOOLEAN);

                    if (!isTransfer)
                    {
                        return;
                    }

                    break;
            }

            var dateAndTimeOfTranshipment =
                (string) xpath.Evaluate(path, message, XPathConstants.STRING);

            // The path passed here matches the one the value was read from, so an error points at
            // the transhipment field of the current message type.
            RulePL_DateAndTimeOfTranshipment_ItemCheck(dateAndTimeOfTranshipment, path);
        }

        /**
         * Data przybycia EN nie może być przed datą wyekspediowania i przed datą wysłania IE801 z którego został utworzony
         */
        public void RulePL_DateOfArrivalOfExciseProducts()
        {
            // Only the flag is tested here. Unlike the neighbouring rules, Context.Document and
            // Context.Movement are not consulted.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XmlDocument relatedMessage = Context.RelatedMessage;
            XPath xpath = taxPathFactory.NewXpath();

            var path = string.Empty;
            // IE818 and PL818 each have their own arrival-date path. Any other type leaves the
            // path empty.
            switch (messageType)
            {
                case MessageType.IE818:
                    path = IE818Paths.DateOfArrivalOfExciseProducts;
                    break;
                case MessageType.PL818:
                    path = PL818Paths.DateOfArrivalOfExciseProducts;
                    break;
            }

            var dateOfArrivalOfExciseProducts = (string)xpath.Evaluate(path, message, XPathConstants.STRING);
            // The dispatch date comes from the related IE801 message, while the arrival date comes
            // from the current message. The helper compares the two.
            var dateOfDispatch = (string)xpath.Evaluate(IE801Paths.DateOfDispatch, relatedMessage, XPathConstants.STRING);

            // The helper receives both dates and the path of the arrival date, which is the field
            // any error is reported against.
            RulePL_818_DateOfArrivalOfExciseProducts(
                dateOfArrivalOfExciseProducts,
                path,
                dateOfDispatch,
                MessageType.IE818);
        }

        /*
          * Urząd właściwy do przeznaczenia
          */
        internal void RulePL_DeliveryPlaceCustomsOfficeReferenceNumber()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string messageSubmissionMessageTypePath = string.Empty;
            string deliveryPlaceCustomsOfficeReferenceNumberPath = string.Empty;

            // Chooses the submission-type and customs-office paths for PL814 or PL815. Any other
            // type leaves both empty.
            switch (messageType)
            {
                case MessageType.PL814:
                    messageSubmissionMessageTypePath = PL814Paths.SubmissionMessageType;
                    deliveryPlaceCustomsOfficeReferenceNumberPath = PL814Paths.DeliveryPlaceCustomsOfficeReferenceNumber;
                    break;
                case MessageType.PL815:
                    messageSubmissionMessageTypePath = PL815Paths.SubmissionMessageType;
                    deliveryPlaceCustomsOfficeReferenceNumberPath = PL815Paths.DeliveryPlaceCustomsOfficeReferenceNumber;
                    break;
            }

            var messageSubmissionMessageType = (string)xpath.Evaluate(messageSubmissionMessageTypePath, message, XPathConstants.STRING);
            var deliveryPlaceCustomsOfficeReferenceNumber = (string)xpath.Evaluate(deliveryPlaceCustomsOfficeReferenceNumberPath, message, XPathConstants.STRING);

            // Passes the submission type and the office number to the shared item check, the same
            // one the PL825 rule calls once per split entry.
            RulePL_DeliveryPlaceCustomsOfficeReferenceNumber_ItemCheck(deliveryPlaceCustomsOfficeReferenceNumberPath, messageSubmissionMessageType, deliveryPlaceCustomsOfficeReferenceNumber);
        }

        /**
         * Urząd właściwy do przeznaczenia
         */
        internal void RulePL_PL825_DeliveryPlaceCustomsOfficeReferenceNumber()
        {
            // Context.Movement must be present here, because the submission type is taken from the
            // stored movement rather than from this message.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();
            // The submission type is read once from the stored movement and applies to every split
            // entry in the loop below.
            string messageSubmissionMessageType = Context.Movement.SubmissionMessageType;

            NodeList splitDetailsEad = (NodeList)xpath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEad.GetLength(); i++)
            {
                Node consigneeTraderNode = splitDetailsEad.Item(i);

                // Reported paths are built from the split-details path and the loop index, as in
                // the PL825 consignee rule.
                string path = $"{PL825Paths.SplitDetailsEad}[{i}]/";

                // The office number is evaluated relative to the current split node, so each entry
                // is checked with its own value.
                string deliveryPlaceCustomsOfficeReferenceNumber = (string)xpath.Evaluate(
                    PL825Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                    consigneeTraderNode,
                    XPathConstants.STRING);

                RulePL_DeliveryPlaceCustomsOfficeReferenceNumber_ItemCheck(
                    path + PL825Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                    messageSubmissionMessageType,
                    deliveryPlaceCustomsOfficeReferenceNumber);
            }
        }

        /**
         * Miejsce dostawy, powinno zostać wypełnione zgodnie z planowanym przeznaczeniem 
         */
        public void RulePL_DeliveryPlaceTrader()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            var deliveryPlaceTraderPath = string.Empty;

            switch(messageType)
            {
                case MessageType.IE818:
                    deliveryPlaceTraderPath = IE818Paths.DeliveryPlaceTrader;
                    break;
                case MessageType.PL818:
                    deliveryPlaceTraderPath = PL818Paths.DeliveryPlaceTrader;
                    break;
            }

            // Both values are presence tests: a path evaluated as BOOLEAN is true when it selects
            // at least one node. The rule compares whether a delivery place exists in this message
            // and in the related IE801.
            var deliveryPlaceTrader = (bool)xpath.Evaluate(deliveryPlaceTraderPath, message, XPathConstants.BOOLEAN);
            var deliveryPlaceTraderInE801 = (bool)xpath.Evaluate(IE801Paths.DeliveryPlaceTrader, Context.RelatedMessage, XPathConstants.BOOLEAN);
            // The destination type comes from the stored movement, not from this message or from
            // IE801.
            var destinationTypeCode = Context.Movement.DestinationTypeCode;

            // Only destination type codes "9" and "10" are checked, compared as strings. Every
            // other code passes without any error.
            if (destinationTypeCode == "9" || destinationTypeCode == "10")
            {
                // Example: a delivery place given here but absent from IE801 yields
                // NOT_SUPPORTED_HERE. One absent here but present in IE801 yields MISSING.
                // Matching presence or absence in both yields nothing.
                if (deliveryPlaceTrader && !deliveryPlaceTraderInE801)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_DeliveryPlaceTrader",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Path = deliveryPlaceTraderPath,
                        Message = "Miejsce dostawy nie może być podane, jeżeli nie zostało określone w dokumencie e-SAD."
                    });

                    // Because of the else-if, at most one of the two errors is raised per call.
                    return;
                }
                else if (!deliveryPlaceTrader & deliveryPlaceTraderInE801)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_DeliveryPlaceTrader",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        Path = deliveryPlaceTraderPath,
                        Message = "Miejsce dostawy musi być podane zgodnie z dokumentem e-SAD."
                    });
                }
            }
        }

        /**
         * Identyfikator podmiotu gospodarczego miejsca dostawy musi być zgodny z dokumentem e-AD
         */
        internal void RulePL_DeliveryPlaceTraderId()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string path = string.Empty;
            switch (messageType)
            {
                case MessageType.IE818:
                    path = IE818Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL818:
                    path = PL818Paths.DeliveryPlaceTraderTraderid;
                    break;
            }

            // The value is read as a node so that the null test below can treat an absent trader
            // id as nothing to check.
            var deliveryPlaceTraderTraderId =
                (Node)xpath.Evaluate(path, message, XPathConstants.NODE);

            if (deliveryPlaceTraderTraderId != null)
            {
                string deliveryPlaceTraderTraderIdContent = deliveryPlaceTraderTraderId.GetTextContent();
                // First tests whether IE801 holds a trader id at all. If it does not, no
                // comparison is made and no error is raised.
                bool deliveryPlaceTraderTraderIdExistInE801 = (bool)xpath.Evaluate(IE801Paths.DeliveryPlaceTraderTraderid, Context.RelatedMessage, XPathConstants.BOOLEAN);

                if (deliveryPlaceTraderTraderIdExistInE801)
                {
                    var deliveryPlaceTraderTraderIdContentInE801 = (string)xpath.Evaluate(IE801Paths.DeliveryPlaceTraderTraderid, Context.RelatedMessage, XPathConstants.STRING);

                    // A mismatch is ignored when the stored movement's destination type code is
                    // "1". String.Equals is an exact, case-sensitive match, so "AB1" and "ab1"
                    // count as different.
                    if (
                        !deliveryPlaceTraderTraderIdContent.Equals(deliveryPlaceTraderTraderIdContentInE801) &&
                        !Context.Movement.DestinationTypeCode.Equals("1")
                    )
                    {
                        // FoundValue and ExpectedValue carry both ids, so the report shows what
                        // was sent next to what IE801 holds.
                        SemanticError semanticError = new SemanticError();
                        semanticError.RuleName = "PL_DeliveryPlaceTraderId";
                        semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        semanticError.Path = path;
                        semanticError.FoundValue = deliveryPlaceTraderTraderIdContent;
                        semanticError.ExpectedValue = deliveryPlaceTraderTraderIdContentInE801;

                        MessageWrapper.AddResult(semanticError);
                    }
                }
            }
        }

        /**
         * Identyfikator podmiotu gospodarczego miejsca dostawy musi być zgodny z dokumentem e-AD
         */
        internal void RulePL_PL817_DeliveryPlaceTraderId()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            var deliveryPlaceTraderTraderId =
                (Node)xpath.Evaluate(PL817Paths.DeliveryPlaceTraderTraderid, message, XPathConstants.NODE);

            if (deliveryPlaceTraderTraderId != null)
            {
                var deliveryPlaceTraderTraderIdContent = deliveryPlaceTraderTraderId.GetTextContent();
                // Here the reference value is the trader id stored on the movement rather than
                // IE801. A null stored id skips the comparison entirely.
                var deliveryPlaceTraderTraderIdContentInMovement = Context.Movement.DeliveryPlaceTraderId;

                if (deliveryPlaceTraderTraderIdContentInMovement != null &&
                    !deliveryPlaceTraderTraderIdContent.Equals(deliveryPlaceTraderTraderIdContentInMovement))
                {
                    // Uses the same rule name and error code as the IE818/PL818 variant, so both
                    // report mismatches the same way.
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_DeliveryPlaceTraderId";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = PL817Paths.DeliveryPlaceTraderTraderid;
                    semanticError.FoundValue = deliveryPlaceTraderTraderIdContent;
                    semanticError.ExpectedValue = deliveryPlaceTraderTraderIdContentInMovement;

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /**
         * Pochodzenie produktu musi zostać zadeklarowane dla wyrobów B000 z podaną wielkością producenta
         */
        internal void RulePL_DesignationOfOrigin()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string bodyEadPath = string.Empty;
            // PL814 uses the e-AD body path and PL815 uses the e-AD/e-SAD body path. Any other
            // type leaves the path empty.
            switch(messageType)
            {
                case MessageType.PL814:
                    bodyEadPath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    bodyEadPath = PL815Paths.BodyEadEsad;
                    break;
            }

            var bodyEad =
               (NodeList)xpath.Evaluate(bodyEadPath, message, XPathConstants.NODESET);

            // Each body item is checked on its own, with the product fields read relative to that
            // item's node.
            for (int i = 0; i < bodyEad.Count; i++)
            {
                Node bodyEadElement = bodyEad.Item(i);

                var exciseProductCode = (string) xpath.Evaluate(
                    CommonPaths.ExciseProductCode, bodyEadElement, XPathConstants.STRING);

                // An error is raised only when all three conditions hold: the product code is
                // exactly "B000", a size-of-producer element is present, and no
                // designation-of-origin element is present. Example: B000 with a producer size and
                // no origin fails; B000 without a producer size passes; any other code passes.
                if (exciseProductCode.Equals("B000") &&
                    (bool) xpath.Evaluate(CommonPaths.SizeOfProducer, bodyEadElement, XPathConstants.BOOLEAN) &&
                    !(bool) xpath.Evaluate(CommonPaths.DesignationOfOrigin, bodyEadElement, XPathConstants.BOOLEAN))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_DesignationOfOrigin";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    // The path names the body item by loop index and appends the
                    // designation-of-origin path, so the error points to the offending item.
                    semanticError.Path = $"{bodyEadPath}[{i}]/{CommonPaths.DesignationOfOrigin}";

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /**
         * Rodzaj przesyłki musi być poprawny
         */
        internal void RulePL_DestinationTypeCode()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string destinationTypeCodePath = string.Empty;
            string movementCodePath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    movementCodePath = PL814Paths.MovementCode;
                    break;
                case MessageType.PL815:
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    movementCodePath = PL815Paths.MovementCode;
                    break;
            }

            // Paths come from the switch above; both PL814 and PL815 read the destination type and
            // the movement code from the same message.
            var destinationTypeCode = (string)xpath.Evaluate(destinationTypeCodePath, message, XPathConstants.STRING);
            var movementCode = (string)xpath.Evaluate(movementCodePath, message, XPathConstants.STRING);

            // Calling Equals on the literal means a null value compares as unequal rather than
            // throwing. Destination type "8" requires movement code "U". Example: "8" with "A" is
            // reported with found "A" and expected "U"; any other destination type is not checked.
            if ("8".Equals(destinationTypeCode) && !"U".Equals(movementCode))
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DestinationTypeCode";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                // The error is tied to the movement code path, not the destination type, because
                // that is the field expected to change.
                semanticError.Path = movementCodePath;
                semanticError.FoundValue = movementCode;
                semanticError.ExpectedValue = "U";

                MessageWrapper.AddResult(semanticError);
            }
        }

        /**
         * Rodzaj przesyłki powinien być zgodny z planowanym przemieszczeniem ARC określonym przez IE801
         */
        internal void RulePL_IE813_DestinationTypeCode()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // The destination type is read from the current IE813, while the movement code below
            // comes from the stored movement.
            var destinationTypeCode =
                (string)xpath.Evaluate(IE813Paths.DestinationTypeCode, message, XPathConstants.STRING);

            // Only movements whose stored movement code is "A" or "R" are checked. For them, the
            // new destination type in IE813 must be "1".
            if ("A".Equals(Context.Movement.MovementCode) ||
                "R".Equals(Context.Movement.MovementCode))
            {
                if (!"1".Equals(destinationTypeCode))
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_DestinationTypeCode";
                    semanticError.Path = IE813Paths.DestinationTypeCode;
                    semanticError.FoundValue = destinationTypeCode;
                    semanticError.ExpectedValue = "1";
                    // GetWebMessage receives the key with the expected value, found value and
                    // path, so those fields must be filled before this call.
                    semanticError.Message = string.Format(
                        new global::EMCS.BusinessValidator.Utils.WebMessage()
                                .GetWebMessage("PL_DestinationTypeCode_DestinationTypeCode_INCORRECT_CODE_VALUE_1",
                                                semanticError.ExpectedValue, semanticError.FoundValue, semanticError.Path));
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /**
         * Wypełnienie pola Urząd wysyłającego (dla e-AD)
         */
        internal void RulePL_DispatchCompetentOffice()
        {
            XmlDocument message = Context.Message;
            MessageType messageType = Context.MessageType;
            XPath xpath = taxPathFactory.NewXpath();

            string originTypeCodePath = string.Empty;
            string dispatchImportOfficePath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    originTypeCodePath = PL814Paths.OriginTypeCode;
                    dispatchImportOfficePath = PL814Paths.DispatchImportOffice;
                    break;
                case MessageType.PL815:
                    originTypeCodePath = PL815Paths.OriginTypeCode;
                    dispatchImportOfficePath = PL815Paths.DispatchImportOffice;
                    break;
            }

            var originTypeCode = (string)xpath.Evaluate(originTypeCodePath, message, XPathConstants.STRING);
            // The import office is a presence test, true when the path selects at least one node.
            var dispatchImportOffice = (bool)xpath.Evaluate(dispatchImportOfficePath, message, XPathConstants.BOOLEAN);

            // Origin type "2" makes the import office mandatory; any other origin type value
            // forbids it. Example: origin "2" without an office gives MISSING, and origin "1" with
            // an office gives NOT_SUPPORTED_HERE.
            if ("2".Equals(originTypeCode))
            {
                if (!dispatchImportOffice)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_DispatchCompetentOffice";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = dispatchImportOfficePath;

                    MessageWrapper.AddResult(semanticError);
                }

                // Returning here keeps origin type "2" away from the check below that forbids the
                // office.
                return;
            }

            if (dispatchImportOffice)
            {
                SemanticError semanticError = new SemanticError();
                semanticError.RuleName = "PL_DispatchCompetentOffice";
                semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                semanticError.Path = dispatchImportOfficePath;

                MessageWrapper.AddResult(semanticError);
            }
        }

        /**
         * Pola wymagane w IE716 w zależności od tego kiedy jest wysyłane
         */
        internal void RulePL_PL716_ExciseMovement()
        {
            XmlDocument message = Context.Message;
            XPath xpath = taxPathFactory.NewXpath();

            // Three presence flags for the reference fields, each true when its path selects at
            // least one node.
            bool AdministrativeReferenceCode =
                (bool)xpath.Evaluate(PL716Paths.AdministrativeReferenceCode, message, XPathConstants.BOOLEAN);
            bool SequenceNumber =
                (bool)xpath.Evaluate(PL716Paths.SequenceNumber, message, XPathConstants.BOOLEAN);
            bool LocalReferenceNumber =
                (bool)xpath.Evaluate(PL716Paths.LocalReferenceNumber, message, XPathConstants.BOOLEAN);

            // The sender is read from Context.RelatedMessage and the recipient from the current
            // message. Whether they are equal decides which set of fields is required.
            var messageSender = (string)xpath.Evaluate(CommonPaths.MessageSender, Context.RelatedMessage, XPathConstants.STRING);
            var messageRecipient = (string)xpath.Evaluate(CommonPaths.MessageRecipient, message, XPathConstants.STRING);

            // Each branch checks its three fields independently, so one message can collect up to
            // three errors in a single call.
            if (messageSender.Equals(messageRecipient))
            {
                //Jeżeli IE716 jest wysyłany z tego samego państwa - oczekuje na konieczność wypełnienia pola lokalnego i 
                //zakazanie podawania pól administracyjnych
                if (!LocalReferenceNumber)
                {
                    // Local reference number missing: reported with the MISSING code at the local
                    // reference path.
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_ExciseMovement";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = PL716Paths.LocalReferenceNumber;
                    
                    MessageWrapper.AddResult(semanticError);
                }

                if (AdministrativeReferenceCode)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_ExciseMovement";
                    semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    semanticError.Path = PL716Paths.AdministrativeReferenceCode;

                    MessageWrapper.AddResult(semanticError);
                }

                if (SequenceNumber)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_ExciseMovement";
                    semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    semanticError.Path = PL716Paths.SequenceNumber;

                    MessageWrapper.AddResult(semanticError);
                }
            }
            else
            {
                //Jeżeli IE716 jest wysyłany z innego państwa - wymagane są oba pola (administracyjnego i numeru sekwencji)
                if (LocalReferenceNumber)
                {
                    // Example: an IE716 from a different sender that carries only a local
                    // reference number gets three errors. The number is not supported, the
                    // administrative code is missing and the sequence number is missing.
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_ExciseMovement";
                    semanticError.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    semanticError.Path = PL716Paths.LocalReferenceNumber;

                    MessageWrapper.AddResult(semanticError);
                }

                if (!AdministrativeReferenceCode)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_ExciseMovement";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = PL716Paths.AdministrativeReferenceCode;

                    MessageWrapper.AddResult(semanticError);
                }

                if (!SequenceNumber)
                {
                    SemanticError semanticError = new SemanticError();
                    semanticError.RuleName = "PL_ExciseMovement";
                    semanticError.SemanticErrorCode = SemanticErrorCode.MISSING;
                    semanticError.Path = PL716Paths.SequenceNumber;

                    MessageWrapper.AddResult(semanticError);
                }
            }
        }
    }
}
