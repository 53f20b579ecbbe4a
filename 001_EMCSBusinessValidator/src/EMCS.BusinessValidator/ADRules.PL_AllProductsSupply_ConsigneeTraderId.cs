/*
 * Implements ADRules validation rules that read an excise message through XPath and record
 * SemanticError entries with MessageWrapper.AddResult. The rules compare the message against
 * reference data, the related IE801 message or the stored movement. Each rule creates a fresh
 * XPath evaluator from taxPathFactory and picks paths for the current message type. Many rules
 * pass each item to a shared _ItemCheck or _Validate helper of this class. Rules that need the
 * related message or movement return at once when Context.ValidateWithRelatedMessageAndMovement is
 * false, and several also return when Context.Movement is null. Where a rule loops over repeated
 * elements by index, it builds 1-based XPath positions so an error points at the exact element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        /// <summary>
        /// Checks that a PL816 message lists the same products as the related IE801. Both node sets
        /// are converted with PL816ProductNodeToProduct and paired by position, not by reference
        /// number.
        /// </summary>
        public void RulePL_PL816_AllProductsSupply()
        {
            // Without related-message validation there is no IE801 to compare against, so the rule
            // records nothing.
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var relatedMessage = Context.RelatedMessage;

            var PL816ProductNodes = xPath.Evaluate(PL816Paths.BodyEsad, message, XPathConstants.NODESET);

            var pl816Products = ((List<Node>) PL816ProductNodes).Select(n => PL816ProductNodeToProduct(n, xPath));

            var ie801ProductNodes = xPath.Evaluate(IE801Paths.BodyEadEsad, relatedMessage, XPathConstants.NODESET);

            var ie801Products = ((List<Node>) ie801ProductNodes).Select(n => PL816ProductNodeToProduct(n, xPath));

            // Zip pairs items up to the length of the shorter list. The two Concat tails add the
            // extra items with null on the missing side. Example: 3 IE801 and 2 PL816 products
            // give (1,1), (2,2) and (3,null). With 2 IE801 and 4 PL816 products the tail adds
            // (null,3) and (null,4).
            var oldNew = ie801Products.Zip(pl816Products, (prod, relatedProd) => new {Ie801Prod = prod, Pl816Prod = relatedProd})
                .Concat(ie801Products.Skip(pl816Products.Count()).Select(p => new {Ie801Prod = p, Pl816Prod = (Product) null}))
                .Concat(pl816Products.Skip(ie801Products.Count()).Select(p => new {Ie801Prod = (Product) null, Pl816Prod = p}));

            foreach (var x in oldNew)
            {
                // An IE801 product with no PL816 product at that position is reported as
                // INEXISTENT_ENTITY. The path carries the IE801 reference number in brackets
                // rather than an index.
                if (x.Pl816Prod == null)
                {
                    var error = new SemanticError
                    {
                        RuleName = "RulePL_AllProductsSupply",
                        SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                        Message = "W komunikacie PL816 należy podać wszystkie pozycji wyrobów. Nie podano wyróbu " + x.Ie801Prod.BodyUniqueReferenceNumber,
                        Path = PL816Paths.BodyEsad + "[" + x.Ie801Prod.BodyUniqueReferenceNumber + "]"
                    };
                    MessageWrapper.AddResult(error);
                }
                else if (x.Ie801Prod == null)
                {
                    // Reached when PL816 has more items than IE801, so this pair has only a PL816
                    // product. It is reported as NOT_SUPPORTED_HERE.
                    var error = new SemanticError
                    {
                        RuleName = "RulePL_AllProductsSupply",
                        SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                        Message = "W komunikacie PL816 należy podać tylko pozycje wyrobów które zostały zadeklarowane w IE801",
                        Path = PL816Paths.BodyEsad + "[" + x.Pl816Prod.BodyUniqueReferenceNumber + "]"
                    };
                    MessageWrapper.AddResult(error);
                }
                else
                {
                    // Both items exist, and the excise product code and the CN code must each
                    // match as strings. A difference in either one gives a single
                    // INCORRECT_CODE_VALUE error for the pair.
                    if (x.Ie801Prod.ExciseProductCode != x.Pl816Prod.ExciseProductCode
                        || x.Ie801Prod.CnCode != x.Pl816Prod.CnCode)
                    {
                        var error = new SemanticError
                        {
                            RuleName = "RulePL_AllProductsSupply",
                            SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                            Message = "Wartość kodu produktu lub kodu cn jest różna od wartości z komunikatu IE801",
                            Path = PL816Paths.BodyEsad + "[" + x.Pl816Prod.BodyUniqueReferenceNumber + "]"
                        };
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the shared biofuel item check on every body item of a PL814 or PL815 message. Any
        /// other message type leaves the list path empty.
        /// </summary>
        internal void RulePL_BiofuelContentMeetsQualityRequirements()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            string ADBodyListXPath = String.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    ADBodyListXPath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    ADBodyListXPath = PL815Paths.BodyEadEsad;
                    break;
            }

            // The preparation date is parsed as yyyy-MM-dd. It is then passed with the excise
            // product code to the reference-data lookup for each item.
            string documentDate = (string) xPath.Evaluate(CommonPaths.DateOfPreparation, message,
                XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(documentDate);
            var nodes = (NodeList) xPath.Evaluate(ADBodyListXPath, message, XPathConstants.NODESET);
            for (int i = 0; i < nodes.GetLength(); i++)
            {
                Node item = nodes.Item(i);
                string exciseProductCode =
                    (string) xPath.Evaluate(CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                string cnCode =
                    (string) xPath.Evaluate(CommonPaths.CnCode, item, XPathConstants.STRING);
                RefeProd refProdEntry = refDataHelper.GetRefeProd(exciseProductCode, date);
                // The item path ends with a 1-based index and a slash, so the first node gives
                // "[1]/" after the list path. The value "0" is passed as the zero-rate code
                // argument.
                RulePL_BiofuelContentMeetsQualityRequirements_ItemCheck(xPath, item, refProdEntry, String.Format("{0}[{1}]/", ADBodyListXPath, i + 1), exciseProductCode, cnCode, "0");
            }
        }

        /// <summary>
        /// The PL818 variant needs the related movement and acts only when the message contains a
        /// report-of-receipt supplement. Product and CN codes come from the stored movement, not
        /// from the message.
        /// </summary>
        internal void RulePL_PL818_BiofuelContentMeetsQualityRequirements()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }
            if (Context.Movement == null)
            {
                return;
            }
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            // The movement must be a PL818Movement here, because its Products list supplies the
            // codes used below.
            var products = ((PL818Movement)Context.Movement).Products;

            string documentDate = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(documentDate);

            bool reportOfReceiptSupplement = (bool)xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, message, XPathConstants.BOOLEAN);
            if (reportOfReceiptSupplement)
            {
                var nodes = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, message, XPathConstants.NODESET);
                for (int i = 0; i < nodes.GetLength(); i++)
                {
                    var item = nodes.Item(i);
                    var path = String.Format("{0}[{1}]/", PL818Paths.BodyReportOfReceiptSupplement, i + 1);
                    string bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, item, XPathConstants.STRING);
                    // Each supplement item is matched to a movement product by its record unique
                    // reference. If references repeat, the first matching product is used.
                    MovementProduct productDefinition = products.FirstOrDefault(a => a.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                    if (productDefinition == null)
                    {
                        // An unmatched reference records an error and returns, so the supplement
                        // items after it are not checked.
                        AddError_PL818_BodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference, path);
                        return;
                    }
                    string exciseProductCode = productDefinition.ExciseProductCode;
                    string cnCode = productDefinition.CnCode;
                    // The zero-rate code is the element's text when the ZeroRatedExciseTax path
                    // evaluates as true, and "0" otherwise. "0" is the same default the other
                    // variants pass.
                    string taxWarehouseZeroRateCode = (bool)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, item, XPathConstants.BOOLEAN) ? (string)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, item, XPathConstants.STRING) : "0";
                    RefeProd refProdEntry = refDataHelper.GetRefeProd(exciseProductCode, date);
                    RulePL_BiofuelContentMeetsQualityRequirements_ItemCheck(xPath, item, refProdEntry, path, exciseProductCode, cnCode, taxWarehouseZeroRateCode);
                }
            }
        }

        /// <summary>
        /// The PL825 variant walks each split e-AD and every body item inside it. The code paths
        /// are evaluated relative to the body node, and the date is read once for the whole
        /// message.
        /// </summary>
        internal void RulePL_PL825_BiofuelContentMeetsQualityRequirements()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            string documentDate = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date date = new SimpleDateFormat("yyyy-MM-dd").Parse(documentDate);

            var splitDetailsEads = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEads.Count; i++)
            {
                var splitEad = splitDetailsEads.Item(i);
                var bodyEads = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, splitEad, XPathConstants.NODESET);
                for (int j = 0; j < bodyEads.GetLength(); j++)
                {
                    var item = bodyEads.Item(j);
                    string exciseProductCode =
                        (string) xPath.Evaluate(CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                    string cnCode =
                        (string) xPath.Evaluate(CommonPaths.CnCode, item, XPathConstants.STRING);
                    RefeProd refProdEntry = refDataHelper.GetRefeProd(exciseProductCode, date);
                    // The error path nests both 1-based indexes. For example, the third body of
                    // the second split gives SplitDetailsEad[2]/BodyEad[3]/ in terms of the two
                    // path constants.
                    RulePL_BiofuelContentMeetsQualityRequirements_ItemCheck(xPath, item, refProdEntry, String.Format("{0}[{1}]/{2}[{3}]/", PL825Paths.SplitDetailsEad, i + 1, PL825Paths.BodyEad, j + 1), exciseProductCode, cnCode, "0");
                }
            }
        }

        /// <summary>
        /// Checks the disposable-device data on each export report item against the quantity stored
        /// on the matching movement product. Runs only with a related movement.
        /// </summary>
        internal void RulePL_PL818_BodyReportOfReceiptDisposableDevices()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var products = ((PL818Movement)Context.Movement).Products;
            var nodes = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptExport, message, XPathConstants.NODESET);
            for (int i = 0; i < nodes.GetLength(); i++)
            {
                var item = nodes.Item(i);
                var path = String.Format("{0}[{1}]/", PL818Paths.BodyReportOfReceiptExport, i + 1);
                string bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, item, XPathConstants.STRING);
                MovementProduct productDefinition = products.FirstOrDefault(a => a.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                // When no movement product matches, one INCORRECT_CODE_VALUE error is recorded on
                // the reference element with the found value. The rule then returns and skips the
                // remaining items.
                if (productDefinition == null)
                {
                    MessageWrapper.AddResult(new SemanticError
                    {
                        RuleName = "PL_BodyReportOfReceiptDisposableDevices",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = path + CommonPaths.BodyRecordUniqueReference,
                        FoundValue = bodyRecordUniqueReference,
                        Message = "We wskazanym e-AD/e-SAD brak numeru identyfikacyjnego pozycji towarowej: '" + bodyRecordUniqueReference + "'",
                    });
                    return;
                }

                // Unlike the PL818 biofuel rule, this rule reads the excise product code from the
                // message item, while the device quantity comes from the movement.
                string exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, item, XPathConstants.STRING);
                RulePL_818_BodyReportOfReceiptDisposableDevices_ItemCheck(xPath, item, path, exciseProductCode, productDefinition.QuantityOfDisposableDevices);
            }
        }

        /// <summary>
        /// Maps IE813, PL814 or PL815 to their consignee, delivery-place and complement paths. It
        /// then runs the three helper checks in this order. Any other message type keeps every path
        /// empty.
        /// </summary>
        internal void RulePL_BrexitConsigneeRestriction()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var consigneeTraderXP = string.Empty;
            var deliveryPlaceTraderXPath = string.Empty;
            var deliveryPlaceCustomsOfficeXPath = string.Empty;
            var complementConsigneeTraderPath = string.Empty;
            var complementConsigneeTraderMemberStateCodePath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE813:
                    consigneeTraderXP = IE813Paths.NewConsigneeTrader;
                    deliveryPlaceTraderXPath = IE813Paths.DeliveryPlaceTrader;
                    deliveryPlaceCustomsOfficeXPath = IE813Paths.DeliveryPlaceCustomsOffice;
                    break;
                case MessageType.PL814:
                    consigneeTraderXP = PL814Paths.ConsigneeTrader;
                    deliveryPlaceTraderXPath = PL814Paths.DeliveryPlaceTrader;
                    deliveryPlaceCustomsOfficeXPath = PL814Paths.DeliveryPlaceCustomsOffice;
                    complementConsigneeTraderPath = PL814Paths.ComplementConsigneeTrader;
                    complementConsigneeTraderMemberStateCodePath = PL814Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
                case MessageType.PL815:
                    consigneeTraderXP = PL815Paths.ConsigneeTrader;
                    deliveryPlaceTraderXPath = PL815Paths.DeliveryPlaceTrader;
                    deliveryPlaceCustomsOfficeXPath = PL815Paths.DeliveryPlaceCustomsOffice;
                    complementConsigneeTraderPath = PL815Paths.ComplementConsigneeTrader;
                    complementConsigneeTraderMemberStateCodePath = PL815Paths.ComplementConsigneeTraderMemberStateCode;
                    break;
            }

            // IE813 sets no complement paths, so for that type the complement check receives empty
            // strings.
            RulePL_BrexitConsigneeRestriction_ValidateTraders(message, xPath, consigneeTraderXP, deliveryPlaceTraderXPath);
            RulePL_BrexitConsigneeRestriction_ValidateOffice(message, xPath, deliveryPlaceCustomsOfficeXPath);
            RulePL_BrexitConsigneeRestriction_ValidateComplement(message, xPath, complementConsigneeTraderPath, complementConsigneeTraderMemberStateCodePath);
        }

        /// <summary>
        /// The PL825 variant runs the trader and office checks once per split e-AD, using absolute
        /// paths that index the split. There is no complement check here.
        /// </summary>
        internal void RulePL_PL825_BrexitConsigneeRestriction()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var ead_count = ((NodeList) xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET))
                .Count;

            // XPath positions start at 1, so i runs from 1 to the split count inclusive. With zero
            // splits no check runs.
            for (var i = 1; i <= ead_count; ++i)
            {
                var consigneeTraderXP = $"{PL825Paths.SplitDetailsEad}[{i}]/{PL825Paths.NewConsigneeTrader}";
                var deliveryPlaceTraderXPath = $"{PL825Paths.SplitDetailsEad}[{i}]/{PL825Paths.DeliveryPlaceTrader}";
                var deliveryPlaceCustomsOfficeXPath = $"{PL825Paths.SplitDetailsEad}[{i}]/{PL825Paths.DeliveryPlaceCustomsOffice}";

                RulePL_BrexitConsigneeRestriction_ValidateTraders(message, xPath, consigneeTraderXP, deliveryPlaceTraderXPath);
                RulePL_BrexitConsigneeRestriction_ValidateOffice(message, xPath, deliveryPlaceCustomsOfficeXPath);
            }
        }

        internal void RulePL_IE813_ChangedDestinationTypeCode()
        {
            // Destination type codes rejected in IE813. The value is compared as exact text, so an
            // absent element, which yields an empty string, passes.
            var valuesForbiddenInIE813 = new[] {"5", "7", "8"};

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var destinationTypeCode = (string)xPath.Evaluate(IE813Paths.DestinationTypeCode, message, XPathConstants.STRING);
            if (valuesForbiddenInIE813.Contains(destinationTypeCode))
            {
                var error = new SemanticError
                {
                    RuleName = "PL_ChangedDestinationTypeCode",
                    SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_CODE_VALUE,
                    Path = IE813Paths.DestinationTypeCode,
                    Message = $"Wartość \"{destinationTypeCode}\" jest niezgodna ze specyfikacją."
                };
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// Selects the IE801, PL814 or PL815 paths for the destination type and the two trader ids
        /// and reads the destination type code. The comparison itself is left to
        /// RulePL_ConsigneeTraderId_ItemCheck.
        /// </summary>
        internal void RulePL_ConsigneeTraderId()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            var destinationTypeCodeXPath = string.Empty;
            var consigneeTraderTraderIdXPath = string.Empty;
            var deliveryPlaceTraderTraderIdXPath = string.Empty;

            switch (messageType)
            {
                case MessageType.IE801:
                    destinationTypeCodeXPath = IE801Paths.DestinationTypeCode;
                    consigneeTraderTraderIdXPath = IE801Paths.ConsigneeTraderTraderid;
                    deliveryPlaceTraderTraderIdXPath = IE801Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL814:
                    destinationTypeCodeXPath = PL814Paths.DestinationTypeCode;
                    consigneeTraderTraderIdXPath = PL814Paths.ConsigneeTraderTraderid;
                    deliveryPlaceTraderTraderIdXPath = PL814Paths.DeliveryPlaceTraderTraderid;
                    break;
                case MessageType.PL815:
                    destinationTypeCodeXPath = PL815Paths.DestinationTypeCode;
                    consigneeTraderTraderIdXPath = PL815Paths.ConsigneeTraderTraderid;
                    deliveryPlaceTraderTraderIdXPath = PL815Paths.DeliveryPlaceTraderTraderid;
                    break;
            }

            string destinationTypeCode = (string)xPath.Evaluate(destinationTypeCodeXPath, message, XPathConstants.STRING);

            RulePL_ConsigneeTraderId_ItemCheck(message, xPath, consigneeTraderTraderIdXPath, deliveryPlaceTraderTraderIdXPath, destinationTypeCode);
        }

        /// <summary>
        /// IE813 always runs the shared check first. The two movement-based checks below run only
        /// when related validation is on and a movement exists.
        /// </summary>
        internal void RulePL_IE813_ConsigneeTraderId()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var destinationTypeCode = (string)xPath.Evaluate(IE813Paths.DestinationTypeCode, message, XPathConstants.STRING);

            RulePL_ConsigneeTraderId_ItemCheck(message, xPath, IE813Paths.NewConsigneeTraderTraderid, IE813Paths.DeliveryPlaceTraderTraderid, destinationTypeCode);
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }
            // BOOLEAN evaluation tells whether a new consignee trader id is present. Both checks
            // below depend on this flag.
            bool newConsigneeTraderPathPresent = (bool)xPath.Evaluate(IE813Paths.NewConsigneeTraderTraderid, message, XPathConstants.BOOLEAN);
            // For movement code A, a present new consignee id must start with "PL". The error text
            // comes from WebMessage template _2, filled with the found value and the path.
            if ("A".Equals(Context.Movement.MovementCode) & newConsigneeTraderPathPresent)
            {
                var consigneeTraderId = (string)xPath.Evaluate(IE813Paths.NewConsigneeTraderTraderid, message, XPathConstants.STRING);
                if (!consigneeTraderId.StartsWith("PL"))
                {
                    var error = new SemanticError
                    {
                        RuleName = "PL_ConsigneeTraderId",
                        Path = IE813Paths.NewConsigneeTraderTraderid,
                        FoundValue = consigneeTraderId
                    };
                    error.Message = String.Format(new WebMessage().GetWebMessage(
                            "PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_2", error.ExpectedValue,
                            error.FoundValue, error.Path));
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    MessageWrapper.AddResult(error);
                }
            }

            // This check applies only when all of the following hold. The movement guarantee
            // reference has "T" at index 9 (its tenth character), the guarantor type code is "4",
            // and the consignor and guarantor TINs are both non-null and differ. Each null test
            // comes before the comparison that uses the value.
            if (newConsigneeTraderPathPresent
                && Context.Movement.GuaranteeReferenceNumber != null
                && Context.Movement.GuaranteeReferenceNumber.Substring(9, 1).Equals("T")
                && Context.Movement.GuarantorTypeCode != null
                && Context.Movement.GuarantorTypeCode.Equals("4")
                && Context.Movement.ConsignorTin != null
                && Context.Movement.GuarantorTin != null
                && !Context.Movement.ConsignorTin.Equals(Context.Movement.GuarantorTin))
            {
                var newConsigneeTraderId = (string)xPath.Evaluate(IE813Paths.NewConsigneeTraderTraderid, message, XPathConstants.STRING);
                // The new consignee must equal either the movement's consignee trader id or its
                // consignor excise number. Matching neither records an error with the text of
                // template _5.
                if (!newConsigneeTraderId.Equals(Context.Movement.ConsigneeTraderId)
                    && !newConsigneeTraderId.Equals(Context.Movement.ConsignorExciseNumber))
                {
                    var error = new SemanticError
                    {
                        RuleName = "PL_ConsigneeTraderId",
                        Path = IE813Paths.NewConsigneeTraderTraderid,
                        FoundValue = newConsigneeTraderId
                    };
                    error.Message = String.Format(new WebMessage().GetWebMessage(
                            "PL_ConsigneeTraderId_Traderid_INCORRECT_CODE_VALUE_5", error.ExpectedValue,
                            error.FoundValue, error.Path));
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// For PL817, a consignee trader id element that exists must have text equal to the
        /// movement consignee. An absent element, or a movement with no consignee, is not checked.
        /// </summary>
        internal void RulePL_PL817_ConsigneeTraderId()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var consigneeTrader = (Node) xPath.Evaluate(PL817Paths.ConsigneeTraderTraderid, message, XPathConstants.NODE);
            if (consigneeTrader != null)
            {
                string value = consigneeTrader.GetTextContent();
                String movementConsignee = Context.Movement.ConsigneeTraderId;
                if (movementConsignee != null && !value.Equals(movementConsignee))
                {
                    // Unlike the IE813 errors, this error sets ExpectedValue to the movement
                    // consignee and sets no Message text.
                    var error = new SemanticError
                    {
                        RuleName = "PL_ConsigneeTraderId",
                        SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE,
                        Path = PL817Paths.ConsigneeTraderTraderid,
                        FoundValue = value,
                        ExpectedValue = movementConsignee
                    };
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// The PL825 variant needs only the related-validation flag. It does not read
        /// Context.Movement.
        /// </summary>
        internal void RulePL_PL825_ConsigneeTraderId()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            var splitDetailsEads = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int i = 0; i < splitDetailsEads.GetLength(); i++)
            {
                var item = splitDetailsEads.Item(i);
                // Each split e-AD has its own destination type code, read relative to the split
                // node. The trader id paths are built with that split's 1-based index and
                // evaluated against the whole message.
                string destinationTypeCode = (string)xPath.Evaluate(PL825Paths.DestinationChangedDestinationTypeCode, item, XPathConstants.STRING);
                RulePL_ConsigneeTraderId_ItemCheck(message, xPath,
                    String.Format("{0}[{1}]/{2}", PL825Paths.SplitDetailsEad, i + 1, PL825Paths.NewConsigneeTraderTraderid),
                    String.Format("{0}[{1}]/{2}", PL825Paths.SplitDetailsEad, i + 1, PL825Paths.DeliveryPlaceTraderTraderid),
                    destinationTypeCode);
            }
        }
    }
}
