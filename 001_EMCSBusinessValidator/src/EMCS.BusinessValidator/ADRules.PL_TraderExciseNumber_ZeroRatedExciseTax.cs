/*
 * Adds Polish-specific semantic checks to the partial ADRules class. Each rule reads the current
 * message from Context, and some also read the related message or stored movement. It evaluates
 * XPath expressions through a fresh taxPathFactory.NewXpath() instance and reports each violation
 * by filling a SemanticError and passing it to MessageWrapper.AddResult. Rules that serve several
 * message kinds switch on Context.MessageType to pick the XPath; for any other kind the path stays
 * empty. The private _ItemCheck and _Validate helpers take already resolved values or paths, so
 * one check can serve several callers. RulePL_ZeroRatedExciseTax differs from the rest by
 * returning a bool instead of recording errors.
 */
using EMCS.BusinessValidator;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.Context;
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.IO;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Checks the guarantee section of a PL816 message: the guarantor TIN against the consignor
        /// TIN, and for guarantor type "2" against the first transporter's VAT number in the
        /// related IE801 message.
        /// </summary>
        internal void RulePL_PL816_TIN()
        {
            // The second check reads Context.RelatedMessage, so the whole rule is skipped when
            // related-message validation is switched off.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var relatedMessage = Context.RelatedMessage;
            var movementGuaranteeGuarantorTypeCode = (string)xPath.Evaluate(XPaths.PL816Paths.MovementGuaranteeGuarantorTypeCode, document, XPathConstants.STRING);
            var movementGuaranteeConsignorTIN = (string)xPath.Evaluate(XPaths.PL816Paths.MovementGuaranteeConsignorTIN, document, XPathConstants.STRING);
            var movementGuaranteeGuarantorTIN = (string)xPath.Evaluate(XPaths.PL816Paths.MovementGuaranteeGuarantorTIN, document, XPathConstants.STRING);
            // A consignor/guarantor TIN mismatch is tolerated only for guarantor type codes "2"
            // and "4". Example: consignor "123", guarantor "456", type "1" gives an error at the
            // consignor TIN path with found "456" and expected "123".
            if (!movementGuaranteeConsignorTIN.Equals(movementGuaranteeGuarantorTIN))
            {
                if (!movementGuaranteeGuarantorTypeCode.Equals("2") && !movementGuaranteeGuarantorTypeCode.Equals("4"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_TIN";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = XPaths.PL816Paths.MovementGuaranteeConsignorTIN;
                    error.FoundValue = movementGuaranteeGuarantorTIN;
                    error.ExpectedValue = movementGuaranteeConsignorTIN;
                    MessageWrapper.AddResult(error);
                }
            }
            // Runs independently of the mismatch check above. Type "2" is exempt there but must
            // match the transporter here, so for type "2" only this error can appear.
            if (movementGuaranteeGuarantorTypeCode.Equals("2"))
            {
                // Read from the related IE801 message, not from the PL816 document being
                // validated.
                var firstTransporterTraderVatNumber = (string)xPath.Evaluate(XPaths.IE801Paths.FirstTransporterTraderVatNumber, relatedMessage, XPathConstants.STRING);
                if (!movementGuaranteeGuarantorTIN.Equals(firstTransporterTraderVatNumber))
                {
                    // The guarantee reference number is read only when an error is about to be
                    // raised, because it is used just to build the message text.
                    var movementGuaranteeGuaranteeReferenceNumber =
                                        (string)xPath.Evaluate(XPaths.PL816Paths.MovementGuaranteeGuaranteeReferenceNumber, document, XPathConstants.STRING);
                    var message =
                                    "Zabezpieczenie \"" + movementGuaranteeGuaranteeReferenceNumber + "\" może być użyte za zgodą Dysponenta, który przemieszcza (transportuje) wyroby akcyzowe podmiotu wysyłającego.";
                    SemanticError error = new SemanticError()
                    {
                        RuleName = "PL_TIN",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = XPaths.PL816Paths.MovementGuaranteeGuarantorTIN,
                        FoundValue = movementGuaranteeGuarantorTIN,
                        ExpectedValue = firstTransporterTraderVatNumber,
                        Message = message
                    };
                    MessageWrapper.AddResult(error);
                }
            }

        }

        /// <summary>
        /// Requires the consignor excise number of an IE801, PL814 or PL815 message to begin with
        /// "PL". The XPath is chosen per message type.
        /// </summary>
        internal void RulePL_TraderExciseNumber()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            String path = String.Empty;
            switch (messageType)
            {
                case MessageType.IE801:
                    path = XPaths.IE801Paths.ConsignorTraderTraderExciseNumber;
                    break;
                case MessageType.PL814:
                    path = XPaths.PL814Paths.ConsignorTraderTraderExciseNumber;
                    break;
                case MessageType.PL815:
                    path = XPaths.PL815Paths.ConsignorTraderTraderExciseNumber;
                    break;
            }
            var consignorTraderTraderExciseNumber = (string)xPath.Evaluate(path, document, XPathConstants.STRING);
            // StartsWith here is case-sensitive, so a value such as "pl123" is reported with
            // expected value "PL".
            if (!consignorTraderTraderExciseNumber.StartsWith("PL"))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "PL_TraderExciseNumber";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = path;
                error.FoundValue = consignorTraderTraderExciseNumber;
                error.ExpectedValue = "PL";
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// For PL812 and IE813 messages, requires transport mode "7" when the stored movement has
        /// movement code "R". The movement code comes from Context.Movement, not from the message.
        /// </summary>
        internal void RulePL_PL812_IE813_TransportModeCode()
        {
            // Context.Movement is dereferenced below, so a missing movement ends the rule before
            // that happens.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            String path = String.Empty;
            switch (messageType)
            {
                case MessageType.PL812:
                    path = XPaths.PL812Paths.TransportModeCode;
                    break;
                case MessageType.IE813:
                    path = XPaths.IE813Paths.TransportModeCode;
                    break;
            }
            // Calling Equals on the literal keeps this false, rather than throwing, when
            // MovementCode is null. The same pattern guards the transport mode comparison below.
            if ("R".Equals(Context.Movement.MovementCode))
            {
                var transportModeCode = (string)xPath.Evaluate(path, document, XPathConstants.STRING);
                if (!"7".Equals(transportModeCode))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_TransportModeCode";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                    error.Path = path;
                    error.FoundValue = transportModeCode;
                    error.ExpectedValue = "7";
                    // The text comes from the WebMessage template for this rule key, filled with
                    // the expected value, found value and path.
                    var message = String.Format(new WebMessage().GetWebMessage("PL_TransportModeCode_TransportModeCode_NOT_SUPPORTED_CODE_VALUE_1", error.ExpectedValue, error.FoundValue, error.Path));
                    error.Message = message;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Checks transport mode against movement code and destination type, all read from the
        /// PL814 or PL815 message itself.
        /// </summary>
        public void RulePL_PL814_PL815_TransportModeCode()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            String pathTransportModeCode = String.Empty;
            String pathMovementCode = String.Empty;
            string pathDestinationTypeCode = String.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    pathTransportModeCode = XPaths.PL814Paths.TransportModeTransportModeCode;
                    pathMovementCode = XPaths.PL814Paths.MovementCode;
                    pathDestinationTypeCode = XPaths.PL814Paths.DestinationTypeCode;
                    break;
                case MessageType.PL815:
                    pathTransportModeCode = XPaths.PL815Paths.TransportModeTransportModeCode;
                    pathMovementCode = XPaths.PL815Paths.MovementCode;
                    pathDestinationTypeCode = XPaths.PL815Paths.DestinationTypeCode;
                    break;
            }
            var transportModeCode = (string)xPath.Evaluate(pathTransportModeCode, document, XPathConstants.STRING);
            var movementCode = (string)xPath.Evaluate(pathMovementCode, document, XPathConstants.STRING);
            var destinationTypeCode = (string)xPath.Evaluate(pathDestinationTypeCode, document, XPathConstants.STRING);

            // The branches are exclusive, so the destination check runs only when this one does
            // not fire. Example: movement "R", mode "7", destination "8" gives no error at all.
            // Movement "S", destination "8", mode "3" fails the else branch with expected "1 lub
            // 8".
            if (movementCode.Equals("R") && !transportModeCode.Equals("7"))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "PL_TransportModeCode";
                error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                error.Path = pathTransportModeCode;
                error.FoundValue = transportModeCode;
                error.ExpectedValue = "7";
                MessageWrapper.AddResult(error);
            }
            else
            {
                // Destination type "8" accepts only transport modes "1" and "8"; any other mode,
                // including an empty one, is reported.
                if (destinationTypeCode.Equals("8") && !transportModeCode.Equals("1") && !transportModeCode.Equals("8"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_TransportModeCode";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                    error.Path = pathTransportModeCode;
                    error.FoundValue = transportModeCode;
                    error.ExpectedValue = "1 lub 8";
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Checks every split-details element of a PL825 message against the transport mode of the
        /// stored movement, which is cast to PL825Movement on each use.
        /// </summary>
        internal void RulePL_PL825_TransportModeCode()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            NodeList splitDetailsEads = (NodeList)xPath.Evaluate(XPaths.PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);
            for (int i = 0, n = splitDetailsEads.GetLength(); i < n; i++)
            {
                Node splitDetails = splitDetailsEads.Item(i);
                // The index in this error path is the zero-based loop counter i.
                String splitDetailsPath = $"{XPaths.PL825Paths.SplitDetailsEad}[{i}]/";
                // Evaluated relative to the current split node, so each split is checked against
                // its own destination type.
                var destinationTypeCode = (string)xPath.Evaluate(XPaths.PL825Paths.DestinationChangedDestinationTypeCode, splitDetails, XPathConstants.STRING);

                // Destination type "8" is allowed only with transport mode "1".
                if (destinationTypeCode.Equals("8") && !((PL825Movement)Context.Movement).TransportMode.Equals("1"))
                {
                    //Zmiana przeznaczenia na Urząd może być realizowana wyłącznie dla transportu morskiego
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_TransportModeCode";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                    error.Path = splitDetailsPath + XPaths.PL825Paths.DestinationChangedDestinationTypeCode;
                    error.FoundValue = destinationTypeCode;
                    error.Message = new WebMessage().GetWebMessage(
                                     "PL_TransportModeCode_DestinationTypeCode_NOT_SUPPORTED_CODE_VALUE_8",
                                     error.ExpectedValue,
                                     error.FoundValue,
                                     error.Path
                                     );
                    MessageWrapper.AddResult(error);
                }
                // This check does not depend on the destination, so every split is reported when
                // the mode is not "2". Example: mode "1" with destination "8" passes the check
                // above but fails here. With three splits and mode "3" this adds three errors.
                if (!((PL825Movement)Context.Movement).TransportMode.Equals("2"))
                {
                    //Podział przemieszczenia może być realizowany wyłącznie dla transportu kolejowego.
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_TransportModeCode";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                    error.Path = splitDetailsPath + XPaths.PL825Paths.DestinationChangedDestinationTypeCode;
                    error.FoundValue = destinationTypeCode;
                    error.ExpectedValue = "2";
                    error.Message = "Podział przemieszczenia może być realizowany wyłącznie dla transportu kolejowego.";
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Reports PL825 split details that name the same destination trader id as an earlier
        /// split. The id list is shared across all splits.
        /// </summary>
        internal void RulePL_PL825_UniqueDeliveryDestination()
        {
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            // Spans every split, so a duplicate is caught even when the two splits use different
            // destination types.
            List<string> ids = new List<string>();

            NodeList splitDetailsEads = (NodeList)xPath.Evaluate(XPaths.PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);
            for (int i = 0, n = splitDetailsEads.GetLength(); i < n; i++)
            {
                Node splitDetails = splitDetailsEads.Item(i);
                String splitDetailsPath = $"{XPaths.PL825Paths.SplitDetailsEad}[{i}]/";
                var destinationTypeCode = (string)xPath.Evaluate(XPaths.PL825Paths.DestinationChangedDestinationTypeCode, splitDetails, XPathConstants.STRING);
                // The trader id below is evaluated relative to splitDetails, not bodyEad, so every
                // item of one split yields the same id.
                NodeList bodyEads = (NodeList)xPath.Evaluate(XPaths.PL825Paths.BodyEad, splitDetails, XPathConstants.NODESET);
                for (int j = 0, k = bodyEads.GetLength(); j < k; j++)
                {
                    Node bodyEad = bodyEads.Item(j);
                    String bodyEadPath = $"{splitDetailsPath}[{j}]/";
                    // Destination type "8" has no trader id to compare and is skipped entirely.
                    if (!destinationTypeCode.Equals("8"))
                    {
                        String id;
                        bool exists;
                        // Type "1" reads the delivery place trader id. Every other non-"8" type
                        // reads the new consignee trader id.
                        if (destinationTypeCode.Equals("1"))
                        {
                            // The boolean evaluation tests whether the id element exists. Splits
                            // without one add nothing to the list and cannot clash.
                            exists = (Boolean)xPath.Evaluate(XPaths.PL825Paths.DeliveryPlaceTraderTraderid, splitDetails, XPathConstants.BOOLEAN);
                            id = (string)xPath.Evaluate(XPaths.PL825Paths.DeliveryPlaceTraderTraderid, splitDetails, XPathConstants.STRING);
                            bodyEadPath = bodyEadPath + XPaths.PL825Paths.DeliveryPlaceTraderTraderid;
                        }
                        else
                        {
                            exists = (Boolean)xPath.Evaluate(XPaths.PL825Paths.NewConsigneeTraderTraderid, splitDetails, XPathConstants.BOOLEAN);
                            id = (string)xPath.Evaluate(XPaths.PL825Paths.NewConsigneeTraderTraderid, splitDetails, XPathConstants.STRING);
                            bodyEadPath = bodyEadPath + XPaths.PL825Paths.NewConsigneeTraderTraderid;
                        }
                        // The j == 0 guard lets each split contribute its id once. Example: split
                        // A with type "1" and delivery id X, then split B with type "2" and
                        // consignee id X: B is reported.
                        if (exists && j == 0)
                        {
                            if (!ids.Contains(id))
                            {
                                ids.Add(id);
                            }
                            else
                            {
                                SemanticError error = new SemanticError();
                                error.RuleName = "RulePL_UniqueDeliveryDestination";
                                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                                error.FoundValue = id;
                                error.Path = bodyEadPath;
                                // No expected value is passed; the template receives only the
                                // duplicate id and its path.
                                error.Message = new WebMessage().GetWebMessage("RulePL_UniqueDeliveryDestination", null, id, bodyEadPath);
                                MessageWrapper.AddResult(error);

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports each split-details LRN that repeats an LRN seen in an earlier split of the same
        /// PL825 message.
        /// </summary>
        internal void RulePL_PL825_UniqueLrns()
        {
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            HashSet<string> arc = new HashSet<string>();
            NodeList splitDetailsEads = (NodeList)xPath.Evaluate(XPaths.PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEads.Count; i++)
            {
                Node splitDetails = splitDetailsEads.Item(i);
                string arc_N = (string)xPath.Evaluate(XPaths.CommonPaths.LocalReferenceNumber, splitDetails, XPathConstants.STRING);
                // The first occurrence is accepted and each later repeat is reported. Three
                // identical LRNs therefore produce two errors.
                if (arc.Contains(arc_N))
                {
                    //Numery LRN podane w sekcji 2a muszą być unikalne
                    SemanticError error = new SemanticError();
                    error.RuleName = "RulePL_UniqueLrns";
                    error.SemanticErrorCode = SemanticErrorCode.DUPLICATE_LRN;
                    error.FoundValue = arc_N;
                    // The split index in the path is zero-based, as in the loop.
                    error.Path = $"{XPaths.PL825Paths.SplitDetailsEad}[{i}]/{XPaths.CommonPaths.LocalReferenceNumber}";
                    error.Message = "Numery LRN podane w sekcji 2a muszą być unikalne";
                    MessageWrapper.AddResult(error);
                }
                // Runs for every split; HashSet.Add has no effect when the value is already
                // present.
                arc.Add(arc_N);
            }
        }

        /// <summary>
        /// Picks the body-item XPath for PL814 or PL815. It then hands the matching nodes and that
        /// path to RulePL_ValueNotEqualsZero_ItemsCheck.
        /// </summary>
        internal void RulePL_ValueNotEqualsZero()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            String ead = String.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    ead = XPaths.PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    ead = XPaths.PL815Paths.BodyEadEsad;
                    break;
            }
            NodeList nodes = (NodeList)xPath.Evaluate(ead, document, XPathConstants.NODESET);
            RulePL_ValueNotEqualsZero_ItemsCheck(messageType, xPath, nodes, ead);
        }

        /// <summary>
        /// PL825 variant of the check above. It runs the shared item check once per split, on that
        /// split's body items, with a path that includes the split index.
        /// </summary>
        internal void RulePL_PL825_ValueNotEqualsZero()
        {
            var document = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            NodeList splitDetailsEads = (NodeList)xPath.Evaluate(XPaths.PL825Paths.SplitDetailsEad, document, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEads.Count; i++)
            {
                Node splitDetails = splitDetailsEads.Item(i);
                NodeList nodes = (NodeList)xPath.Evaluate(XPaths.PL825Paths.BodyEad, splitDetails, XPathConstants.NODESET);
                RulePL_ValueNotEqualsZero_ItemsCheck(Context.MessageType, xPath, nodes, $"{XPaths.PL825Paths.SplitDetailsEad}[{i}]/{XPaths.PL825Paths.BodyEad}");
            }
        }

        /// <summary>
        /// Returns true when every body item has a ZeroRatedExciseTax value that is neither blank
        /// nor "0". It returns false as soon as any item fails and records no error itself.
        /// </summary>
        internal bool RulePL_ZeroRatedExciseTax()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            String ead = String.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    ead = XPaths.PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    ead = XPaths.PL815Paths.BodyEadEsad;
                    break;
                case MessageType.PL816:
                    ead = XPaths.PL816Paths.BodyEsad;
                    break;
            }

            // Starts true, so a message with no body items yields true.
            bool result = true;
            NodeList nodes = (NodeList)xPath.Evaluate(ead, document, XPathConstants.NODESET);
            // The loop does not stop early; the result is the same either way. Example: values
            // "1", "0", "1" give false.
            for (int i = 0, n = nodes.GetLength(); i < n; i++)
            {
                Node node = nodes.Item(i);
                var zeroRatedExciseTax = (string)xPath.Evaluate(XPaths.CommonPaths.ZeroRatedExciseTax, node, XPathConstants.STRING);
                // A missing element shows up here as null or blank and counts the same as "0".
                if (String.IsNullOrWhiteSpace(zeroRatedExciseTax) || zeroRatedExciseTax.Equals("0"))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Requires ZeroRatedExciseTax "1" on every body item whose excise product code is S600, in
        /// PL814, PL815 and PL816 messages.
        /// </summary>
        public void RulePL_ZeroRatedExciseTaxRequired()
        {
            var document = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            String ead = String.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    ead = XPaths.PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    ead = XPaths.PL815Paths.BodyEadEsad;
                    break;
                case MessageType.PL816:
                    ead = XPaths.PL816Paths.BodyEsad;
                    break;
            }
            // As a boolean the body XPath is true only if at least one item exists, so messages
            // without items end here.
            if (!(Boolean)xPath.Evaluate(ead, document, XPathConstants.BOOLEAN)) 
               return;
            NodeList nodes = (NodeList)xPath.Evaluate(ead, document, XPathConstants.NODESET);
            for (int i = 0, n = nodes.GetLength(); i < n; i++)
            {
                Node node = nodes.Item(i);
                // One-based index, in line with XPath positional predicates, used to build each
                // item's error path.
                String path = $"{ead}[{i + 1}]/";
                var exciseProductCode = (string)xPath.Evaluate(XPaths.CommonPaths.ExciseProductCode, node, XPathConstants.STRING);
                // Defaults to "0" so an absent element is reported the same way as an explicit
                // "0".
                var zeroRatedExciseTax = "0";                 
                if ((Boolean)xPath.Evaluate(XPaths.CommonPaths.ZeroRatedExciseTax, node, XPathConstants.BOOLEAN)) 
                    zeroRatedExciseTax = (string)xPath.Evaluate(XPaths.CommonPaths.ZeroRatedExciseTax, node, XPathConstants.STRING);

                // Example: S600 with no element gives found "0", which is an error. S600 with "1"
                // passes. Any other product code is not checked.
                if (exciseProductCode.Equals("S600") && !zeroRatedExciseTax.Equals("1"))
                {
                    SemanticError error = new SemanticError()
                    {
                        RuleName = "PL_ZeroRatedExciseTaxRequired",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = path + XPaths.CommonPaths.ZeroRatedExciseTax,
                        FoundValue = zeroRatedExciseTax,
                        Message = "Wartość w polu \"Stawka zerowa\" nie może być 0 przy kodzie produktu S600."
                    };
                    MessageWrapper.AddResult(error);
                }
            }
        }

       
        /// <summary>
        /// Reports a value that begins with "GB". Null or blank values are ignored, so absent
        /// elements never trigger it.
        /// </summary>
        private void RulePL_BrexitConsigneeRestriction_ItemCheck(String value, String path)
        {
            if (!String.IsNullOrWhiteSpace(value) && value.StartsWith("GB"))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "RulePL_BrexitConsigneeRestriction";
                error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                error.FoundValue = value;
                error.Path = path;
                error.Message = "Podmioty i urzędy z Wielkiej Brytanii (GB) nie są obsługiwane";
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// An empty complement path means the caller's message type has no complement consignee, so
        /// nothing is checked. Otherwise the member state code is tested only when the complement
        /// element exists.
        /// </summary>
        private void RulePL_BrexitConsigneeRestriction_ValidateComplement(XmlDocument document, XPath xPath, String complementConsigneePath, String complementConsigneeMemberStateCodePath)
        {
            if (String.IsNullOrWhiteSpace(complementConsigneePath))
            {
                return;
            }
            var exists = (Boolean)xPath.Evaluate(complementConsigneePath, document, XPathConstants.BOOLEAN);
            if (exists)
            {
                var member_state_code = (string)xPath.Evaluate(complementConsigneeMemberStateCodePath, document, XPathConstants.STRING);
                RulePL_BrexitConsigneeRestriction_ItemCheck(member_state_code, complementConsigneeMemberStateCodePath);
            }
        }

        /// <summary>
        /// When the delivery place office element exists, its ReferenceNumber child is checked, and
        /// that child's full path is used in the error.
        /// </summary>
        private void RulePL_BrexitConsigneeRestriction_ValidateOffice(XmlDocument document, XPath xPath, String deliveryPlaceOfficePath)
        {
            var exists = (Boolean)xPath.Evaluate(deliveryPlaceOfficePath, document, XPathConstants.BOOLEAN);
            if (exists)
            {
                String pathCode = deliveryPlaceOfficePath + "/" + XPaths.CommonPaths.ReferenceNumber;
                var code = (string)xPath.Evaluate(pathCode, document, XPathConstants.STRING);
                RulePL_BrexitConsigneeRestriction_ItemCheck(code, pathCode);
            }
        }


        /// <summary>
        /// Checks the consignee and delivery place trader ids independently. Each one that is
        /// present can raise its own error.
        /// </summary>
        private void RulePL_BrexitConsigneeRestriction_ValidateTraders(XmlDocument document, XPath xPath, String consigneePath, String deliveryPlacePath)
        {
            var existsConsignee = (Boolean)xPath.Evaluate(consigneePath, document, XPathConstants.BOOLEAN);
            if (existsConsignee)
            {
                String pathTraderId = consigneePath + "/" + XPaths.CommonPaths.Traderid;
                var traderId = (string)xPath.Evaluate(pathTraderId, document, XPathConstants.STRING);
                RulePL_BrexitConsigneeRestriction_ItemCheck(traderId, pathTraderId);
            }
            var existsDeliveryPlace = (Boolean)xPath.Evaluate(deliveryPlacePath, document, XPathConstants.BOOLEAN);
            if (existsDeliveryPlace)
            {
                String pathTraderId = deliveryPlacePath + "/" + XPaths.CommonPaths.Traderid;
                var traderId = (string)xPath.Evaluate(pathTraderId, document, XPathConstants.STRING);
                RulePL_BrexitConsigneeRestriction_ItemCheck(traderId, pathTraderId);
            }
        }

        /// <summary>
        /// Applies destination-specific trader id rules. Type "4" must not name a consignee id
        /// starting with "PL". Type "1" requires the consignee and delivery place ids to share a
        /// two-letter prefix.
        /// </summary>
        private void RulePL_ConsigneeTraderId_ItemCheck(XmlDocument document, XPath xPath, String consigneeTraderIdPath, String deliveryPlaceTraderIdPath, String destinationTypeCode)
        {
            if (destinationTypeCode.Equals("4")) //Destination type = ZWM
            {
                // No existence check on this branch; the consignee id is read as a string
                // directly.
                var traderId = (string)xPath.Evaluate(consigneeTraderIdPath, document, XPathConstants.STRING);

                //ZWM nie może obejmować zakładu PL
                if (traderId.StartsWith("PL"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_ConsigneeTraderId";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE;
                    error.Path = consigneeTraderIdPath;
                    error.FoundValue = traderId;
                    MessageWrapper.AddResult(error);
                }
            }
            else if (destinationTypeCode.Equals("1"))//Destination type = Inny zakład wytwórczy PL
            {
                var existsConsigneeTraderId = (Boolean)xPath.Evaluate(consigneeTraderIdPath, document, XPathConstants.BOOLEAN);
                var existsDeliveryPlaceTraderId = (Boolean)xPath.Evaluate(deliveryPlaceTraderIdPath, document, XPathConstants.BOOLEAN);
                // Both ids must be present; if either is missing, the prefix comparison is
                // skipped.
                if (existsConsigneeTraderId && existsDeliveryPlaceTraderId)
                {
                    var consigneeTraderId = (string)xPath.Evaluate(consigneeTraderIdPath, document, XPathConstants.STRING);
                    var deliveryPlaceTraderId = (string)xPath.Evaluate(deliveryPlaceTraderIdPath, document, XPathConstants.STRING);

                    //Prefiksy NIP zakładów wytwórczych muszą być takie same => SUDT-5406
                    if (deliveryPlaceTraderId.Length == 13 && consigneeTraderId.Length == 13 && ((consigneeTraderId.Substring(0, 2).ToUpper() != deliveryPlaceTraderId.Substring(0, 2).ToUpper())))
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "PL_ConsigneeTraderId";
                        error.Path = consigneeTraderIdPath;
                        error.FoundValue = consigneeTraderId;
                        var message = String.Format(new WebMessage().GetWebMessage(
                            "PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_1",
                            error.ExpectedValue,
                            error.FoundValue,
                            error.Path
                            ));
                        // The template's $consigneeTraderId and $deliveryPlaceTraderId
                        // placeholders are filled after lookup, because the template call takes
                        // only expected, found and path.
                        message = message.Replace("$consigneeTraderId", consigneeTraderId);
                        message = message.Replace("$deliveryPlaceTraderId", deliveryPlaceTraderId);
                        error.Message = message;
                        error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// For destination types "2" and "3", reports a trader id whose first two characters are
        /// exactly "PL". Other destination types are never reported.
        /// </summary>
        private void RulePL_ConsigneeTraderIsForeign_ItemCheck(String traderIdPath, String destinationTypeCode, string traderId)
        {
            bool isForeign = true;
            // Null, empty and one-character ids give an empty prefix and are treated as foreign.
            // Example: "PL123" is not foreign, while "pl123" and "P" count as foreign.
            String prefix = (String.IsNullOrEmpty(traderId) || traderId.Length == 1) ? String.Empty : traderId.Substring(0, 2);
            if ("PL".Equals(prefix))
            {
                isForeign = false;
            }

            if ("2".Equals(destinationTypeCode) || "3".Equals(destinationTypeCode))
            {
                //Traders e.g. exciseWarehouseReferenceNumber for DestinationTypeCode=2 (WDWE) or 3 (ZWE)
                if (!isForeign)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_ConsigneeTraderIsForeign";
                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                    error.Path = traderIdPath;
                    error.FoundValue = traderId;
                    error.Message = new WebMessage().GetWebMessage(
                                     "PL_ConsigneeTraderIsForeign",
                                     error.ExpectedValue,
                                     error.FoundValue,
                                     error.Path
                                     );
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// When the submission message type is "2", the reference must begin with "PL". For any
        /// other submission type it is accepted as is.
        /// </summary>
        private void RulePL_DeliveryPlaceCustomsOfficeReferenceNumber_ItemCheck(String taxwhRefPath, String submissionMessageType, String taxwhRef)
        {
            if (submissionMessageType.Equals("2") && !taxwhRef.StartsWith("PL"))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "PL_DeliveryPlaceCustomsOfficeReferenceNumber";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = taxwhRefPath;
                error.FoundValue = taxwhRef;
                MessageWrapper.AddResult(error);
            }
        }

    }
}
