/*
 * Validates the excise products of several message types against Polish rules: excise product
 * codes, Polish dictionary membership, code restrictions, fiscal marks, and, for PL825, whether
 * the declared product parameters and quantities match the related movement's products. Each rule
 * reads the message held in Context through a fresh evaluator from taxPathFactory. It picks the
 * product node path by message type, or walks each split-detail group of a PL825, and then either
 * hands each product or group to an item-check helper or builds SemanticError objects itself and
 * adds them to MessageWrapper. The rules that compare against Context.Movement return early unless
 * Context.ValidateWithRelatedMessageAndMovement is set. The preparation date parsed from the
 * message decides which dictionary entries count as valid.
 */
namespace EMCS.BusinessValidator
{
    using EMCS.BusinessValidator.Context;
    using EMCS.BusinessValidator.Types;
    using EMCS.BusinessValidator.Utils;
    using EMCS.BusinessValidator.XPaths;
    using EMCS.Dictionary;
    using System;
    using System.Collections.Generic;

    using NodeCollection = EMCS.BusinessValidator.Types.NodeList;
    using Node = EMCS.BusinessValidator.Types.Node;
    using System.Linq;

    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Builds two maps from parameter set to summed quantities, one from the message's
        /// split-detail products and one from the movement's products, then compares them. If the
        /// counts differ, that is reported. Each message entry with no matching movement entry is
        /// reported, and so is each matched pair whose entries are not Equal. Keys are matched
        /// through ExciseProductParameters equality, so products with identical parameters collapse
        /// into one entry.
        /// </summary>
        internal void RulePL_PL825_ExciseProduct_Parameters()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            Dictionary<ExciseProductParameters, ExciseProductQuantities> adProductsDictionary = new Dictionary<ExciseProductParameters, ExciseProductQuantities>();
            Dictionary<ExciseProductParameters, ExciseProductQuantities> movementProductsDictionary = new Dictionary<ExciseProductParameters, ExciseProductQuantities>();

            var ad = Context.Message;
            var xpath = taxPathFactory.NewXpath();

            // Products are collected from every split-detail group into one map, so the same
            // parameter set appearing in two groups is summed as one product.
            var splitDetailsEadNodeCollection = (NodeCollection)xpath.Evaluate(PL825Paths.SplitDetailsEad, ad, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEadNodeCollection.GetLength(); i++)
            {
                var splitDetailEadNode = splitDetailsEadNodeCollection.Item(i);
                var productNodeCollection = (NodeCollection)xpath.Evaluate(PL825Paths.BodyEad, splitDetailEadNode, XPathConstants.NODESET);
                for (int j = 0; j < productNodeCollection.GetLength(); j++)
                {
                    var productNode = productNodeCollection.Item(j);
                    var exciseProductCode = (string)xpath.Evaluate(CommonPaths.ExciseProductCode, productNode, XPathConstants.STRING);
                    var cnCode = (string)xpath.Evaluate(CommonPaths.CnCode, productNode, XPathConstants.STRING);
                    var alcoholicStrength = (string)xpath.Evaluate(CommonPaths.AlcoholicStrengthByVolumeInPercentage, productNode, XPathConstants.STRING);
                    var degreePlato = (string)xpath.Evaluate(CommonPaths.DegreePlato, productNode, XPathConstants.STRING);
                    var fuelType = (string)xpath.Evaluate(CommonPaths.FuelType, productNode, XPathConstants.STRING);
                    var notColouredRedAndMarkedFuelOils = (string)xpath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, productNode, XPathConstants.STRING);
                    var notColouredBlueAndMarkedFuelOils = (string)xpath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, productNode, XPathConstants.STRING);
                    var fiscalMark = (string)xpath.Evaluate(CommonPaths.FiscalMark, productNode, XPathConstants.STRING);
                    var fiscalMarkUsedFlag = (string)xpath.Evaluate(CommonPaths.FiscalMarkUsedFlag, productNode, XPathConstants.STRING);
                    var sizeOfProducer = (string)xpath.Evaluate(CommonPaths.SizeOfProducer, productNode, XPathConstants.STRING);
                    var density = (string)xpath.Evaluate(CommonPaths.Density, productNode, XPathConstants.STRING);
                    var quantityNode = (string)xpath.Evaluate(CommonPaths.Quantity, productNode, XPathConstants.STRING);
                    var additionalQuantityNode = (string)xpath.Evaluate(CommonPaths.AdditionalQuantity, productNode, XPathConstants.STRING);

