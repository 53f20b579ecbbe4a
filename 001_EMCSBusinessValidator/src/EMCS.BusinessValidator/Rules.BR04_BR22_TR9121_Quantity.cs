/*
 * Validates incoming EMCS XML messages against business rules. Each method reads Context.Message
 * and Context.MessageType, creates its own XPath evaluator from taxPathFactory, and picks element
 * paths mostly by message type. A failed check builds a SemanticError carrying a rule name, an
 * error code and a value location, and passes it to MessageWrapper.AddResult. So a rule can record
 * several results and returns no verdict of its own. Some checks also use shared state: reference
 * data through refDataHelper, looked up for the header DateOfPreparation, and the related movement
 * in Context.Movement. None of the shown methods calls another of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using java.util;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;

namespace EMCS.BusinessValidator
{
    public partial class Rules
    {
        /// <summary>
        /// Checks the header CorrelationIdentifier. Types in the first list below must carry it,
        /// and every other type must not. The whole check is skipped when the sender is judged to
        /// be NDEA. For example, IE702 without the element gets MISSING, while IE801 from a
        /// non-NDEA sender with the element gets NOT_SUPPORTED_HERE.
        /// </summary>
        internal void RuleTR9121()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.newXpath();

            var messageTypeName = Enum.GetName(typeof(MessageType), messageType);
            // Drops the two-letter prefix, so "IE818" yields "818" and the paths become
            // "/IE818/Header/CorrelationIdentifier" and "/IE818/Header/MessageSender". A name with
            // a prefix other than IE, PL or DD leaves both paths null.
            var ieName = messageTypeName.Substring(2);
            string correlationIdPath = null;
            string messageSenderPath = null;

            if (messageTypeName.StartsWith("IE"))
            {
                correlationIdPath = "/IE" + ieName + "/Header/CorrelationIdentifier";
                messageSenderPath = "/IE" + ieName + "/Header/MessageSender";
            }
            else if (messageTypeName.StartsWith("PL"))
            {
                correlationIdPath = "/PL" + ieName + "/Header/CorrelationIdentifier";
                messageSenderPath = "/PL" + ieName + "/Header/MessageSender";
            }
            else if (messageTypeName.StartsWith("DD"))
            {
                correlationIdPath = "/DD" + ieName + "/Header/CorrelationIdentifier";
                messageSenderPath = "/DD" + ieName + "/Header/MessageSender";
            }

            // Defaults to not required, so a type outside the list below is treated as one where
            // the identifier must be absent.
            var fieldRequired = false;

            var isNDEA = false;

            // These types must carry the identifier; IE905 is decided separately further down.
            if (messageType.Equals(MessageType.IE702)
                    || messageType.Equals(MessageType.PL704)
                    || messageType.Equals(MessageType.PL733)
                    || messageType.Equals(MessageType.IE821)
                    || messageType.Equals(MessageType.IE906)
                    || messageType.Equals(MessageType.IE917)
                    || messageType.Equals(MessageType.IE934))
            {
                fieldRequired = true;
            }

            // For these types the sender text is read, and a sender containing "NDEA" switches the
            // check off. The MessageSender element must be present, because its node is used
            // directly.
            if (messageType.Equals(MessageType.IE801)
                || messageType.Equals(MessageType.IE803)
                || messageType.Equals(MessageType.IE807)
                || messageType.Equals(MessageType.IE810)
                || messageType.Equals(MessageType.IE813)
                || messageType.Equals(MessageType.IE818)
                || messageType.Equals(MessageType.PL818)
                || messageType.Equals(MessageType.IE819)
                || messageType.Equals(MessageType.IE829)
                || messageType.Equals(MessageType.IE839)
                || messageType.Equals(MessageType.DD810))
            {
                Node senderNode = (Node)xpath.evaluate(messageSenderPath, message, XPathConstants.NODE);
                string sender = senderNode.getTextContent();
                if (sender.Contains("NDEA"))
                {
                    isNDEA = true;
                }
            }

            // For IE905, IsSenderNDEA decides whether Status is read at all. When it is read, a
            // Status of "X07" makes a present identifier an error, and any other status makes the
            // identifier required.
            if (messageType.Equals(MessageType.IE905))
            {
                if (!IsSenderNDEA())
                {
                    fieldRequired = false;
                }
                else
                {
                    // Sprawdzenie Attributes.status dla IE905
                    Node statusNode = (Node)xpath.evaluate("/IE905/Body/StatusResponse/Attributes/Status", message, XPathConstants.NODE);
                    string status = statusNode.getTextContent();
                    if ("X07".Equals(status))
                    {
                        fieldRequired = false;
                    }
                    else
                    {
                        fieldRequired = true;
                    }

                    // After the status decision the sender is tested again. A sender containing
                    // "NDEA" skips the check below whatever the status gave.
                    Node senderNode = (Node)xpath.evaluate(messageSenderPath, message, XPathConstants.NODE);
                    string sender = senderNode.getTextContent();
                    if (sender.Contains("NDEA"))
                    {
                        isNDEA = true;
                    }
                }
            }

            // For an NDEA sender nothing is reported in either direction.
            if (!isNDEA)
            {
                // A BOOLEAN evaluation of a node path is true when at least one matching node
                // exists, so an empty CorrelationIdentifier element still counts as present.
                bool fieldPresent = (bool)xpath.evaluate(correlationIdPath, message, XPathConstants.BOOLEAN);

                if (fieldRequired)
                {
                    if (!fieldPresent)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("TR9121");
                        error.setErrorCode(SemanticErrorCode.MISSING);
                        error.setValueLocation(correlationIdPath);
                        error.Message = string.Format(ErrorMessage.RequiredField, "Identyfikator korelacji");
                        MessageWrapper.AddResult(error);
                    }
                }
                else
                {
                    if (fieldPresent)
                    {
                        SemanticError error = new SemanticError();
                        error.setRuleName("TR9121");
                        error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                        error.setValueLocation(correlationIdPath);
                        error.Message = string.Format(ErrorMessage.EmcsOnlyField, "Identyfikator korelacji");
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// In an IE818, PL818 or DD818 report, every BodyRecordUniqueReference must differ from the
        /// others, and only the first repeat is reported.
        /// </summary>
        internal void RuleBR04()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.newXpath();

            string bodyRecordUniqueReferencePath = null;

            if (messageType.Equals(MessageType.IE818))
            {
                bodyRecordUniqueReferencePath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport/BodyRecordUniqueReference";
            }
            else if (messageType.Equals(MessageType.PL818))
            {
                bodyRecordUniqueReferencePath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport/BodyRecordUniqueReference";
            }
            // ELBG-610
            else if (messageType.Equals(MessageType.DD818))
            {
                bodyRecordUniqueReferencePath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt/BodyRecordUniqueReference";
            }

            // Any other message type leaves the path null here.
            NodeList BodyRecords = (NodeList)xpath.evaluate(bodyRecordUniqueReferencePath, message, XPathConstants.NODESET);

            // Sprawdzanie czy BodyRecordUniqueReferences nie powtarzają się
            HashMap<string, string> fields = new HashMap<string, string>();
            bool unique = true;
            Node node = null;
            int i;
            // The map key is the reference text, and java.util.HashMap.get returns null for an
            // absent key, which marks a first occurrence. Trace: for "1", "2", "1" the values "1"
            // and "2" are stored. At i = 2 the lookup of "1" is non-null, so the loop stops with
            // node and i still on the repeating record.
            for (i = 0; i < BodyRecords.getLength(); i++)
            {
                node = BodyRecords.item(i);
                if (fields.get(node.getTextContent()) == null)
                    fields.put(node.getTextContent(), node.getTextContent());
                else
                {
                    unique = false;
                    break;
                }
            }

            if (!unique)
            {
                SemanticError error = new SemanticError();
                error.setRuleName("BR04");
                error.setErrorCode(SemanticErrorCode.DUPLICATE_DETECTED);
                if (node != null)
                    error.setFoundValue(node.getTextContent());
                // The location index is the loop counter at the break, e.g. 2 for the third record
                // in the trace above, and the found value is that record's text.
                if (messageType.Equals(MessageType.IE818))
                {
                    error.setValueLocation("/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport[" + i + "]/BodyRecordUniqueReference");
                }
                else if (messageType.Equals(MessageType.PL818))
                {
                    error.setValueLocation("/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport[" + i + "]/BodyRecordUniqueReference");
                }
                // ELBG-610
                else if (messageType.Equals(MessageType.DD818))
                {
                    error.setValueLocation("/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt[" + i + "]/BodyRecordUniqueReference");
                }

                MessageWrapper.AddResult(error);
            }
        }

        ///<summary>
        /// Data dostawy nie może być z przyszłości
        ///</summary>
        internal void RuleBR07()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.newXpath();

            // Any message type other than IE818 takes the PL818 path.
            var dateOfArrivalOfExciseProductsPath = messageType.Equals(MessageType.IE818) ? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/DateOfArrivalOfExciseProducts" : "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/DateOfArrivalOfExciseProducts";


            Node DateOfArrivalOfExciseProductsNode = (Node)xpath.evaluate(dateOfArrivalOfExciseProductsPath, message, XPathConstants.NODE);

            // The date is parsed at local midnight. An arrival dated today is therefore before now
            // and passes, while tomorrow is after now and is reported. A missing node or
            // unparsable text makes this line throw before any result is added.
            Date dateOfArrivalOfExciseProducts = new SimpleDateFormat("yyyy-MM-dd").parse(DateOfArrivalOfExciseProductsNode.getTextContent());

            Date now = new Date();

            if (dateOfArrivalOfExciseProducts.after(now))
            {
                SemanticError error = new SemanticError();
                error.setRuleName("BR07");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(dateOfArrivalOfExciseProductsPath);
                error.setFoundValue(dateOfArrivalOfExciseProducts.ToString());
                // The expected text holds the moment of the comparison, so it differs on every
                // run.
                error.setExpectedValue(" <= " + now);

                MessageWrapper.AddResult(error);

            }
        }

        // BR16 - Sprawdza kod rodzaju transportu, gdy na dokumencie PL-EAD nie podano miejsca dostawy
        internal void RuleBR16()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.newXpath();

            var rootPath = "/PL815/Body/SubmittedDraftOfEaad/DeliveryPlaceTrader";
            // The rule applies only when the PL815 draft has no DeliveryPlaceTrader element. The
            // BOOLEAN evaluation is true as soon as that element exists.
            var isDeliveryPlaceTraderEAD = (bool)xpath.evaluate(rootPath, message, XPathConstants.BOOLEAN);

            if (!isDeliveryPlaceTraderEAD)
            {
                var path = "/PL815/Body/SubmittedDraftOfEaad//ExciseProductCode";

                NodeList Nodes = (NodeList)xpath.evaluate(rootPath, message, XPathConstants.NODESET);

                List<string> ExciseProductCodesList = new List<string>();

                for (int i = 0; i < Nodes.getLength(); i++)
                    ExciseProductCodesList.Add(Nodes.item(i).getTextContent().Trim());

                var path1 = "/PL815/Body/SubmittedDraftOfEaad/TransportMode/TransportModeCode";
                var path2 = "/PL815/Body/SubmittedDraftOfEaad/ConsignorTrader/TraderExciseNumber";
                var path3 = "/PL815/Header/DateOfPreparation";

                // A STRING evaluation returns empty text for a missing element. Empty text matches
                // none of the accepted codes, so a missing TransportModeCode is reported as an
                // incorrect value.
                string transportModelCode = (string)xpath.evaluate(path1, message, XPathConstants.STRING);
                string traderExciseNumber = (string)xpath.evaluate(path2, message, XPathConstants.STRING);
                string strDateOfPreparation = (string)xpath.evaluate(path3, message, XPathConstants.STRING);

                // The header date is parsed before the code test. An absent or unparsable
                // DateOfPreparation therefore throws and stops the rule before any transport mode
                // error.
                Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").parse(strDateOfPreparation);
                //ELBG - 610
                if (!(transportModelCode.Equals("10")) && !(transportModelCode.Equals("1")) && !(transportModelCode.Equals("18")))
                {
                    // Only the exact strings "10", "1" and "18" pass; "01" or " 1" would be
                    // reported, since no trimming or numeric comparison is done.
                    SemanticError error = new SemanticError();
                    error.setRuleName("BR16");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    error.setValueLocation(path1);
                    error.setFoundValue(transportModelCode);
                    MessageWrapper.AddResult(error);
                }
            }
        }

        // BR 18
        // ELBG - 610
        // Sprawdza poprawność kodu rodzaju opakowań
        internal void RuleBR18()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.newXpath();

            var path = "";
            var path2 = "";

            // Only PL815, DD815 and DD815B set paths. The PL815 path uses // and so gathers
            // KindOfPackages at any depth under the draft, while the DD paths name the Package
            // element directly.
            if (messageType.Equals(MessageType.PL815))
            {
                path = "/PL815/Body/SubmittedDraftOfEaad//KindOfPackages";
                path2 = "/PL815/Header/DateOfPreparation";
            }
            // ELBG - 610
            else if (messageType.Equals(MessageType.DD815))
            {
                path = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD/Package/KindOfPackages";
                path2 = "/DD815/Header/DateOfPreparation";
            }
            // ELBG - 610 DD815B
            else if (messageType.Equals(MessageType.DD815B))
            {
                path = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/Package/KindOfPackages";
                path2 = "/DD815B/Header/DateOfPreparation";
            }

            NodeList kindOfPackages = (NodeList)xpath.evaluate(path, message, XPathConstants.NODESET);
            string strDateOfPreparation = (string)xpath.evaluate(path2, message, XPathConstants.STRING);

            // The preparation date fixes which reference entries apply, so a packaging code passes
            // only if reference data holds an entry for it on that date.
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").parse(strDateOfPreparation);
            for (int i = 0; i < kindOfPackages.getLength(); i++)
            {
                string kindOfPackagesCode = kindOfPackages.item(i).getTextContent();

                // A null lookup result counts as an invalid code. Each failing package gets its
                // own error, so two bad packages give two results.
                RefePackaging refePackaging = refDataHelper.getRefePackaging(kindOfPackagesCode, dateOfPreparation);
                if (refePackaging == null)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("BR18");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    error.setValueLocation(path + "/[" + i + "]");
                    error.setFoundValue(kindOfPackagesCode);
                    error.Message = string.Format(ErrorMessage.InvalidDictionaryValue, "Kod rodzaju opakowań");
                    MessageWrapper.AddResult(error);
                }
            }
        }

        // Miejsce dostawy
        // Sprawdza, czy jeśli (IE818.Body.AcceptedOrRejectedReportOfReceiptExport.ReportOfReceiptExport.DestinationType == 1)
        // to IE818.Body.AcceptedOrRejectedReportOfReceiptExport.DeliveryPlaceTrader.Traderid == IE815.Body.SubmittedDraftOfEad.DeliveryPlaceTrader.Traderid
        internal void RuleBR22()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var deliveryPlaceTraderIdFromPLEADXpath = "";
            var xpath = taxPathFactory.newXpath();
            var movement = Context.Movement;

            // Without validation against the related message and movement the rule records
            // nothing; the movement is used only after this point.
            if (!Context.ValidateWithRelatedMessageAndMovement)
                return;

            if (messageType.Equals(MessageType.IE818))
            {
                deliveryPlaceTraderIdFromPLEADXpath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/Traderid";
            }
            // ELBG - 610
            else if (messageType.Equals(MessageType.PL818))
            {
                deliveryPlaceTraderIdFromPLEADXpath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/Traderid";
            }

            // A missing Traderid evaluates to empty text, which then takes part in the comparison
            // below.
            string deliveryPlaceTraderIdFromPLEAD = (string)xpath.evaluate(deliveryPlaceTraderIdFromPLEADXpath,
                message,
                XPathConstants.STRING);

            // C# string inequality compares values. A mismatch is reported only when the
            // movement's destination type code is "1". For example, Traderid "A" against movement
            // "B" is an error with code "1" and passes with code "2".
            if (movement.DestinationTypeCode == "1" && deliveryPlaceTraderIdFromPLEAD != movement.DeliveryPlaceTraderId)
            {
                SemanticError error = new SemanticError();
                error.setRuleName("BR22");
                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                error.setValueLocation(deliveryPlaceTraderIdFromPLEADXpath);
                error.setFoundValue(deliveryPlaceTraderIdFromPLEAD);
                error.setExpectedValue(movement.DeliveryPlaceTraderId);
                MessageWrapper.AddResult(error);
            }
        }

        ///<summary>
        /// Ilość wyrobu > 0
        ///</summary>
        internal void RulePL_Quantity()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.newXpath();

            var path = "";
            // Each type matches at most one of these tests, since messageType holds a single
            // value. A type outside them leaves the path empty.
            if (messageType.Equals(MessageType.PL815))
                path = "/PL815/Body/SubmittedDraftOfEAD/BodyEad/Quantity";
            if (messageType.Equals(MessageType.PL814))
                path = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad/Quantity";
            // ELBG - 610
            if (messageType.Equals(MessageType.PL825))
                path = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad/Quantity";
            // ELBG - 610 DD
            if (messageType.Equals(MessageType.DD815))
                path = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD/Quantity";
            // ELBG - 610 DD815B
            if (messageType.Equals(MessageType.DD815B))
                path = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD/Quantity";

            NodeList Nodes = (NodeList)xpath.evaluate(path, message, XPathConstants.NODESET);
            for (int i = 0; i < Nodes.getLength(); i++)
            {
                Node node = Nodes.item(i);
                string strQuantity = node.getTextContent();

                // Only an exact decimal zero is reported, so "0", "0.0" and "0.000" are all
                // caught.
                decimal quantity = TypeConverter.ParseDecimal(strQuantity);
                if (quantity == 0)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_Quantity");
                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                    // The location appends the loop index i to the shared path, one error per zero
                    // quantity.
                    error.setValueLocation(path + "[" + i + "]");
                    error.setFoundValue(strQuantity);
                    error.Message = string.Format(ErrorMessage.ValueCantBeZero, "Ilość");
                    MessageWrapper.AddResult(error);
                }
            }
        }

        ///<summary>
        /// Ilość wyrobu w dodatkowej jednostce miary (ilość litrów)
        ///</summary>
        internal void RulePL_AdditionalQuantity()
        {
            // For each product record, reference data decides whether AdditionalQuantity must be
            // absent, must be present and non-zero, or, for T002, may appear but then must not be
            // zero. Missing, unexpected, zero and unparsable values each get their own result.
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.newXpath();
            string rootPath = "";
            string path2 = "";
            // Stays null except for PL818, where product data comes from the movement rather than
            // from the message.
            List<MovementProduct> products = null;

            if (messageType.Equals(MessageType.PL815))
            {
                rootPath = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
                path2 = "/PL815/Header/DateOfPreparation";
            }
            // ELBG - 610
            if (messageType.Equals(MessageType.PL814))
            {
                rootPath = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
                path2 = "/PL814/Header/DateOfPreparation";
            }
            // ELBG - 610
            if (messageType.Equals(MessageType.PL825))
            {
                rootPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
                path2 = "/PL825/Header/DateOfPreparation";
            }
            if (messageType.Equals(MessageType.PL818))
            {
                rootPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptSupplement/BodyReportOfReceiptSupplement";
                path2 = "/PL818/Header/DateOfPreparation";

                var movement = this.Context.Movement;
                // PL818 needs Context.Movement to be a PL818Movement. Anything else throws
                // ArgumentNullException before any record is checked.
                if (movement == null || !(movement is PL818Movement))
                {
                    throw new ArgumentNullException("Wymagane dane przemieszczenia wraz z danymi o produktach!");
                }
                products = ((PL818Movement)movement).Products;
            }
            if (messageType.Equals(MessageType.DD815))
            {
                rootPath = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
                path2 = "/DD815/Header/DateOfPreparation";
            }
            if (messageType.Equals(MessageType.DD815B))
            {
                rootPath = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
                path2 = "/DD815B/Header/DateOfPreparation";
            }

            // For PL818 each node is a receipt supplement record; for the other types each is a
            // product body of the draft.
            NodeList BodyEADs = (NodeList)xpath.evaluate(rootPath, message, XPathConstants.NODESET);
            string strDateOfPreparation = (string)xpath.evaluate(path2, message, XPathConstants.STRING);

            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").parse(strDateOfPreparation);

            for (int i = 0; i < BodyEADs.getLength(); i++)
            {
                Node node = BodyEADs.item(i);
                string exciseProductCode, density, notColouredAndMarkedFuelOils, fuelType;
                // The zero-rated flag defaults to "0" and is read from the message only for PL818.
                string zeroRatedExciseTax = "0";
                notColouredAndMarkedFuelOils = (string)xpath.evaluate("NotColouredAndMarkedFuelOils", node, XPathConstants.STRING);
                fuelType = (string)xpath.evaluate("FuelType", node, XPathConstants.STRING);
                if (messageType.Equals(MessageType.PL818))
                {
                    // Links the supplement record to a movement product by its
                    // BodyRecordUniqueReference.
                    var bodyRecordUniqueReference = (string)xpath.evaluate("BodyRecordUniqueReference", node, XPathConstants.STRING);
                    var movementProduct = products.FirstOrDefault(p => bodyRecordUniqueReference.Equals(p.BodyRecordUniqueReference));
                    // An unmatched reference ends the whole method, so records after it are not
                    // checked at all.
                    if (movementProduct == null)
                    {
                        PL818_AddBodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference);

                        return;
                    }
                    //Ten błąd akurat będzie zgłoszony przez PL818_AddBodyUniqueReferenceNumberSemanticError;

                    exciseProductCode = movementProduct.ExciseProductCode;
                    // For PL818 the excise product code and density come from the matched movement
                    // product, not from the message.
                    density = movementProduct.Density;
                    // ZeroRatedExciseTax is read only when the element exists; otherwise the value
                    // stays "0".
                    zeroRatedExciseTax = (bool)xpath.evaluate("ZeroRatedExciseTax", node, XPathConstants.BOOLEAN) ? (string)xpath.evaluate("ZeroRatedExciseTax", node, XPathConstants.STRING) : "0";
                }
                else
                {
                    exciseProductCode = (string)xpath.evaluate("ExciseProductCode", node, XPathConstants.STRING);
                    density = (string)xpath.evaluate("Density", node, XPathConstants.STRING);
                }

                // The lookup is dated by the preparation date, and a null result means the code is
                // unknown on that date.
                RefeProd refeProd = refDataHelper.getRefeProd(exciseProductCode, dateOfPreparation);
                if (refeProd == null)
                {
                    SemanticError error = new SemanticError();
                    error.setRuleName("PL_AdditionalQuantity");
                    error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);

                    if (messageType.Equals(MessageType.PL818))
                    {
                        // For PL818 the location is the bare element name, because the code came
                        // from the movement rather than from a path in this message.
                        error.setValueLocation("ExciseProductCode");
                    }
                    else
                    {
                        error.setValueLocation(rootPath + "[" + i + "]/ExciseProductCode");
                    }
                    error.setFoundValue(exciseProductCode);
                    error.Message = string.Format(ErrorMessage.InexistentProduct, exciseProductCode);
                    MessageWrapper.AddResult(error);

                }
                else
                {
                    //Dla T002 element AdditionalQuantity, jeśli występuje, musi mieć wartość !=0
                    if (exciseProductCode == "T002")
                    {
                        // For T002 the element is optional and is checked only when present.
                        bool additionalQuantityExists = (bool)xpath.evaluate("AdditionalQuantity", node, XPathConstants.BOOLEAN);
                        if (additionalQuantityExists)
                        {
                            string strAdditionalQuantity = (string)xpath.evaluate("AdditionalQuantity", node, XPathConstants.STRING);
                            try
                            {
                                // A value that fails to parse is caught below and reported as
                                // incorrect without a message text. A parsed zero gets the
                                // ValueCantBeZero message.
                                decimal additionalQuantity = TypeConverter.ParseDecimal(strAdditionalQuantity);
                                if (additionalQuantity == 0)
                                {
                                    SemanticError error = new SemanticError();
                                    error.setRuleName("PL_AdditionalQuantity");
                                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                                    error.setValueLocation(rootPath + "[" + i + "]/AdditionalQuantity");
                                    error.setFoundValue(strAdditionalQuantity);
                                    error.Message = string.Format(ErrorMessage.ValueCantBeZero, "Ilość wyrobu w dodatkowej jednostce miary");
                                    MessageWrapper.AddResult(error);
                                }
                            }
                            catch (Exception)
                            {
                                SemanticError error = new SemanticError();
                                error.setRuleName("PL_AdditionalQuantity");
                                error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                                error.setValueLocation(rootPath + "[" + i + "]/AdditionalQuantity");
                                error.setFoundValue(strAdditionalQuantity);
                                MessageWrapper.AddResult(error);
                            }
                        }
                    }
                    else
                    {
                        // Existence is read before the applicability decision so that both
                        // branches below can use it.
                        bool additionalQuantityExists = (bool)xpath.evaluate("AdditionalQuantity", node, XPathConstants.BOOLEAN);

                        // Applicability comes from the product's reference entry, given density,
                        // the not-coloured fuel oil marker, fuel type and the zero-rated flag. A
                        // value of 0 means the element must be absent; any other value means it
                        // must be present and non-zero.
                        if (refeProd.getAdditionalQuantityApplic(density, notColouredAndMarkedFuelOils, fuelType, zeroRatedExciseTax).intValue() == 0) //NIE dotyczy
                        {
                            if (additionalQuantityExists)
                            {
                                SemanticError error = new SemanticError();
                                error.setRuleName("PL_AdditionalQuantity");
                                error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                                error.setValueLocation(rootPath + "[" + i + "]/AdditionalQuantity");
                                error.Message = string.Format(ErrorMessage.UnsupportedFieldForProduct, "Ilość wyrobu w dodatkowej jednostce miary", exciseProductCode);
                                MessageWrapper.AddResult(error);
                            }
                        }
                        else
                        {
                            // A required element that is absent gives MISSING, and no value check
                            // follows.
                            if (!additionalQuantityExists)
                            {
                                SemanticError error = new SemanticError();
                                error.setRuleName("PL_AdditionalQuantity");
                                error.setErrorCode(SemanticErrorCode.MISSING);
                                error.setValueLocation(rootPath + "[" + i + "]/AdditionalQuantity");
                                error.Message = string.Format(ErrorMessage.RequiredFieldForProduct, "Ilość wyrobu w dodatkowej jednostce miary", exciseProductCode);
                                MessageWrapper.AddResult(error);
                            }
                            else
                            {
                                string strAdditionalQuantity = (string)xpath.evaluate("AdditionalQuantity", node, XPathConstants.STRING);
                                try
                                {
                                    // Same handling as the T002 branch: zero is reported with a
                                    // message, and a parse failure is reported by the catch
                                    // without one.
                                    decimal additionalQuantity = TypeConverter.ParseDecimal(strAdditionalQuantity);
                                    if (additionalQuantity == 0)
                                    {
                                        SemanticError error = new SemanticError();
                                        error.setRuleName("PL_AdditionalQuantity");
                                        error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                                        error.setValueLocation(rootPath + "[" + i + "]/AdditionalQuantity");
                                        error.setFoundValue(strAdditionalQuantity);
                                        error.Message = string.Format(ErrorMessage.ValueCantBeZero, "Ilość wyrobu w dodatkowej jednostce miary");
                                        MessageWrapper.AddResult(error);
                                    }
                                }
                                catch (Exception)
                                {
                                    SemanticError error = new SemanticError();
                                    error.setRuleName("PL_AdditionalQuantity");
                                    error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
                                    error.setValueLocation(rootPath + "[" + i + "]/AdditionalQuantity");
                                    error.setFoundValue(strAdditionalQuantity);
                                    MessageWrapper.AddResult(error);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
