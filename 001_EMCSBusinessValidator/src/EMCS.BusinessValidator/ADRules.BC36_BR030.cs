/*
 * Part of ADRules that checks code values and cross-message consistency in the message held by
 * Context. Each rule method gets a fresh XPath evaluator from taxPathFactory, reads values with
 * paths from the *Paths classes, and reports each violation by passing a SemanticError to
 * MessageWrapper.AddResult. The code-list rules (BC36 to BC67) check codes in one of three ways:
 * through refDataHelper against the message's preparation date, through a matching *_ItemsCheck or
 * *_ItemCheck helper, or by handing PL733 code lists to DictionaryRule. The BR rules compare the
 * message with Context.RelatedMessage and/or Context.Movement, and each one returns at once unless
 * Context.ValidateWithRelatedMessageAndMovement is set.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using EMCS.Dictionary;
using System.Collections.Generic;
using System.Linq;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Runs the BC36 item check on every split in a PL825 message, with the date taken from the
        /// message's preparation date.
        /// </summary>
        internal void Rule_PL825_BC36()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            // The STRING result type returns the node's text, or an empty string when the node is
            // missing, so a missing date reaches Parse as an empty string.
            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            // The pattern accepts only year-month-day text. The parsed date is what the item check
            // uses to decide which codes were valid when the message was prepared.
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            // Each split detail carries its own body list, so bodies are taken relative to each
            // split rather than from the whole message.
            var splitDetails = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int i = 0; i < splitDetails.GetLength(); i++)
            {
                var splitDetail = splitDetails.Item(i);
                var bodies = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, splitDetail, XPathConstants.NODESET);

                // The error path passed down names the zero-based split index. For the second
                // split it is "{SplitDetailsEad}[1]/{BodyEad}", which lets errors point at the
                // right split.
                Rule_BC36_ItemsCheck(xPath, date, bodies, $"{PL825Paths.SplitDetailsEad}[{i}]/{PL825Paths.BodyEad}");
            }
        }

        /// <summary>
        /// The PL733 rules in this file share one pattern: the external code list is the parent
        /// path, the required attribute paths go in an array, and DictionaryRule is called with the
        /// code path, the rule name and the dictionary to check against. BC37 checks CN codes this
        /// way.
        /// </summary>
        internal void Rule_PL733_BC37()
        {
            var requiredAttributes = new[]
            {
                CommonPaths.CnCode
            };

            DictionaryRule(
                PL733Paths.ExternalListOfCodes + "/",
                requiredAttributes,
                CommonPaths.CnCode,
                "BC37",
                DictionaryName.PL733_CN_CODE);
        }

        /// <summary>
        /// Checks every wine-growing zone code in the e-AD bodies of IE801 and PL815 messages
        /// against the reference data valid on the preparation date.
        /// </summary>
        internal void Rule_BC40()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var bodyPath = string.Empty;
            // Only IE801 and PL815 set bodyPath. For any other message type it stays an empty
            // string.
            switch (messageType)
            {
                case MessageType.IE801:
                    bodyPath = IE801Paths.BodyEadEsad;
                    break;
                case MessageType.PL815:
                    bodyPath = PL815Paths.BodyEadEsad;
                    break;
            }

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            var bodies = (NodeList)xPath.Evaluate(bodyPath, message, XPathConstants.NODESET);
            for (int i = 0; i < bodies.GetLength(); i++)
            {
                var body = bodies.Item(i);
                // NODE is used rather than STRING so that a body without a zone code can be told
                // apart from one with an empty code. Bodies without the element are skipped and
                // never reported.
                var wineGrowingZoneCodeNode = (Node)xPath.Evaluate(CommonPaths.WineGrowingZoneCode, body, XPathConstants.NODE);
                if (wineGrowingZoneCodeNode != null)
                {
                    var wineGrowingZoneCode = wineGrowingZoneCodeNode.GetTextContent();

                    // Validity depends on the date, so a code can pass for a message prepared in
                    // one period and fail for another.
                    var valid = refDataHelper.IsWineGrowingZoneCodeValid(wineGrowingZoneCode, date);
                    if (!valid)
                    {
                        // add error result
                        var e = new SemanticError();
                        e.RuleName = "BC40";
                        e.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        // The index i is zero-based and comes from the loop. For the first body
                        // the path reads "{bodyPath}[0]/{WineGrowingZoneCode}".
                        e.Path = $"{bodyPath}[{i}]/{CommonPaths.WineGrowingZoneCode}";
                        e.FoundValue = wineGrowingZoneCode;

                        MessageWrapper.AddResult(e);
                    }
                }
            }
        }

        /// <summary>
        /// Dictionary check of the wine-growing zone code in a PL733 code list, reported under the
        /// same rule name BC40 as the reference-data variant.
        /// </summary>
        internal void Rule_PL733_BC40()
        {
            var requiredAttributes = new[]
            {
                PL733Paths.WineGrowingZone
            };

            DictionaryRule(
                PL733Paths.ExternalListOfCodes + "/",
                requiredAttributes,
                PL733Paths.WineGrowingZoneCode,
                "BC40",
                DictionaryName.PL733_WINE_GROWING_ZONE);
        }

        /// <summary>
        /// Checks every wine operation code under every e-AD body of IE801 or PL815 messages
        /// against the reference data on the preparation date.
        /// </summary>
        internal void Rule_BC41()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var bodyPath = string.Empty;
            switch (messageType)
            {
                case MessageType.IE801:
                    bodyPath = IE801Paths.BodyEadEsad;
                    break;
                case MessageType.PL815:
                    bodyPath = PL815Paths.BodyEadEsad;
                    break;
            }

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            var bodies = (NodeList)xPath.Evaluate(bodyPath, message, XPathConstants.NODESET);
            for (int i = 0; i < bodies.GetLength(); i++)
            {
                var body = bodies.Item(i);
                // A body may hold any number of wine operations, including none. With none, the
                // inner loop does not run and nothing is reported.
                var wineOperations = (NodeList)xPath.Evaluate(CommonPaths.WineOperation, body, XPathConstants.NODESET);
                for (int j = 0; j < wineOperations.GetLength(); j++)
                {
                    // The STRING evaluation gives an empty string when the code element is
                    // missing, so an operation without a code is still checked, using an empty
                    // value.
                    var wineOperationCode = (string)xPath.Evaluate(CommonPaths.WineOperationCode, wineOperations.Item(j), XPathConstants.STRING);
                    var valid = refDataHelper.IsWineOperationCodeValid(wineOperationCode, date);
                    if (!valid)
                    {
                        // add error result
                        var e = new SemanticError();
                        e.RuleName = "BC41";
                        e.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                        // Both indexes are zero-based. The second operation of the third body
                        // gives "{bodyPath}[2]/{WineOperation}[1]/{WineOperationCode}".
                        e.Path = $"{bodyPath}[{i}]/{CommonPaths.WineOperation}[{j}]/{CommonPaths.WineOperationCode}";
                        e.FoundValue = wineOperationCode;

                        MessageWrapper.AddResult(e);
                    }
                }
            }
        }

        /// <summary>
        /// Dictionary check of the wine operation code in a PL733 code list, using rule name BC41.
        /// </summary>
        internal void Rule_PL733_BC41()
        {
            var requiredAttributes = new[]
            {
                PL733Paths.WineOperation
            };

            DictionaryRule(
                PL733Paths.ExternalListOfCodes + "/",
                requiredAttributes,
                PL733Paths.WineOperationCode,
                "BC41",
                DictionaryName.PL733_WINE_OPERATION_CODE);
        }

        /// <summary>
        /// Chooses the path of the cancellation reason code for PL809 or IE810 messages and hands
        /// the check to Rule_BC43_ItemCheck. Unlike the other BC rules, it passes no preparation
        /// date.
        /// </summary>
        internal void Rule_BC43()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var cancellationReasonCodePath = string.Empty;

            // For other message types the path stays an empty string and is still passed on to the
            // item check.
            switch (messageType)
            {
                case MessageType.PL809:
                    cancellationReasonCodePath = PL809Paths.CancellationReasonCode;
                    break;
                case MessageType.IE810:
                    cancellationReasonCodePath = IE810Paths.CancellationReasonCode;
                    break;
            }

            Rule_BC43_ItemCheck(message, xPath, cancellationReasonCodePath);
        }

        /// <summary>
        /// Dictionary check of the cancellation reason code in a PL733 code list, using rule name
        /// BC43.
        /// </summary>
        internal void Rule_PL733_BC43()
        {
            var requiredAttributes = new[]
            {
                PL733Paths.CancellationReason
            };

            DictionaryRule(
                PL733Paths.ExternalListOfCodes + "/",
                requiredAttributes,
                PL733Paths.CancellationReasonCode,
                "BC43",
                DictionaryName.PL733_CANCELLATION_REASON);
        }

        /// <summary>
        /// Collects three related paths (the report-of-receipt body, the unsatisfactory reason and
        /// its code) for IE818 or PL818 messages, then passes them with the preparation date to
        /// Rule_BC46_ItemsCheck.
        /// </summary>
        internal void Rule_BC46()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var bodyPath = string.Empty;
            var unsatisfactoryReasonPath = string.Empty;
            var unsatisfactoryReasonCodePath = string.Empty;

            // The three paths are always set together from the same *Paths class, so the body path
            // and the reason paths given to the item check describe the same message layout.
            switch (messageType)
            {
                case MessageType.IE818:
                    bodyPath = IE818Paths.BodyReportOfReceiptExport;
                    unsatisfactoryReasonPath = IE818Paths.UnsatisfactoryReason;
                    unsatisfactoryReasonCodePath = IE818Paths.UnsatisfactoryReasonCode;
                    break;
                case MessageType.PL818:
                    bodyPath = PL818Paths.BodyReportOfReceiptExport;
                    unsatisfactoryReasonPath = PL818Paths.UnsatisfactoryReason;
                    unsatisfactoryReasonCodePath = PL818Paths.UnsatisfactoryReasonCode;
                    break;
            }

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            Rule_BC46_ItemsCheck(
                    message,
                    xPath,
                    date,
                    bodyPath,
                    unsatisfactoryReasonPath,
                    unsatisfactoryReasonCodePath);
        }

        /// <summary>
        /// BC51 checks the delay explanation code differently for each message type. PL733 uses its
        /// external code list and IE837 uses its explanation-on-delay element. Both check against
        /// the PL733 delay explanation dictionary, and any other message type does nothing.
        /// </summary>
        internal void Rule_BC51()
        {
            var messageType = Context.MessageType;

            switch (messageType)
            {
                case MessageType.PL733:
                    {
                        var requiredAttributes = new[]
                        {
                            PL733Paths.DelayExplanation
                        };

                        DictionaryRule(
                            PL733Paths.ExternalListOfCodes + "/",
                            requiredAttributes,
                            PL733Paths.DelayExplanationCode,
                            "BC51",
                            DictionaryName.PL733_DELAY_EXPLANATION);
                        break;
                    }
                // Here the parent path is the delay explanation element itself, and the required
                // attribute path is IE837Paths.Attributes.
                case MessageType.IE837:
                    {
                        var requiredAttributes = new[]
                        {
                            IE837Paths.Attributes
                        };

                        DictionaryRule(
                            IE837Paths.ExplanationOnDelayForDelivery + "/",
                            requiredAttributes,
                            IE837Paths.ExplanationCode,
                            "BC51",
                            DictionaryName.PL733_DELAY_EXPLANATION);
                        break;
                    }
            }
        }

        /// <summary>
        /// Both the unit of measure and the excise product attribute paths are required. The code
        /// is checked against the PL714 unit dictionary rather than a PL733 one.
        /// </summary>
        internal void Rule_PL733_BC52()
        {
            var requiredAttributes = new[]
            {
                PL733Paths.UnitOfMeasure,
                PL733Paths.ExciseProduct
            };

            DictionaryRule(
                    PL733Paths.ExternalListOfCodes + "/",
                    requiredAttributes,
                    PL733Paths.UnitOfMeasureCode,
                    "BC52",
                    DictionaryName.PL714_UNIT);
        }

        /// <summary>
        /// BC66 checks excise product category codes. PL733 uses its external code list, with the
        /// code path taken from DD733Paths. IE821 uses each e-AD/e-SAD list item. Both check
        /// against the same category dictionary, and other message types are ignored.
        /// </summary>
        internal void Rule_BC66()
        {
            var messageType = Context.MessageType;

            switch (messageType)
            {
                case MessageType.PL733:
                    {
                        var requiredAttributes = new[]
                        {
                            PL733Paths.ExciseProductsCategory,
                            PL733Paths.ExciseProduct
                        };

                        DictionaryRule(
                            PL733Paths.ExternalListOfCodes + "/",
                            requiredAttributes,
                            DD733Paths.ExciseProductsCategoryCode,
                            "BC66",
                            DictionaryName.PL733_EXCISE_PRODUCT_CATEGORY);
                        break;
                    }
                case MessageType.IE821:
                    {
                        var requiredAttributes = new[]
                        {
                            IE821Paths.ExciseProductsCategory
                        };

                        DictionaryRule(
                            IE821Paths.EadEsadListItem + "/",
                            requiredAttributes,
                            IE821Paths.ExciseProductsCategoryCode,
                            "BC66",
                            DictionaryName.PL733_EXCISE_PRODUCT_CATEGORY);
                        break;
                    }
            }
        }

        /// <summary>
        /// Chooses the transport mode code path for one of five message types, parses the
        /// preparation date, and passes both to Rule_BC67_ItemCheck.
        /// </summary>
        internal void Rule_BC67()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var transportModeCodePath = string.Empty;

            // Some types use a path named TransportModeTransportModeCode and others
            // TransportModeCode, so each case must keep the constant of its own *Paths class.
            switch (messageType)
            {
                case MessageType.IE801:
                    transportModeCodePath = IE801Paths.TransportModeTransportModeCode;
                    break;
                case MessageType.PL812:
                    transportModeCodePath = PL812Paths.TransportModeCode;
                    break;
                case MessageType.IE813:
                    transportModeCodePath = IE813Paths.TransportModeCode;
                    break;
                case MessageType.PL814:
                    transportModeCodePath = PL814Paths.TransportModeTransportModeCode;
                    break;
                case MessageType.PL815:
                    transportModeCodePath = PL815Paths.TransportModeTransportModeCode;
                    break;
            }

            var dateOfPreparation = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var date = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparation);

            Rule_BC67_ItemCheck(message, xPath, date, transportModeCodePath);
        }

        /// <summary>
        /// Dictionary check of the transport mode code in a PL733 code list, using rule name BC67.
        /// </summary>
        internal void Rule_PL733_BC67()
        {
            var requiredAttributes = new[]
            {
                PL733Paths.TransportMode
            };

            DictionaryRule(
                PL733Paths.ExternalListOfCodes + "/",
                requiredAttributes,
                CommonPaths.TransportModeCode,
                "BC67",
                DictionaryName.PL733_TRANSPORT_MODE);
        }

        /// <summary>
        /// BR021 for IE818 and PL818: the consignee trader id in the receipt report must equal the
        /// consignee trader id in the related IE801 message.
        /// </summary>
        internal void Rule_IE818_PL818_BR021()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            string consigneeTraderTraderIdPath = string.Empty;
            switch (messageType)
            {
                case MessageType.IE818:
                    consigneeTraderTraderIdPath = IE818Paths.ConsigneeTraderTraderid;
                    break;
                case MessageType.PL818:
                    consigneeTraderTraderIdPath = PL818Paths.ConsigneeTraderTraderid;
                    break;
            }

            // A message without a consignee trader element is not checked at all.
            var node = (Node)xPath.Evaluate(consigneeTraderTraderIdPath, message, XPathConstants.NODE);
            if (node == null)
                return;

            // The BOOLEAN evaluation is true only when the related message contains the consignee
            // trader id node. When it is absent, no comparison is made and no error is raised.
            var relatedMessage = (bool)xPath.Evaluate(IE801Paths.ConsigneeTraderTraderid, Context.RelatedMessage, XPathConstants.BOOLEAN);
            if (relatedMessage)
            {
                var consigneeTraderId = node.GetTextContent();
                var expectedValue = (string)xPath.Evaluate(
                    IE801Paths.ConsigneeTraderTraderid,
                    Context.RelatedMessage,
                    XPathConstants.STRING);
                // The comparison is exact and case-sensitive, with no trimming. For example,
                // "AB123" against "ab123" produces an error.
                if (!(consigneeTraderId.Equals(expectedValue)))
                {
                    var semanticError = new SemanticError();
                    semanticError.RuleName = "BR021";
                    semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    semanticError.Path = consigneeTraderTraderIdPath;
                    semanticError.FoundValue = consigneeTraderId;
                    semanticError.ExpectedValue = expectedValue;
                    MessageWrapper.AddResult(semanticError);
                }
            }
        }

        /// <summary>
        /// BR021 for IE819: the consignee trader id must match the related IE801 message when there
        /// is one, and otherwise the consignee recorded on Context.Movement.
        /// </summary>
        public void Rule_IE819_BR021()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var node = (Node)xPath.Evaluate(IE819Paths.ConsigneeTraderTraderid, message, XPathConstants.NODE);
            if (node == null)
                return;

            // Starts as an empty string, so when neither a related message nor a movement is
            // available, any consignee id that is not empty is reported against an empty expected
            // value.
            string expectedValue = string.Empty;
            var consigneeTraderId = node.GetTextContent();

            // The related message takes priority. The movement is consulted only when there is no
            // related message.
            if (Context.RelatedMessage != null)
            {
                expectedValue = (string)xPath.Evaluate(IE801Paths.ConsigneeTraderTraderid, Context.RelatedMessage, XPathConstants.STRING);

                if (expectedValue == null)
                    expectedValue = string.Empty;
            }
            else if (Context.Movement != null)
            {
                expectedValue = Context.Movement.ConsigneeTraderId;
            }

            // Equals is called on the id from this message, so the comparison is exact and
            // case-sensitive.
            if (!consigneeTraderId.Equals(expectedValue))
            {
                var semanticError = new SemanticError();
                semanticError.RuleName = "BR021";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = IE819Paths.ConsigneeTraderTraderid;
                semanticError.FoundValue = consigneeTraderId;
                semanticError.ExpectedValue = expectedValue;
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// BR022 requires a movement as well as the validation flag. It compares the delivery place
        /// trader id of an IE818 or PL818 message with the one recorded on the movement.
        /// </summary>
        internal void Rule_BR022()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
                return;

            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var movement = Context.Movement;

            var deliveryPlaceTraderIdPath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE818:
                    deliveryPlaceTraderIdPath = IE818Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL818:
                    deliveryPlaceTraderIdPath = PL818Paths.DeliveryPlaceTraderTraderid;
                    break;
            }

            // A missing element gives an empty string here, which then differs from any non-empty
            // id on the movement.
            var deliveryPlaceTraderIdValue = (string)xPath.Evaluate(
                deliveryPlaceTraderIdPath,
                message,
                XPathConstants.STRING);

            // The check applies only when the movement's destination type code is exactly the
            // string "1". For any other destination type, the delivery place is not compared.
            if (movement.DestinationTypeCode == "1" && deliveryPlaceTraderIdValue != movement.DeliveryPlaceTraderId)
            {
                var semanticError = new SemanticError();
                // The rule name written on this error is "BR22", as it stands.
                semanticError.RuleName = "BR22";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = deliveryPlaceTraderIdPath;
                semanticError.FoundValue = deliveryPlaceTraderIdValue;
                semanticError.ExpectedValue = movement.DeliveryPlaceTraderId;
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// BR024: every record unique reference in the IE881 manual closure bodies must occur among
        /// the body record references of the related IE801 message.
        /// </summary>
        public void Rule_IE881_BR024()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            var message = Context.Message;
            var relatedMessage = Context.RelatedMessage;
            var messageType = Context.MessageType;

            var xPath = taxPathFactory.NewXpath();

            var bodies = (NodeList)xPath.Evaluate(IE801Paths.BodyEadEsad, relatedMessage, XPathConstants.NODESET);
            var manualClosureBodies = (NodeList)xPath.Evaluate(IE881Paths.BodyManualClosure, message, XPathConstants.NODESET);
            // The reference of each IE801 body is read with STRING evaluation, so a body without
            // the element contributes an empty string.
            var relatedRecords = bodies.Select(node => (string)xPath.Evaluate(IE801Paths.BodyRecordUniqueReference, node, XPathConstants.STRING));
            for (var i = 0; i < manualClosureBodies.Count; ++i)
            {
                var manualClosureBody = manualClosureBodies[i];
                var manualClosureRecordUniqueReference = (string)xPath.Evaluate(IE881Paths.BodyRecordUniqueReference, manualClosureBody, XPathConstants.STRING);

                // Each manual closure reference is looked up by value. If it is not among the
                // related message's references, one MISSING error is added for that body, naming
                // its zero-based index in the path.
                if (!relatedRecords.Contains(manualClosureRecordUniqueReference))
                {
                    MessageWrapper.AddResult(new SemanticError()
                    {
                        RuleName = "BR024",
                        SemanticErrorCode = SemanticErrorCode.MISSING,
                        FoundValue = manualClosureRecordUniqueReference,
                        Path = $"{IE881Paths.BodyManualClosure}[{i}]/{IE881Paths.BodyRecordUniqueReference}",
                        Message = "W dokumencie e-AD/e-SAD brak numeru identyfikacyjnego pozycji towarowej: '" + manualClosureRecordUniqueReference + "'"
                    });
                }
            }
        }

        /// <summary>
        /// BR025: for each IE881 manual closure body whose record reference matches an IE801 body,
        /// the refused quantity must not exceed that body's quantity.
        /// </summary>
        public void Rule_IE881_BR025()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            var message = Context.Message;
            var relatedMessage = Context.RelatedMessage;

            var xPath = taxPathFactory.NewXpath();

            var relatedMessageBodies = (NodeList)xPath.Evaluate(IE801Paths.BodyEadEsad, relatedMessage, XPathConstants.NODESET);

            // Maps each IE801 body's unique reference to its quantity text. The quantities are
            // parsed only when a matching manual closure body needs them.
            Dictionary<string, string> recordQuantity = new Dictionary<string, string>();

            for (var i = 0; i < relatedMessageBodies.GetLength(); i++)
            {
                var body = relatedMessageBodies.Item(i);

                var bodyUniqueRef = (string)xPath.Evaluate(
                    CommonPaths.BodyRecordUniqueReference,
                    body,
                    XPathConstants.STRING);

                var quantity = (string)xPath.Evaluate(
                    CommonPaths.Quantity,
                    body,
                    XPathConstants.STRING);

                // Dictionary.Add throws if two IE801 bodies share the same unique reference, so
                // the check stops on duplicate references instead of keeping one of them.
                recordQuantity.Add(bodyUniqueRef, quantity);
            }

            var manualClosureBodies = (NodeList)xPath.Evaluate(
                IE881Paths.BodyManualClosure,
                message,
                XPathConstants.NODESET);

            for (var i = 0; i < manualClosureBodies.GetLength(); i++)
            {
                var manualClosureBody = manualClosureBodies.Item(i);

                var manualClosureBodyUniqueRef = (string)xPath.Evaluate(
                    CommonPaths.BodyRecordUniqueReference,
                    manualClosureBody,
                    XPathConstants.STRING);

                // Manual closure bodies whose reference is not in the related message are skipped
                // here. Missing references are reported by BR024, not by this rule.
                if (recordQuantity.ContainsKey(manualClosureBodyUniqueRef))
                {
                    var refusedQuantityNode = (Node)xPath.Evaluate(
                        CommonPaths.RefusedQuantity,
                        manualClosureBody,
                        XPathConstants.NODE);

                    // A refused quantity is optional. Without one there is nothing to compare.
                    if (refusedQuantityNode != null)
                    {
                        var refusedQuantityAsString = refusedQuantityNode.GetTextContent();
                        var quantityAsString = recordQuantity[manualClosureBodyUniqueRef];

                        // Both values are parsed the same way, so the comparison is numeric, not
                        // textual. For example, a refused quantity of "12.5" against a quantity of
                        // "10" is reported, while "9.75" is not.
                        var refusedQuantity = TypeConverter.ParseDecimal(refusedQuantityAsString);
                        var quantity = TypeConverter.ParseDecimal(quantityAsString);

                        if (refusedQuantity > quantity)
                        {
                            MessageWrapper.AddResult(new SemanticError()
                            {
                                RuleName = "BR025",
                                SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                                FoundValue = refusedQuantity.ToString(),
                                Path = $"{IE881Paths.BodyManualClosure}[{i}]/{CommonPaths.RefusedQuantity}",
                                Message = "Ilość odrzucona nie może być większa od ilości ogółem."
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// BR028: when an IE813 message signals a change of destination, at least one of the new
        /// consignee, the delivery place trader or the delivery place customs office must differ
        /// from the movement.
        /// </summary>
        internal void Rule_IE813_BR028()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var movement = Context.Movement;

            // A BOOLEAN evaluation is true when the destination-changed node exists, so the rule
            // applies only to messages that contain that element.
            var destinationChanged = (bool)xPath.Evaluate(
                IE813Paths.DestinationChanged,
                message,
                XPathConstants.BOOLEAN);

            // Each of the three sections below is checked only if it is present. The first present
            // value that differs from the movement ends the method with no error.
            if (destinationChanged)
            {
                var newConsigneeTrader = (bool)xPath.Evaluate(
                    IE813Paths.NewConsigneeTrader,
                    message,
                    XPathConstants.BOOLEAN);

                if (newConsigneeTrader)
                {
                    var value = (string)xPath.Evaluate(
                        IE813Paths.NewConsigneeTraderTraderid,
                        message,
                        XPathConstants.STRING);

                    // string.Equals with two arguments treats two nulls as equal and compares
                    // otherwise by exact value.
                    if (!string.Equals(value, movement.ConsigneeTraderId))
                        return;
                }

                var deliveryPlaceTrader = (bool)xPath.Evaluate(
                    IE813Paths.DeliveryPlaceTrader,
                    message,
                    XPathConstants.BOOLEAN);

                if (deliveryPlaceTrader)
                {
                    var value = (string)xPath.Evaluate(
                        IE813Paths.DeliveryPlaceTraderTraderid,
                        message,
                        XPathConstants.STRING);

                    if (!string.Equals(value, movement.DeliveryPlaceTraderId))
                        return;
                }

                var deliveryPlaceCustomsOffice = (bool)xPath.Evaluate(
                    IE813Paths.DeliveryPlaceCustomsOffice,
                    message,
                    XPathConstants.BOOLEAN);

                if (deliveryPlaceCustomsOffice)
                {
                    var value = (string)xPath.Evaluate(
                        IE813Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                        message,
                        XPathConstants.STRING);

                    if (!string.Equals(value, movement.PlaceOfDeliveryOfficeRefnum))
                        return;
                }

                // The error is reached only when every present section repeats the movement's
                // value, or none of the three is present. For example, a changed destination whose
                // only section is a new consignee equal to the movement's consignee is reported.
                var semanticError = new SemanticError();
                semanticError.RuleName = "BR028";
                semanticError.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                semanticError.Path = IE813Paths.DestinationChanged;
                semanticError.Message = "Przy zmianie miejsca przeznaczenia przynajmniej nowy odbierający lub miejsce dostawy, lub urząd musi się różnić.";
                MessageWrapper.AddResult(semanticError);
            }
        }

        /// <summary>
        /// BR030: of all the splits in a PL825 message, at most one may keep the movement's
        /// consignee together with its delivery place, given either as a trader id or as a customs
        /// office reference.
        /// </summary>
        public void Rule_PL825_BR030()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            // The consignee and delivery values of the movement are read once and then compared
            // with every split.
            var consigneeTraderId = Context.Movement.ConsigneeTraderId;
            var deliveryPlaceTraderId = Context.Movement.DeliveryPlaceTraderId;
            var placeOfDeliveryOfficeRefnum = Context.Movement.PlaceOfDeliveryOfficeRefnum;

            var splitList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);

            // Counts the splits that match. Only whether the count goes past one matters.
            int quantity = 0;

            for (int i = 0; i < splitList.Count; i++)
            {
                var split = splitList[i];

                var newConsigneeTraderTraderId = (string)xPath.Evaluate(
                    PL825Paths.NewConsigneeTraderTraderid,
                    split,
                    XPathConstants.STRING);

                var deliveryPlaceTraderTraderId = (string)xPath.Evaluate(
                    PL825Paths.DeliveryPlaceTraderTraderid,
                    split,
                    XPathConstants.STRING);

                var deliveryPlaceCustomsOfficeReferenceNumber = (string)xPath.Evaluate(
                    PL825Paths.DeliveryPlaceCustomsOfficeReferenceNumber,
                    split,
                    XPathConstants.STRING);

                // Each match requires both sides to be non-blank and equal. A blank value on
                // either side never counts as a match, even when both are blank.
                var consigneeMatch = !string.IsNullOrWhiteSpace(newConsigneeTraderTraderId)
                && !string.IsNullOrWhiteSpace(consigneeTraderId)
                && newConsigneeTraderTraderId == consigneeTraderId;

                var deliveryPlaceMatch = !string.IsNullOrWhiteSpace(deliveryPlaceTraderTraderId)
                && !string.IsNullOrWhiteSpace(deliveryPlaceTraderId)
                && deliveryPlaceTraderTraderId == deliveryPlaceTraderId;

                var officeRefMatch = !string.IsNullOrWhiteSpace(deliveryPlaceCustomsOfficeReferenceNumber)
                && !string.IsNullOrWhiteSpace(placeOfDeliveryOfficeRefnum)
                && deliveryPlaceCustomsOfficeReferenceNumber == placeOfDeliveryOfficeRefnum;

                // A split counts only when the consignee matches and at least one of the delivery
                // place trader or the customs office matches. A split that keeps only the
                // consignee does not count.
                if (consigneeMatch && (deliveryPlaceMatch || officeRefMatch))
                {
                    quantity++;
                    // Scanning stops at the second matching split because the result cannot change
                    // after that.
                    if (quantity > 1)
                        break;
                }
            }

            // A single error is added for the whole split list, pointing at the split details path
            // instead of a particular split.
            if (quantity > 1)
            {
                MessageWrapper.AddResult(new SemanticError()
                {
                    RuleName = "BR030",
                    SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                    Path = PL825Paths.SplitDetailsEad,
                    Message = "Przy podziale, co najwyżej w jednym przemieszczeniu może wystąpić odbiorca z nadrzędnego dokumentu e-AD."
                });
            }
        }
    }
}