                    // A missing additional quantity counts as 0, so an absent value and an
                    // explicit zero add up the same way.
                    var quantity = TypeConverter.ParseDecimal(quantityNode);
                    var additionalQuantity = TypeConverter.ParseDecimalNullable(additionalQuantityNode) ?? 0;

                    ExciseProductQuantities productKey = new ExciseProductQuantities(new ExciseProductParameters(
                        exciseProductCode,
                        cnCode,
                        TypeConverter.ParseDecimalNullable(alcoholicStrength)?.ToString("F2"),
                        TypeConverter.ParseDecimalNullable(degreePlato)?.ToString("F2"),
                        fuelType,
                        notColouredRedAndMarkedFuelOils,
                        notColouredBlueAndMarkedFuelOils,
                        fiscalMark,
                        fiscalMarkUsedFlag,
                        sizeOfProducer,
                        TypeConverter.ParseDecimalNullable(density)?.ToString("F2")))
                    {
                        Quantity = quantity,
                        AdditionalQuantity = additionalQuantity
                    };
                    // Duplicate parameter sets are merged into the first stored entry by mutating
                    // its quantities. For example, two products with equal parameters and
                    // quantities 10 and 5 leave one entry with Quantity 15.
                    if (adProductsDictionary.ContainsKey(productKey.Parameters))
                    {
                        var productQuantities = adProductsDictionary[productKey.Parameters];
                        productQuantities.Quantity += productKey.Quantity;
                        productQuantities.AdditionalQuantity = productQuantities.AdditionalQuantity + productKey.AdditionalQuantity;
                    }
                    else
                    {
                        adProductsDictionary.Add(productKey.Parameters, productKey);
                    }
                }
            }

            // A movement quantity or additional quantity that fails Decimal.TryParse under the
            // current culture is treated as 0 instead of failing the rule.
            foreach (MovementProduct product in ((PL825Movement)Context.Movement).Products)
            {
                if (!Decimal.TryParse(product.Quantity, out decimal quantity))
                {
                    quantity = 0;
                }

                if (!Decimal.TryParse(product.AdditionalQuantity, out decimal additionalQuantity))
                {
                    additionalQuantity = 0;
                }

                ExciseProductQuantities productKey = new ExciseProductQuantities(new ExciseProductParameters
                    (product.ExciseProductCode, product.CnCode, product.AlcoholicStrength, product.DegreePlato, 
                    product.FuelType, product.NotColouredRedAndMarkedFuelOils, product.NotColouredBlueAndMarkedFuelOils, 
                    product.FiscalMark, product.FiscalMarkUsedFlag, product.SizeOfProducer, product.Density))
                {
                    Quantity = quantity,
                    AdditionalQuantity = additionalQuantity
                };

                // Movement products are merged in the same way as the message's products, so both
                // sides are compared as summed totals per parameter set.
                if (movementProductsDictionary.ContainsKey(productKey.Parameters))
                {
                    var productQuantities = movementProductsDictionary[productKey.Parameters];
                    productQuantities.Quantity += productKey.Quantity;
                    productQuantities.AdditionalQuantity = productQuantities.AdditionalQuantity + productKey.AdditionalQuantity;
                }
                else
                {
                    movementProductsDictionary.Add(productKey.Parameters, productKey);
                }
            }

            // A count mismatch is reported once, with the movement count passed first and the
            // message count second in the message arguments.
            if (adProductsDictionary.Count != movementProductsDictionary.Count)
            {
                SemanticError er = new SemanticError
                {
                    RuleName = "RulePL_ExciseProductParameters",
                    SemanticErrorCode = SemanticErrorCode.OTHER,
                    Message = new WebMessage().GetWebMessage("RulePL_ExciseProductParameters_OTHER_3", movementProductsDictionary.Count.ToString(), adProductsDictionary.Count.ToString(), null)
                };

                MessageWrapper.AddResult(er);
            }

            // Only message entries are iterated, so a movement entry absent from the message shows
            // up only through the count check. For example, message {A, B} against movement {A, C}
            // has equal counts: B is reported as missing, and C gets no error of its own.
            foreach (var item in adProductsDictionary)
            {
                if (!movementProductsDictionary.ContainsKey(item.Key))
                {
                    SemanticError er = new SemanticError
                    {
                        RuleName = "RulePL_ExciseProductParameters",
                        SemanticErrorCode = SemanticErrorCode.OTHER,
                        FoundValue = item.Key.ToString(),
                        Message = new WebMessage().GetWebMessage("RulePL_ExciseProductParameters_OTHER_1", null, item.Key.ToString(), null)
                    };

                    MessageWrapper.AddResult(er);
                }
                else if (!movementProductsDictionary[item.Key].Equals(item.Value))
                {
                    // The same template is filled twice: the actual text uses the movement's
                    // quantities and the declared text uses the message's quantities for the same
                    // key.
                    var template = "{0} 2.8d Ilość: {1}, 2.8u Ilość wyrobu w dodatkowej jednostce miary: {2}";

                    var actualValue = string.Format(template, item.Key.ToString(), movementProductsDictionary[item.Key].Quantity, movementProductsDictionary[item.Key].AdditionalQuantity);
                    var declaredValue = string.Format(template, item.Key.ToString(), item.Value.Quantity, item.Value.AdditionalQuantity);

                    SemanticError er = new SemanticError
                    {
                        RuleName = "RulePL_ExciseProductParameters",
                        SemanticErrorCode = SemanticErrorCode.OTHER,
                        FoundValue = item.Value.ToString(),
                        Message = new WebMessage().GetWebMessage("RulePL_ExciseProductParameters_OTHER_2", actualValue, declaredValue, null)
                    };

                    MessageWrapper.AddResult(er);
                }
            }
        }

        /// <summary>
        /// Checks each product's excise code against the destination type of a PL814 or PL815. Only
        /// those two types set the paths; for any other type both paths stay empty strings.
        /// </summary>
        internal void RulePL_ExciseProductCode()
        {
            var ead = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var productNodesPath = string.Empty;
            var destinationTypeCodePath = string.Empty;

            switch (messageType)
            {
                case MessageType.PL814:
                    productNodesPath = PL814Paths.BodyEad;
                    destinationTypeCodePath = PL814Paths.DestinationTypeCode;
                    break;
                case MessageType.PL815:
                    productNodesPath = PL815Paths.BodyEadEsad;
                    destinationTypeCodePath = PL815Paths.DestinationTypeCode;
                    break;
            }

            var destinationTypeCodeNode = (string)xpath.Evaluate(destinationTypeCodePath, ead, XPathConstants.STRING);
            var productNodes = (NodeCollection)xpath.Evaluate(productNodesPath, ead, XPathConstants.NODESET);

            // The product path is passed along with the nodes so the helper can build positional
            // error paths.
            RulePL_ExciseProductCode_ItemCheck(xpath, destinationTypeCodeNode, productNodes, productNodesPath);
        }

        /// <summary>
        /// Runs the excise code check once per split-detail group, using that group's changed
        /// destination type code and its products.
        /// </summary>
        internal void RulePL_PL825_ExciseProductCode()
        {
            var ad = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var splitDetailsEadNodeCollection = (NodeCollection)xpath.Evaluate(PL825Paths.SplitDetailsEad, ad, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEadNodeCollection.GetLength(); i++)
            {
                var splitDetailEadNode = splitDetailsEadNodeCollection.Item(i);
                // XPath positions are 1-based, so the first group (i = 0) gets the prefix ending
                // in "[1]/". The product path and new consignee trader path passed to the helper
                // are built on this prefix, so errors point into the right group.
                var privateProductBodyPath = $"{PL825Paths.SplitDetailsEad}[{i + 1}]/";
                var destinationChangedTypeCode = (string)xpath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, splitDetailEadNode, XPathConstants.STRING);
                var productNodes = (NodeCollection)xpath.Evaluate(PL825Paths.BodyEad, splitDetailEadNode, XPathConstants.NODESET);

                RulePL_PL825_ExciseProductCode_ItemCheck(ad, xpath, destinationChangedTypeCode, productNodes, $"{privateProductBodyPath}{PL825Paths.BodyEad}", $"{privateProductBodyPath}{PL825Paths.NewConsigneeTraderTraderid}");
            }
        }

        /// <summary>
        /// Checks PL814 and PL815 product codes against the Polish dictionary as valid on the
        /// message's preparation date. The check is skipped when IsPlaceOfDeliveryDomestic reports
        /// a domestic delivery.
        /// </summary>
        internal void RulePL_ExciseProductCode_PolishDictionary()
        {
            var ead = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var productNodesPath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    productNodesPath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    productNodesPath = PL815Paths.BodyEadEsad;
                    break;
            }

            var dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, ead, XPathConstants.STRING);
            // The preparation date is expected in year-month-day form and is parsed before the
            // delivery check, so it is parsed even when the dictionary check is then skipped.
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            if (IsPlaceOfDeliveryDomestic(ead, messageType, xpath) == false)
            {
                RulePL_ExciseProductCode_PolishDictionary_ItemCheck(ead, xpath, productNodesPath, dateOfPreparation);
            }
        }

        /// <summary>
        /// For IE813, checks the product codes held by the related movement rather than by the
        /// message. A code is flagged when it is valid in the KNPl dictionary but not in BakKnpPl
        /// on the preparation date.
        /// </summary>
        internal void RulePL_IE813_ExciseProductCode_PolishDictionary()
        {
            // Unlike the PL825 rules, this one also returns when no movement is attached, since it
            // casts and reads Context.Movement.
            if (!this.Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            var ead = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var movement = (IE813Movement)Context.Movement;
            if (IsPlaceOfDeliveryDomestic(ead, MessageType.IE813, xpath) == false)
            {                
                var dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, ead, XPathConstants.STRING);
                var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);
                foreach (string productCode in movement.Products)
                {

                    // Both lookups use the same date, so a code counts as an error only if it is
                    // known generally on that date and absent from the Polish list on that same
                    // date.
                    var exciseProductValid = refDataHelper.IsDictionaryCodeValid(DictionaryName.KNPl, productCode, dateOfPreparation);
                    var exciseProductPL_Valid = refDataHelper.IsDictionaryCodeValid(DictionaryName.BakKnpPl, productCode, dateOfPreparation);
                    
                    // A code missing from both dictionaries raises no error here.
                    if (exciseProductValid && !exciseProductPL_Valid)
                    {
                        var error = new SemanticError
                        {
                            RuleName = "PL_ExciseProductCodeInPolishDictionary",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE
                        };

                        var webMessage = new WebMessage().GetWebMessage("PL_ExciseProductCodeInPolishDictionary_INCORRECT_CODE_VALUE_1", 
                            error.ExpectedValue, 
                            error.FoundValue, 
                            error.Path);
                        error.Message = webMessage;
                        
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// PL825 variant: the domestic-delivery test is made per split-detail group, using the
        /// overload that takes the group node, and only non-domestic groups are checked against the
        /// Polish dictionary.
        /// </summary>
        internal void RulePL_PL825_ExciseProductCode_PolishDictionary()
        {
            if (!this.Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            var ad = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, ad, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);
            var splitDetailsEadNodeCollection = (NodeCollection)xpath.Evaluate(PL825Paths.SplitDetailsEad, ad, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEadNodeCollection.GetLength(); i++)
            {
                var splitDetailEadNode = splitDetailsEadNodeCollection.Item(i);
                var privateProductBodyPath = $"{PL825Paths.SplitDetailsEad}[{i + 1}]/";
                if (IsPlaceOfDeliveryDomestic(xpath, splitDetailEadNode) == false)
                {
                    // The helper is given the 1-based group path rather than nodes, so it
                    // evaluates the products of that group itself against the whole message.
                    RulePL_ExciseProductCode_PolishDictionary_ItemCheck(ad, xpath, $"{privateProductBodyPath}{PL825Paths.BodyEad}", dateOfPreparation);
                }
            }
        }

        /// <summary>
        /// Checks each product code against code restrictions. The ESAD flag depends on the message
        /// type: IE801 derives it from the administrative reference code, while PL814 and PL815
        /// derive it from the submission message type. Any other message type returns without
        /// checking.
        /// </summary>
        internal void RulePL_ExciseProductCode_Restriction()
        {
            var ead = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var productNodesPath = string.Empty;
            var privateInternalEsad = false;

            switch (messageType)
            {
                case MessageType.IE801:
                    productNodesPath = IE801Paths.BodyEadEsad;
                    privateInternalEsad = this.IsArcForESAD((string)xpath.Evaluate(IE801Paths.ExciseMovementAdministrativeReferenceCode, ead, XPathConstants.STRING));
                    break;
                case MessageType.PL814:
                    productNodesPath = PL814Paths.BodyEad;
                    privateInternalEsad = this.IsSubmissionMessageTypeForESAD((string)xpath.Evaluate(PL814Paths.SubmissionMessageType, ead, XPathConstants.STRING));
                    break;
                case MessageType.PL815:
                    productNodesPath = PL815Paths.BodyEadEsad;
                    privateInternalEsad = this.IsSubmissionMessageTypeForESAD((string)xpath.Evaluate(PL815Paths.SubmissionMessageType, ead, XPathConstants.STRING));
                    break;
                default:
                    return;
            }

            var productNodes = (NodeCollection)xpath.Evaluate(productNodesPath, ead, XPathConstants.NODESET);
            for (int i = 0; i < productNodes.Count; i++)
            {
                var productNode = productNodes.Item(i);
                var productCode = (string)xpath.Evaluate(CommonPaths.ExciseProductCode, productNode, XPathConstants.STRING);
                // The position is passed 1-based so the helper can address the product within the
                // product path.
                RulePL_ExciseProductCode_Restriction_ItemCheck(productCode, productNodesPath, i + 1, privateInternalEsad);
            }
        }

        /// <summary>
        /// PL825 variant: walks every product of every split-detail group and always passes false
        /// as the ESAD flag.
        /// </summary>
        internal void RulePL_PL825_ExciseProductCode_Restriction()
        {
            var ead = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var splitDetailsEadNodeCollection = (NodeCollection)xpath.Evaluate(PL825Paths.SplitDetailsEad, ead, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEadNodeCollection.Count; i++)
            {
                var splitDetailEadNode = splitDetailsEadNodeCollection.Item(i);

                var productNodes = (NodeCollection)xpath.Evaluate(PL825Paths.BodyEad, splitDetailEadNode, XPathConstants.NODESET);
                for (int j = 0; j < productNodes.Count; j++)
                {
                    var productNode = productNodes.Item(j);
                    var productCode = (string)xpath.Evaluate(CommonPaths.ExciseProductCode, productNode, XPathConstants.STRING);
                    // The path combines the 1-based group index with the product path; the
                    // product's own 1-based index is passed separately.
                    RulePL_ExciseProductCode_Restriction_ItemCheck(productCode, $"{PL825Paths.SplitDetailsEad}[{i+1}]/{PL825Paths.BodyEad}", j + 1, false);
                }
            }
        }

        /// <summary>
        /// Requires an IE871 to carry either a non-blank global explanation or at least one body
        /// analysis, and reports a missing explanation otherwise.
        /// </summary>
        internal void RulePL_IE871_ExplanationRequired()
        {
            var ie871 = Context.Message;
            var xpath = taxPathFactory.NewXpath();

            // The boolean evaluation only tells whether the node exists, so its text is then
            // trimmed and tested. A global explanation of only spaces, with no body analysis,
            // therefore still raises the error.
            var hasGlobalExplanation = (bool)xpath.Evaluate(IE871Paths.GlobalExplanation, ie871, XPathConstants.BOOLEAN);
            if (hasGlobalExplanation)
            {
                hasGlobalExplanation = !string.IsNullOrEmpty(((string)xpath.Evaluate(IE871Paths.GlobalExplanation, ie871, XPathConstants.STRING)).Trim());
            }

            var hasBodyAnalysis = (bool)xpath.Evaluate(IE871Paths.BodyAnalysis, ie871, XPathConstants.BOOLEAN);

            // Body analysis counts through its presence alone; its content is not inspected.
            if (!hasGlobalExplanation && !hasBodyAnalysis)
            {
                SemanticError er = new SemanticError
                {
                    RuleName = "PL_ExplanationRequired",
                    SemanticErrorCode = SemanticErrorCode.MISSING,
                    Path = IE871Paths.GlobalExplanation,
                    Message = new WebMessage().GetWebMessage("IE871_PL_ExplanationRequired_MISSING", null, null, IE871Paths.GlobalExplanation)
                };
                MessageWrapper.AddResult(er);
            }
        }

        /// <summary>
        /// Runs the fiscal mark check for each PL814 or PL815 product. It looks up the reference
        /// product by excise code and preparation date, and always passes "0" as the zero-rated
        /// excise tax value.
        /// </summary>
        internal void RulePL_FiscalMark()
        {
            var ead = Context.Message;
            var messageType = Context.MessageType;
            var xpath = taxPathFactory.NewXpath();
            var fieldsPath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    fieldsPath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    fieldsPath = PL815Paths.BodyEadEsad;
                    break;
            }

            var dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, ead, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);
            var fieldsNodeCollection = (NodeCollection)xpath.Evaluate(fieldsPath, ead, XPathConstants.NODESET);
            for (int i = 0; i < fieldsNodeCollection.GetLength(); i++)
            {
                var currentNode = fieldsNodeCollection.Item(i);
                var exciseProductCodeValue = (string)xpath.Evaluate(CommonPaths.ExciseProductCode, currentNode, XPathConstants.STRING);
                var product = refDataHelper.GetRefeProd(exciseProductCodeValue, dateOfPreparation);
                // The node prefix is 1-based, so the third product (i = 2) gets a path ending in
                // "[3]/".
                RulePL_FiscalMark_ItemCheck(xpath, currentNode, product, $"{fieldsPath}[{i + 1}]/", exciseProductCodeValue, "0");
            }
        }

        /// <summary>
        /// For PL818 the excise code comes from the movement product whose unique reference matches
        /// the body record, because the supplement body is matched to the movement rather than
        /// carrying the code checked here. The rule runs only when a receipt supplement is present.
        /// </summary>
        internal void RulePL_PL818_FiscalMark()
        {
            if (!this.Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            var message = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var products = ((PL818Movement)Context.Movement).Products;
            
            var dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            if ((bool)xpath.Evaluate(PL818Paths.ReportOfReceiptSupplement, message, XPathConstants.BOOLEAN))
            {
                var nodeCollection = (NodeCollection)xpath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, message, XPathConstants.NODESET);
                for (int i = 0; i < nodeCollection.GetLength(); i++)
                {
                    var currentNode = nodeCollection.Item(i);
                    var privateBodyPath = $"{PL818Paths.BodyReportOfReceiptSupplement}[{i + 1}]/";

                    var bodyRecordUniqueReference = (string)xpath.Evaluate(CommonPaths.BodyRecordUniqueReference, currentNode, XPathConstants.STRING);

                    // The first movement product with an equal reference is used. If references
                    // repeat in the movement, later ones are ignored.
                    var mp = products.FirstOrDefault(a => a.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                    if (mp == null)
                    {
                        AddError_PL818_BodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference, privateBodyPath);
                        // The first unmatched body record adds its error and ends the whole rule,
                        // so later supplement bodies are not checked in that run.
                        return;
                    }

                    var exciseProductCodeValue = mp.ExciseProductCode;
                    // The zero-rated tax value is taken from the node when it exists and defaults
                    // to "0" otherwise. This is the only fiscal mark rule here that passes a value
                    // read from the message.
                    var zeroRatedExciseProductTax = (bool)xpath.Evaluate(CommonPaths.ZeroRatedExciseTax, currentNode, XPathConstants.BOOLEAN) ? (string)xpath.Evaluate(CommonPaths.ZeroRatedExciseTax, currentNode, XPathConstants.STRING) : "0";
                    var product = refDataHelper.GetRefeProd(exciseProductCodeValue, dateOfPreparation);
                    RulePL_FiscalMark_ItemCheck(xpath, currentNode, product, privateBodyPath, exciseProductCodeValue, zeroRatedExciseProductTax);
                }
            }
        }

        /// <summary>
        /// PL825 variant: runs the fiscal mark check for every product of every split-detail group
        /// with a zero-rated tax value of "0".
        /// </summary>
        internal void RulePL_PL825_FiscalMark()
        {
            var ead = Context.Message;
            var xpath = taxPathFactory.NewXpath();
            var dateOfPreparationString = (string)xpath.Evaluate(CommonPaths.DateOfPreparation, ead, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);
            var splitDetailsEadNodeCollection = (NodeCollection)xpath.Evaluate(PL825Paths.SplitDetailsEad, ead, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEadNodeCollection.Count; i++)
            {
                var splitDetailEadNode = splitDetailsEadNodeCollection.Item(i);
                var productNodes = (NodeCollection)xpath.Evaluate(PL825Paths.BodyEad, splitDetailEadNode, XPathConstants.NODESET);
                for (int j = 0; j < productNodes.GetLength(); j++)
                {
                    var productNode = productNodes.Item(j);
                    var exciseProductCodeValue = (string)xpath.Evaluate(CommonPaths.ExciseProductCode, productNode, XPathConstants.STRING);
                    var product = refDataHelper.GetRefeProd(exciseProductCodeValue, dateOfPreparation);
                    // Both indices are 1-based in the path, so the third product of the first
                    // group (i = 0, j = 2) is addressed with "[1]/" after the group path and
                    // "[3]/" after the product path.
                    RulePL_FiscalMark_ItemCheck(xpath, productNode, product, $"{PL825Paths.SplitDetailsEad}[{i + 1}]/{PL825Paths.BodyEad}[{j + 1}]/", exciseProductCodeValue, "0");
                }
            }
        }
    }
}
