/*
 * Validates Polish excise messages item by item against reference product data and related
 * movement data, and adds a SemanticError to MessageWrapper for each breach. Most rules read the
 * message from Context, build a fresh XPath evaluator, parse the preparation date once, and then
 * walk the product nodes. For each product, the reference product valid on that date is looked up,
 * and a shared item check is called with a 1-based XPath location string. Rules that compare
 * against an earlier message or a movement return early when
 * Context.ValidateWithRelatedMessageAndMovement is off. The remaining rules compare sender,
 * submitter and guarantor identifiers within a single message.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;
using System.Linq;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        #region Implementation

        #region PL_NotColouredAndMarkedFuelOils
        /// <summary>
        /// Checks the not-coloured-and-marked fuel oil fields on each product of a PL814 or PL815
        /// draft. Each item takes its CN code and density from its own node, and the zero-rated tax
        /// flag is always "0".
        /// </summary>
        internal void RulePL_NotColouredAndMarkedFuelOils()
        {
            var msg = Context.Message;
            var msgType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            string path = string.Empty;

            // Only PL814 and PL815 set a product path here; any other message type leaves path as
            // the empty string.
            switch (msgType)
            {
                case MessageType.PL814:
                    path = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    path = PL815Paths.BodyEadEsad;
                    break;
            }

            // The preparation date is read once per message, so every item is checked against
            // reference data valid on that same date.
            var dateString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, msg, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);
            NodeList list = (NodeList)xPath.Evaluate(path, msg, XPathConstants.NODESET);

            for (int i = 0; i < list.GetLength(); i++)
            {
                Node item = list.Item(i);
                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                string cnCode = (string)xPath.Evaluate(CommonPaths.CnCode, item, XPathConstants.STRING);
                string density = (string)xPath.Evaluate(CommonPaths.Density, item, XPathConstants.STRING);
                var refeProd = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                // XPath positions start at 1, so for i = 0 the location passed on is "<path>[1]/",
                // which points at the first product.
                RulePL_NotColouredAndMarkedFuelOils_ItemCheck(xPath, item, refeProd, $"{path}[{i + 1}]/", exciseProductCode, cnCode, density, "0");
            }
        }

        /// <summary>
        /// Runs the same fuel oil check on report-of-receipt supplement items in a PL818. The CN
        /// code and density come from the stored movement product, not from the message.
        /// </summary>
        internal void RulePL_PL818_NotColouredAndMarkedFuelOils()
        {
            // A movement is required because every supplement item is resolved against the
            // movement's products by unique reference number.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null) return;

            var msg = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var movementProducts = (Context.Movement as PL818Movement).Products;

            var dateString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, msg, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);

            // As a BOOLEAN, the supplement expression is true when it selects at least one node,
            // so messages without a supplement produce no checks.
            if ((bool)xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, msg, XPathConstants.BOOLEAN))
            {
                var productList = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, msg, XPathConstants.NODESET);
                for (int i = 0; i < productList.GetLength(); i++)
                {
                    var item = productList.Item(i);
                    string path = $"{PL818Paths.BodyReportOfReceiptSupplement}[{i + 1}]/";

                    var bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, item, XPathConstants.STRING);
                    // An item is matched to the movement product whose BodyUniqueReferenceNumber
                    // is equal, and the first match wins when several share a number.
                    var product = movementProducts.FirstOrDefault(a => a.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                    if (product == null)
                    {
                        AddError_PL818_BodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference, path);
                        // An unmatched reference records one error and ends the rule, so the items
                        // after it are not checked at all.
                        return;
                    }

                    var exciseProductCode = product.ExciseProductCode;
                    // The ZeroRatedExciseTax text is used when its expression evaluates to true;
                    // otherwise "0" is passed, the same default the draft rules use.
                    var zeroRatedExciseTax = (bool)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, item, XPathConstants.BOOLEAN) ? (string)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, item, XPathConstants.STRING) : "0";
                    var refeProd = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                    RulePL_NotColouredAndMarkedFuelOils_ItemCheck(xPath, item, refeProd, path, exciseProductCode, product.CnCode, product.Density, zeroRatedExciseTax);
                }
            }
        }

        /// <summary>
        /// Applies the fuel oil check to the products of every split detail in a PL825. Products
        /// are found relative to each split detail node.
        /// </summary>
        internal void RulePL_PL825_NotColouredAndMarkedFuelOils()
        {
            var msg = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var dateString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, msg, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);

            var splitDetails = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, msg, XPathConstants.NODESET);

            for (int j = 0; j < splitDetails.Count; j++)
            {
                Node detailsItem = splitDetails.Item(j);
                var list = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, detailsItem, XPathConstants.NODESET);

                for (int i = 0; i < list.GetLength(); i++)
                {
                    Node item = list.Item(i);
                    string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                    string cnCode = (string)xPath.Evaluate(CommonPaths.CnCode, item, XPathConstants.STRING);
                    string density = (string)xPath.Evaluate(CommonPaths.Density, item, XPathConstants.STRING);
                    var refeProd = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                    // The location nests both 1-based positions; for example, the third product of
                    // the second split becomes "<SplitDetailsEad>[2]/<BodyEad>[3]/".
                    RulePL_NotColouredAndMarkedFuelOils_ItemCheck(xPath, item, refeProd, $"{PL825Paths.SplitDetailsEad}[{j + 1}]/{PL825Paths.BodyEad}[{i + 1}]/", exciseProductCode, cnCode, density, "0");
                }
            }
        }
        #endregion PL_NotColouredAndMarkedFuelOils

        #region PL_Quantity
        /// <summary>
        /// Runs the quantity check over all products of a PL814 or PL815 at once. The helper
        /// receives the whole node list and the unindexed product path.
        /// </summary>
        internal void RulePL_Quantity()
        {
            var msg = Context.Message;
            var msgType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            string productPath = string.Empty;

            switch (msgType)
            {
                case MessageType.PL814:
                    productPath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    productPath = PL815Paths.BodyEadEsad;
                    break;
            }

            var list = (NodeList)xPath.Evaluate(productPath, msg, XPathConstants.NODESET);
            RulePL_Quantity_ItemsCheck(xPath, list, productPath);
        }
        #endregion PL_Quantity

        #region PL_QuantityOfDisposableDevices
        /// <summary>
        /// Checks the disposable device quantity on each product of a PL814 or PL815. The reference
        /// product is looked up per item for the preparation date, and the zero-rated flag is "0".
        /// </summary>
        internal void RulePL_QuantityOfDisposableDevices()
        {
            var msg = Context.Message;
            var msgType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            string productPath = string.Empty;

            switch (msgType)
            {
                case MessageType.PL814:
                    productPath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    productPath = PL815Paths.BodyEadEsad;
                    break;
            }

            var dateString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, msg, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);
            var list = (NodeList)xPath.Evaluate(productPath, msg, XPathConstants.NODESET);

            for (int i = 0; i < list.GetLength(); i++)
            {
                Node item = list.Item(i);
                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                var refeProd = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                RulePL_QuantityOfDisposableDevices_ItemCheck(xPath, item, refeProd, $"{productPath}[{i + 1}]/", exciseProductCode, "0");
            }
        }
        #endregion PL_QuantityOfDisposableDevices

        #region PL_PL825
        #region PL_Quantity
        /// <summary>
        /// Runs the quantity check separately for each PL825 split detail. Each call gets the
        /// split's products and a base path that includes the split's 1-based position.
        /// </summary>
        internal void RulePL_PL825_Quantity()
        {
            var msg = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var NodeList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, msg, XPathConstants.NODESET);

            for (int j = 0; j < NodeList.Count; j++)
            {
                Node detailsItem = NodeList.Item(j);
                var list = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, detailsItem, XPathConstants.NODESET);
                RulePL_Quantity_ItemsCheck(xPath, list, $"{PL825Paths.SplitDetailsEad}[{j + 1}]/{PL825Paths.BodyEad}");
            }
        }
        #endregion PL_Quantity

        #region PL_PL825_PrimaryEADExciseProducts
        /// <summary>
        /// Requires every product of the PL825 movement to have excise product category "E", "N" or
        /// "O". Each product outside those categories adds its own error with the found category.
        /// </summary>
        internal void RulePL_PL825_PrimaryEADExciseProducts()
        {
            // A movement is required because the categories are read from the movement, not from
            // the message.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null) return;

            var movement = (PL825Movement)Context.Movement;
            foreach (var movementProduct in movement.Products)
            {
                if (movementProduct.ExciseProductCategory != "E" &&
                    movementProduct.ExciseProductCategory != "N" &&
                    movementProduct.ExciseProductCategory != "O")
                {
                    var error = new SemanticError();
                    error.RuleName = "RulePL_PrimaryEADExciseProducts";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.FoundValue = movementProduct.ExciseProductCategory;
                    // The rule name doubles as the web message key, and the found category is
                    // passed in as the message argument.
                    error.Message = new WebMessage().GetWebMessage("RulePL_PrimaryEADExciseProducts", null, movementProduct.ExciseProductCategory);
                    MessageWrapper.AddResult(error);
                }
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Checks each product of a PL816 against the IE801 held as the related message and then
        /// runs the whole set of product item checks. Items are paired with IE801 items through the
        /// body record unique reference.
        /// </summary>
        internal void RulePL_PL816_Products()
        {
            // Only the related-message switch is tested here; the related message itself supplies
            // the IE801 products.
            if (!Context.ValidateWithRelatedMessageAndMovement) return;

            var msg = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var relatedMsg = Context.RelatedMessage;

            // A BOOLEAN evaluation of the product path is true only when the message has at least
            // one product node, so an empty body skips the rule.
            if ((bool)xPath.Evaluate(PL816Paths.BodyEsad, msg, XPathConstants.BOOLEAN))
            {
                var dateString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, msg, XPathConstants.STRING);
                var dateOfPreparation =  new SimpleDateFormat("yyyy-MM-dd").Parse(dateString);

                NodeList productList = (NodeList)xPath.Evaluate(PL816Paths.BodyEsad, msg, XPathConstants.NODESET);
                // Each IE801 product is projected to its reference, code, density and CN code.
                // Because Select is deferred, every FirstOrDefault below runs these XPath
                // evaluations again over the related items, stopping at the first match.
                var relatedProductList = ((NodeList)xPath.Evaluate(IE801Paths.BodyEadEsad, relatedMsg, XPathConstants.NODESET))
                    .Cast<Node>()
                    .Select(x => new
                    {
                        BodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, x, XPathConstants.STRING),
                        ExciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, x, XPathConstants.STRING),
                        Density = (string)xPath.Evaluate(CommonPaths.Density, x, XPathConstants.STRING),
                        CnCode = (string)xPath.Evaluate(CommonPaths.CnCode, x, XPathConstants.STRING)
                    });

                string path;
                for (int i = 0; i < productList.GetLength(); i++)
                {
                    Node item = productList.Item(i);
                    path = $"{PL816Paths.BodyEsad}[{i + 1}]/";

                    var bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, item, XPathConstants.STRING);
                    string notColouredRedAndMarkedFuelOils = (string)xPath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, item, XPathConstants.STRING);
                    string notColouredBlueAndMarkedFuelOils = (string)xPath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, item, XPathConstants.STRING);
                    string fuelType = (string)xPath.Evaluate(CommonPaths.FuelType, item, XPathConstants.STRING);
                    string fiscalMarkUsedFlag = (string)xPath.Evaluate(CommonPaths.FiscalMarkUsedFlag, item, XPathConstants.STRING);
                    string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                    var zeroRatedExciseTax = (bool)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, item, XPathConstants.BOOLEAN) ? (string)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, item, XPathConstants.STRING) : "0";

                    // String equality on the reference pairs the PL816 item with the first IE801
                    // item that has the same value.
                    var relatedProduct = relatedProductList.FirstOrDefault(a => a.BodyRecordUniqueReference == bodyRecordUniqueReference);
                    if (relatedProduct == null)
                    {
                        // The error points at the item's own reference field. The Polish message
                        // states that the value does not match the document that started the
                        // movement.
                        var error = new SemanticError()
                        {
                            RuleName = "PL_PL816_Products_IsBodyRecordUniqueReferenceValid",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Path = path + CommonPaths.BodyRecordUniqueReference,
                            FoundValue = bodyRecordUniqueReference,
                            Message = $"Wartość \"{bodyRecordUniqueReference}\" w polu \"Numer identyfikacyjny w pozycji towarowej\" nie jest zgodny z dokumentem inicjującym przemieszczenie."
                        };
                        MessageWrapper.AddResult(error);
                        // Returning here leaves the remaining items of the message unchecked once
                        // one reference fails to match.
                        return;
                    }

                    // Products with code "S600" skip every item check below, but only after their
                    // reference has been matched.
                    if (exciseProductCode == "S600") continue;

                    var refeProd = refDataHelper.GetRefeProd(exciseProductCode, dateOfPreparation);
                    // The checks run in a fixed order, and each adds its own results. Density and
                    // CN code come from the matched IE801 item, while the fuel and marking fields
                    // come from the PL816 item.
                    RulePL_AdditionalQuantity_ItemCheck(xPath, item, refeProd, path, exciseProductCode,             
                        relatedProduct.Density, notColouredRedAndMarkedFuelOils, notColouredBlueAndMarkedFuelOils,
                        fuelType, zeroRatedExciseTax);
                    RulePL_AlcoholicStrengthByVolumeInPercentage_ItemCheck(xPath, item, refeProd, path, exciseProductCode, zeroRatedExciseTax);
                    RulePL_BiofuelContentMeetsQualityRequirements_ItemCheck(xPath, item, refeProd, path, exciseProductCode, relatedProduct.CnCode, zeroRatedExciseTax);
                    RulePL_DegreePlato_ItemCheck(xPath, item, refeProd, path, exciseProductCode, zeroRatedExciseTax);
                    RulePL_FiscalMark_ItemCheck(xPath, item, refeProd, path, exciseProductCode, zeroRatedExciseTax);
                    RulePL_FuelType_ItemCheck(xPath, item, refeProd, path, exciseProductCode, zeroRatedExciseTax);
                    RulePL_MaxRetailPrice_ItemCheck(xPath, item, refeProd, path, exciseProductCode, fiscalMarkUsedFlag, zeroRatedExciseTax);
                    RulePL_NotColouredAndMarkedFuelOils_ItemCheck(xPath, item, refeProd, path, exciseProductCode, relatedProduct.CnCode, relatedProduct.Density, zeroRatedExciseTax);
                    // The size-of-producer check takes no reference product, unlike the other
                    // checks here.
                    RulePL_SizeOfProducer_ItemCheck(xPath, item, path, zeroRatedExciseTax);
                }
            }
        }

        /// <summary>
        /// Requires the message sender to be identical to the requesting economic operator in a
        /// PL705, using case-sensitive ordinal string equality.
        /// </summary>
        internal void RulePL_PL705_RequestingEconomicOperator()
        {
            var msg = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var messageSender = (string)xPath.Evaluate(CommonPaths.MessageSender, msg, XPathConstants.STRING);
            var requestingEconomicOperator = (string)xPath.Evaluate(PL705Paths.RequestingEconomicOperator, msg, XPathConstants.STRING);

            // A mismatch records two errors with the same rule name, one for each path, so both
            // fields are flagged.
            if (!(messageSender.Equals(requestingEconomicOperator)))
            {
                var error = new SemanticError();
                error.RuleName = "PL_RequestingEconomicOperator";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = CommonPaths.MessageSender;
                MessageWrapper.AddResult(error);

                error = new SemanticError();
                error.RuleName = "PL_RequestingEconomicOperator";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = PL705Paths.RequestingEconomicOperator;
                MessageWrapper.AddResult(error);
            }
        }

        #region PL_Sender
        /// <summary>
        /// Chooses a sender check by message type. Consignor-side types compare against the
        /// consignor, receipt-side types against the consignee, and IE837 and IE871 use their
        /// submitter type field.
        /// </summary>
        public void RulePL_Sender()
        {
            switch (Context.MessageType)
            {
                case MessageType.PL809:
                case MessageType.IE810:
                case MessageType.PL812:
                case MessageType.PL825:
                    RulePL_Sender_ConsignorCheck(CommonPaths.MessageSender);
                    break;

                case MessageType.PL814:
                    // PL814 and PL815 share one check but pass their own paths for origin type,
                    // consignor excise number and tax warehouse reference.
                    RulePL_PL814_PL815_Sender_ItemCheck(CommonPaths.MessageSender,
                        PL814Paths.OriginTypeCode, PL814Paths.ConsignorTraderTraderExciseNumber, PL814Paths.PlaceOfDispatchTraderReferenceOfTaxWarehouse);
                    break;
                case MessageType.PL815:
                    RulePL_PL814_PL815_Sender_ItemCheck(CommonPaths.MessageSender,
                        PL815Paths.OriginTypeCode, PL815Paths.ConsignorTraderTraderExciseNumber, PL815Paths.PlaceOfDispatchTraderReferenceOfTaxWarehouse);
                    break;

                case MessageType.PL816:
                case MessageType.PL817:
                case MessageType.IE818:
                case MessageType.PL818:
                case MessageType.IE819:
                    RulePL_Sender_ConsigneeCheck(CommonPaths.MessageSender);
                    break;

                // Message types that appear in no case fall through the switch and get no sender
                // check.
                case MessageType.IE837:
                    RulePL_Sender_SubmitterTypeCheck(CommonPaths.MessageSender, IE837Paths.AttributesSubmitterType);
                    break;

                case MessageType.IE871:
                    RulePL_Sender_SubmitterTypeCheck(CommonPaths.MessageSender, IE871Paths.SubmitterType);
                    break;
            }
        }
        #endregion PL_Sender

        /// <summary>
        /// Requires the IE837 submitter identification to match the movement party named by the
        /// submitter type. Type "1" is compared with the consignor excise number and type "2" with
        /// the consignee trader id.
        /// </summary>
        internal void RulePL_PL837_SubmitterIdentification()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null) return;

            var msg = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var submitterType = (string)xPath.Evaluate(IE837Paths.AttributesSubmitterType, msg, XPathConstants.STRING);
            var submitterIdentification = (string)xPath.Evaluate(IE837Paths.AttributesSubmitterIdentification, msg, XPathConstants.STRING);

            string txtFound = string.Empty;

            switch (submitterType)
            {
                case "1":
                    txtFound = Context.Movement.ConsignorExciseNumber;
                    break;
                case "2":
                    txtFound = Context.Movement.ConsigneeTraderId;
                    break;
                default:
                    // Any other submitter type, including an empty one, ends the rule without an
                    // error.
                    return;
            }

            // If the chosen movement value is null, Equals returns false, so the rule records an
            // error showing the empty expected value.
            if (!(submitterIdentification.Equals(txtFound)))
            {
                var error = new SemanticError();
                error.RuleName = "PL_SubmitterIdentification";
                error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                error.Path = IE837Paths.AttributesSubmitterIdentification;
                error.FoundValue = submitterIdentification;
                error.ExpectedValue = txtFound;
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// Checks the guarantee TINs of a PL815 in two independent steps. The first compares the
        /// guarantor TIN with the consignor TIN, and the second compares it with the first
        /// transporter's VAT number when the guarantor type is "2".
        /// </summary>
        internal void RulePL_PL815_TIN()
        {
            var msg = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            string movementGuaranteeGuarantorTypeCode = (string)xPath.Evaluate(PL815Paths.MovementGuaranteeGuarantorTypeCode, msg, XPathConstants.STRING);
            var movementGuaranteeConsignorTIN = (string)xPath.Evaluate(PL815Paths.MovementGuaranteeConsignorTIN, msg, XPathConstants.STRING);
            var movementGuaranteeGuarantorTIN = (string)xPath.Evaluate(PL815Paths.MovementGuaranteeGuarantorTIN, msg, XPathConstants.STRING);

            // Differing TINs are allowed only for certain guarantor types, so destination and
            // origin are read only when the TINs differ.
            if (!movementGuaranteeConsignorTIN.Equals(movementGuaranteeGuarantorTIN))
            {
                var destinationTypeCode = (string)xPath.Evaluate(PL815Paths.DestinationTypeCode, msg, XPathConstants.STRING);
                var originTypeCode = (string)xPath.Evaluate(PL815Paths.OriginTypeCode, msg, XPathConstants.STRING);

                // Differing TINs are accepted for guarantor type "2", or for type "4" when
                // destination and origin are both "1". For example, type "4" with destination "1"
                // and origin "2" produces the error.
                if (!movementGuaranteeGuarantorTypeCode.Equals("2") && !(movementGuaranteeGuarantorTypeCode.Equals("4") && destinationTypeCode.Equals("1") && originTypeCode.Equals("1")))
                {
                    var error = new SemanticError();
                    error.RuleName = "PL_TIN";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = PL815Paths.MovementGuaranteeConsignorTIN;
                    // FoundValue holds the guarantor TIN and ExpectedValue the consignor TIN,
                    // while Path points at the consignor TIN field.
                    error.FoundValue = movementGuaranteeGuarantorTIN;
                    error.ExpectedValue = movementGuaranteeConsignorTIN;
                    MessageWrapper.AddResult(error);
                }
            }

            // Guarantor type "2" is exempt from the consignor comparison above but must instead
            // match the first transporter's VAT number.
            if (movementGuaranteeGuarantorTypeCode.Equals("2"))
            {
                var firstTransporterTraderVatNumber = (string)xPath.Evaluate(PL815Paths.FirstTransporterTraderVatNumber, msg, XPathConstants.STRING);
                if (!movementGuaranteeGuarantorTIN.Equals(firstTransporterTraderVatNumber))
                {
                    var movementGuaranteeGuaranteeReferenceNumber = (string)xPath.Evaluate(PL815Paths.MovementGuaranteeGuaranteeReferenceNumber, msg, XPathConstants.STRING);
                    var error = new SemanticError();
                    error.RuleName = "PL_TIN";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = PL815Paths.MovementGuaranteeGuarantorTIN;
                    error.FoundValue = movementGuaranteeGuarantorTIN;
                    error.ExpectedValue = firstTransporterTraderVatNumber;

                    // The web message is built from the expected value, found value and path. Its
                    // "$guaranteeReferenceNumber" placeholder is then replaced with the guarantee
                    // reference number read from the message.
                    var txt = string.Format(new WebMessage().GetWebMessage("PL815_PL_TIN_ConsignorTIN_INCORRECT_CODE_VALUE_1", error.ExpectedValue, error.FoundValue, error.Path));
                    txt = txt.Replace("$guaranteeReferenceNumber", movementGuaranteeGuaranteeReferenceNumber);
                    error.Message = txt;

                    MessageWrapper.AddResult(error);
                }
            }
        }
        #endregion Implementation
    }
}
