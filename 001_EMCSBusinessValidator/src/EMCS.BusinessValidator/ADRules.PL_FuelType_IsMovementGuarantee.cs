/*
 * Checks excise messages against Polish national rules on fuel-type product lines, the global
 * conclusion of receipt, guarantee reference numbers (GRN), intra-community acquisition quantities
 * and supplement-report eligibility. Each rule reads the current message from Context with a fresh
 * XPath evaluator and reports problems as SemanticError entries through MessageWrapper.AddResult
 * instead of throwing. The rules that depend on Context.ValidateWithRelatedMessageAndMovement also
 * use the related message or the stored PL818Movement product list as the reference for what was
 * originally shipped. Per-item fuel checks all go through RulePL_FuelType_ItemCheck, which
 * receives a 1-based XPath prefix so its errors point at the exact body element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using EMCS.Dictionary;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        #region Common

        /// <summary>
        /// Runs the fuel-type item check on every EAD body of a PL814 or PL815 message. Each body's
        /// excise product code is resolved against reference data as of the message's date of
        /// preparation. The tax exemption argument is always "0" here.
        /// </summary>
        internal void RulePL_FuelType()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;

            var xPath = taxPathFactory.NewXpath();

            // Stays empty for any message type other than PL814 and PL815.
            string changePath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    changePath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    changePath = PL815Paths.BodyEadEsad;
                    break;
                default:
                    break;
            }

            // The preparation date is parsed with the "yyyy-MM-dd" pattern and passed to every
            // GetRefeProd call below, so product reference data is looked up as of that date.
            var dateOfPreparationString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            NodeList bodyList = (NodeList)xPath.Evaluate(changePath, message, XPathConstants.NODESET);
            for (int j = 0; j < bodyList.GetLength(); j++)
            {
                Node body = bodyList.Item(j);
                string code = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, body, XPathConstants.STRING);
                RefeProd refeProd = refDataHelper.GetRefeProd(code, dateOfPreparation);
                // XPath positions are 1-based, so j is shifted by one; the second body (j = 1)
                // produces the prefix changePath + "[2]/".
                RulePL_FuelType_ItemCheck(xPath, body, refeProd, string.Format("{0}[{1}]/", changePath, j + 1), code, "0");
            }
        }

        /// <summary>
        /// PL818 variant of the fuel-type check. It covers only the report-of-receipt supplement
        /// bodies, and it takes each product code from the stored movement rather than from the
        /// message.
        /// </summary>
        internal void RulePL_PL818_FuelType()
        {
            // Without a related movement there is no product list to match against, so the rule is
            // skipped entirely.
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            // The movement is cast with "as", so this relies on Context.Movement being a
            // PL818Movement whenever it is non-null.
            var movementProducts = (Context.Movement as PL818Movement).Products;

            var dateOfPreparationString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            var dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            // Evaluated as BOOLEAN, the path is true when the supplement element exists. A message
            // without it produces no fuel-type checks.
            bool hasReportOfReceiptSupplement = (bool)xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, message, XPathConstants.BOOLEAN);
            if (hasReportOfReceiptSupplement)
            {
                NodeList reportBodyList = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, message, XPathConstants.NODESET);
                for (int j = 0; j < reportBodyList.GetLength(); j++)
                {
                    Node reportBody = reportBodyList.Item(j);
                    var path = string.Format(
                        "{0}[{1}]/",
                        PL818Paths.BodyReportOfReceiptSupplement,
                        j + 1);

                    string bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, reportBody, XPathConstants.STRING);
                    // A supplement body is linked to its movement product by its body record
                    // unique reference. The first product whose BodyUniqueReferenceNumber equals
                    // it is used.
                    var movementProduct = movementProducts.FirstOrDefault(a => a.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                    if (movementProduct == null)
                    {
                        AddError_PL818_BodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference, path);
                        // The first unmatched reference records one error and ends the method, so
                        // later supplement bodies are not checked.
                        return;
                    }

                    // The supplement body is not read for a product code; the code comes from the
                    // matched movement product.
                    string productCode = movementProduct.ExciseProductCode;

                    // When the zero-rated excise tax element is present, its text is passed on as
                    // the exemption value. Otherwise "0" is passed, the same value the other
                    // fuel-type rules use.
                    string taxExemption = (bool)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, reportBody, XPathConstants.BOOLEAN) ?
                        (string)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, reportBody, XPathConstants.STRING) :
                        "0";
                    RefeProd refeProd = refDataHelper.GetRefeProd(productCode, dateOfPreparation);

                    RulePL_FuelType_ItemCheck(xPath, reportBody, refeProd, path, productCode, taxExemption);
                }
            }
        }

        /// <summary>
        /// PL825 variant, which walks each split-details EAD and then each body inside it. Every
        /// body gets the fuel-type check with exemption "0" and a two-level path prefix.
        /// </summary>
        internal void RulePL_PL825_FuelType()
        {
            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();

            string dateOfPreparationString = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, message, XPathConstants.STRING);
            Date dateOfPreparation = new SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationString);

            NodeList splitDetailsList = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, message, XPathConstants.NODESET);
            for (int j = 0; j <splitDetailsList.Count; j++)
            {
                Node splitDetails = splitDetailsList.Item(j);
                // Body nodes are selected relative to the current split-details node, so body
                // numbering restarts at 1 for each split.
                NodeList bodyBodyList = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, splitDetails, XPathConstants.NODESET);
                for (int k = 0; k < bodyBodyList.GetLength(); k++)
                {
                    Node bodyBody = bodyBodyList.Item(k);
                    string code = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyBody, XPathConstants.STRING);
                    RefeProd refeProd = refDataHelper.GetRefeProd(code, dateOfPreparation);

                    // For the second body of the first split (j = 0, k = 1), the prefix is
                    // SplitDetailsEad + "[1]/" + BodyEad + "[2]/".
                    RulePL_FuelType_ItemCheck(
                        xPath,
                        bodyBody,
                        refeProd,
                        string.Format("{0}[{1}]/{2}[{3}]/", PL825Paths.SplitDetailsEad, j + 1, PL825Paths.BodyEad, k + 1),
                        code,
                        "0");
                }
            }
        }

        /// <summary>
        /// Checks that the global conclusion of receipt in an IE818 or PL818 message fits the
        /// destination type code of the related IE801 message. Destination type "6" allows only
        /// conclusions "21", "22" and "23". Any other destination type allows only "1" to "4".
        /// </summary>
        internal void RulePL_GlobalConclusionOfReceipt()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement)
            {
                return;
            }

            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            string path = string.Empty;
            switch (messageType)
            {
                case MessageType.IE818:
                    path = IE818Paths.GlobalConclusionOfReceipt;
                    break;
                case MessageType.PL818:
                    path = PL818Paths.GlobalConclusionOfReceipt;
                    break;
            }

            var conclusionCode = (string)xPath.Evaluate(path, message, XPathConstants.STRING);

            // The destination type is read from Context.RelatedMessage, so this rule runs only
            // when related-message validation is enabled.
            var relatedDestinationTypeCode = (string)xPath.Evaluate(
                    IE801Paths.DestinationTypeCode,
                    Context.RelatedMessage,
                    XPathConstants.STRING);

            // Equals is an exact ordinal comparison, so a value with extra whitespace or one read
            // from a missing element (empty string) matches no accepted code.
            if (relatedDestinationTypeCode.Equals("6"))
            {
                if (!conclusionCode.Equals("21") &&
                    !conclusionCode.Equals("22") &&
                    !conclusionCode.Equals("23"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_GlobalConclusionOfReceipt";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = path;
                    error.FoundValue = conclusionCode;
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                // For example, destination type "1" with conclusion "21" fails this check and is
                // reported as INCORRECT_CODE_VALUE with "21" as the found value.
                if (!conclusionCode.Equals("1") &&
                    !conclusionCode.Equals("2") &&
                    !conclusionCode.Equals("3") &&
                    !conclusionCode.Equals("4"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_GlobalConclusionOfReceipt";
                    error.SemanticErrorCode = SemanticErrorCode.INCORRECT_CODE_VALUE;
                    error.Path = path;
                    error.FoundValue = conclusionCode;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Applies the PL815 GRN rules. Every check below runs independently, so one message can
        /// collect several PL_GRN errors, each keyed to a different WebMessage text. The checks
        /// are: allowed Grn_RodzajZabezpieczenia values per movement code, a domestic delivery
        /// requirement for "Z", the allowed values when Grn_10 gives "T", and a TIN-mismatch check.
        /// </summary>
        public void RulePL_PL815_GRN()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            
            var movementcode = (string)xPath.Evaluate(PL815Paths.MovementCode, message, XPathConstants.STRING);
            var ConsignorTraderTraderExciseNumber = (string)xPath.Evaluate(PL815Paths.ConsignorTraderTraderExciseNumber, message, XPathConstants.STRING);
            var ConsigneeTraderTraderid = (string)xPath.Evaluate(PL815Paths.ConsigneeTraderTraderid, message, XPathConstants.STRING);

            var FinancialTIN1 = (string)xPath.Evaluate(PL815Paths.MovementGuaranteeConsignorTIN, message, XPathConstants.STRING);
            var FinancialTIN2 = (string)xPath.Evaluate(PL815Paths.MovementGuaranteeGuarantorTIN, message, XPathConstants.STRING);
            var GRN = (string)xPath.Evaluate(PL815Paths.MovementGuaranteeGuaranteeReferenceNumber, message, XPathConstants.STRING);

            // The Grn_RodzajZabezpieczenia result drives most of the checks below. The Grn_10
            // result is recomputed where it is needed.
            var GRN7 = Grn_RodzajZabezpieczenia(GRN);
            // Only movement codes "A", "R", "K" and "U" restrict the value here; any other
            // movement code skips straight to the later checks.
            if (movementcode.Equals("A"))
            {
                if (!GRN7.Equals("G") && !GRN7.Equals("X") && !GRN7.Equals("Y"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_GRN";
                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                    error.Path = PL815Paths.MovementGuaranteeGuaranteeReferenceNumber;
                    error.FoundValue = GRN;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_1", error.ExpectedValue, error.FoundValue, error.Path);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (movementcode.Equals("R"))
            {
                if (!GRN7.Equals("G") && !GRN7.Equals("X") && !GRN7.Equals("Y") && !GRN7.Equals("Z"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_GRN";
                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                    error.Path = PL815Paths.MovementGuaranteeGuaranteeReferenceNumber;
                    error.FoundValue = GRN;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_2", error.ExpectedValue, error.FoundValue, error.Path);
                    MessageWrapper.AddResult(error);
                }
            }
            else if (movementcode.Equals("K") || movementcode.Equals("U"))
            {
                if (!GRN7.Equals("G") && !GRN7.Equals("Y"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_GRN";
                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                    error.Path = PL815Paths.MovementGuaranteeGuaranteeReferenceNumber;
                    error.FoundValue = GRN;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_3", error.ExpectedValue, error.FoundValue, error.Path);
                    MessageWrapper.AddResult(error);
                }
            }
            // This runs whatever the movement code is. For "R", "Z" is allowed above, but it still
            // fails here when the place of delivery is not domestic.
            if (GRN7.Equals("Z"))
            {
                // The check compares against false explicitly, so any other result from
                // IsPlaceOfDeliveryDomestic is accepted.
                var IsPlaceOfDeliveryDomestic = this.IsPlaceOfDeliveryDomestic(message, messageType, xPath);
                if (IsPlaceOfDeliveryDomestic == false)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_GRN";
                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                    error.Path = PL815Paths.MovementGuaranteeGuaranteeReferenceNumber;
                    error.FoundValue = GRN;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_4", error.ExpectedValue, error.FoundValue, error.Path);
                    MessageWrapper.AddResult(error);
                }
            }
            if (Grn_10(GRN).Equals("T"))
            {
                if (!GRN7.Equals("G") && !GRN7.Equals("Y"))
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "PL_GRN";
                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                    error.Path = PL815Paths.MovementGuaranteeGuaranteeReferenceNumber;
                    error.FoundValue = GRN;
                    error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_5", error.ExpectedValue, error.FoundValue, error.Path);
                    MessageWrapper.AddResult(error);
                }
            }
            // Both TINs are compared with exact string equality. Two missing elements evaluate to
            // empty strings and count as equal, so this error appears only when the TINs differ
            // and Grn_10 does not return "T".
            if (!FinancialTIN1.Equals(FinancialTIN2) && !Grn_10(GRN).Equals("T"))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "PL_GRN";
                error.SemanticErrorCode = SemanticErrorCode.OTHER;
                error.Path = PL815Paths.MovementGuaranteeGuaranteeReferenceNumber;
                error.FoundValue = GRN;
                error.Message = new WebMessage().GetWebMessage("PL815_PL_GRN_GuaranteeReferenceNumber_OTHER_6", error.ExpectedValue, error.FoundValue, error.Path);
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// PL816 version of the GRN rules with a reduced set: the value from
        /// Grn_RodzajZabezpieczenia must be "G" or "Y", and differing TINs require Grn_10 to return
        /// "T". The error texts are fixed Polish strings set inline rather than looked up through
        /// WebMessage.
        /// </summary>
        internal void RulePL_PL816_GRN()
        {

            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();
            
            var FinancialTIN1 = (string)xPath.Evaluate(PL816Paths.MovementGuaranteeConsignorTIN, message, XPathConstants.STRING);
            var FinancialTIN2 = (string)xPath.Evaluate(PL816Paths.MovementGuaranteeGuarantorTIN, message, XPathConstants.STRING);
            var GRN = (string)xPath.Evaluate(PL816Paths.MovementGuaranteeGuaranteeReferenceNumber, message, XPathConstants.STRING);
                        
            var GRN7 = Grn_RodzajZabezpieczenia(GRN);
            if (!GRN7.Equals("G") && !GRN7.Equals("Y"))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "PL_GRN";
                error.SemanticErrorCode = SemanticErrorCode.OTHER;
                error.Path = PL816Paths.MovementGuaranteeGuaranteeReferenceNumber;
                error.FoundValue = GRN;
                error.Message = "Niepoprawna wartość w polu \"Numer GRN zabezpieczenia\". Można tylko użyć zabezpieczenie Generalne(G), Ryczałtowe 30%(Y).";
                MessageWrapper.AddResult(error);
            }
            if (!FinancialTIN1.Equals(FinancialTIN2) && !Grn_10(GRN).Equals("T"))
            {
                SemanticError error = new SemanticError();
                error.RuleName = "PL_GRN";
                error.SemanticErrorCode = SemanticErrorCode.OTHER;
                error.Path = PL816Paths.MovementGuaranteeGuaranteeReferenceNumber;
                error.FoundValue = GRN;
                error.Message = "Niepoprawna wartość w polu \"Numer GRN zabezpieczenia\". W przypadku gdy w polach \"TIN podmiotu Wysyłającego\" i \"TIN dysponenta zabezpieczenia\" są różne wartości, to zabezpieczenie musi być typu T.";
                MessageWrapper.AddResult(error);
            }
        }

        /// <summary>
        /// For an intra-community acquisition PL818, checks that the product quantities declared
        /// under the domestic and foreign traders do not exceed what the movement shipped, adjusted
        /// by the net excess or shortage reported in the export receipt bodies. Quantities are
        /// summed per excise product code.
        /// </summary>
        internal void RulePL_PL818_ICAGProducts()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            // Without the intra-community acquisition element there is nothing to compare, so the
            // rule ends here.
            if (!(bool)xPath.Evaluate(PL818Paths.IntraCommunityAcquisitionOfGoods, message, XPathConstants.BOOLEAN))
            {
                return;
            }

            var tradersPaths = new List<string>
            {
                PL818Paths.DomesticTrader,
                PL818Paths.ForeignTrader
            };

            // This dictionary holds the running declared quantity per excise product code. Only
            // codes that exist in the movement get an entry.
            var movementProductsQuantityCount = new Dictionary<string, decimal>();
            var movementProducts = ((PL818Movement)Context.Movement).Products;

            foreach (var traderPath in tradersPaths)
            {
                NodeList domesticTraderList = (NodeList)xPath.Evaluate(traderPath, message, XPathConstants.NODESET);
                for (int i = 0; i < domesticTraderList.GetLength(); i++)
                {
                    Node domesticTrader = domesticTraderList.Item(i);
                    NodeList productList = (NodeList)xPath.Evaluate(PL818Paths.Product, domesticTrader, XPathConstants.NODESET);
                    for (int j = 0; j < productList.GetLength(); j++)
                    {
                        Node product = productList.Item(j);
                        var exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, product, XPathConstants.STRING);
                        // A product code missing from the movement is reported with its exact
                        // 1-based trader and product path. It is then skipped, so it adds nothing
                        // to the totals.
                        if (!movementProducts.Where(x => x.ExciseProductCode == exciseProductCode).Any())
                        {
                            SemanticError error = new SemanticError();
                            error.RuleName = "RulePL_ICAGProducts";
                            error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                            error.FoundValue = exciseProductCode;
                            error.Path = string.Format("{0}[{1}]/{2}[{3}]/{4}", traderPath, i + 1, PL818Paths.Product, j + 1, CommonPaths.ExciseProductCode);
                            error.Message = new WebMessage().GetWebMessage("RulePL_ICAGProducts", error.ExpectedValue, error.FoundValue, error.Path);
                            MessageWrapper.AddResult(error);
                            continue;
                        }

                        if (!movementProductsQuantityCount.ContainsKey(exciseProductCode))
                        {
                            movementProductsQuantityCount[exciseProductCode] = 0;
                        }

                        // The additional quantity replaces the base quantity when its element is
                        // present. The movement side below makes the same choice, so both sides
                        // compare the same unit.
                        var quantity = TypeConverter.ParseDecimal((string)xPath.Evaluate(CommonPaths.Quantity, product, XPathConstants.STRING));
                        if ((bool)xPath.Evaluate(CommonPaths.AdditionalQuantity, product, XPathConstants.BOOLEAN))
                        {
                            quantity = TypeConverter.ParseDecimal((string)xPath.Evaluate(CommonPaths.AdditionalQuantity, product, XPathConstants.STRING));
                        }

                        movementProductsQuantityCount[exciseProductCode] += quantity;
                    }
                }
            }

            // Each export receipt body adds a signed adjustment to its product code. Indicator "E"
            // adds the observed quantity, and any other non-empty indicator subtracts it. A
            // refused quantity is subtracted only when no indicator is given.
            NodeList reportBodyList = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptExport, message, XPathConstants.NODESET);

            var excessShortageQuantity = new Dictionary<string, decimal>();
            for (int j = 0; j < reportBodyList.GetLength(); j++)
            {
                Node reportBody = reportBodyList.Item(j);
                var exciseProductCode = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, reportBody, XPathConstants.STRING);
                var shortageExcessIndicator = (string)xPath.Evaluate(CommonPaths.IndicatorOfShortageOrExcess, reportBody, XPathConstants.STRING);
                var refusedQuantity = (string)xPath.Evaluate(CommonPaths.RefusedQuantity, reportBody, XPathConstants.STRING);
                if (!string.IsNullOrEmpty(shortageExcessIndicator))
                {
                    var shortageExcessQuantity = (string)xPath.Evaluate(CommonPaths.ObservedShortageOrExcess, reportBody, XPathConstants.STRING);
                    // An indicator without an observed quantity adds no adjustment, and the
                    // refused quantity is not used in that case either.
                    if (!string.IsNullOrEmpty(shortageExcessQuantity))
                    {
                        var parsedShortageExcess = TypeConverter.ParseDecimal(shortageExcessQuantity);
                        decimal valueToAdd;

                        if (shortageExcessIndicator == "E")
                        {
                            valueToAdd = parsedShortageExcess;
                        }
                        else
                        {
                            valueToAdd = -parsedShortageExcess;
                        }

                        if (excessShortageQuantity.ContainsKey(exciseProductCode))
                        {
                            excessShortageQuantity[exciseProductCode] += valueToAdd;
                        }
                        else
                        {
                            excessShortageQuantity[exciseProductCode] = valueToAdd;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(refusedQuantity))
                {
                    var refQuantity = TypeConverter.ParseDecimal(refusedQuantity);
                    if (excessShortageQuantity.ContainsKey(exciseProductCode))
                    {
                        excessShortageQuantity[exciseProductCode] -= refQuantity;
                    }
                    else
                    {
                        excessShortageQuantity[exciseProductCode] = -refQuantity;
                    }
                }
            }

            // Only codes that traders declared are compared. A movement product that no trader
            // lists is never checked.
            foreach (var productQuantity in movementProductsQuantityCount)
            {
                // Several movement products can share one excise code, and their quantities are
                // summed, using AdditionalQuantity whenever it is non-null.
                var receivedRequestQuantity = movementProducts
                      .Where(x => x.ExciseProductCode == productQuantity.Key)
                      .Select(x => x.AdditionalQuantity != null ?
                        TypeConverter.ParseDecimal(x.AdditionalQuantity) :
                        TypeConverter.ParseDecimal(x.Quantity)).Sum();

                var shortageExcess = excessShortageQuantity.ContainsKey(productQuantity.Key) ? excessShortageQuantity[productQuantity.Key] : 0;

                // For example, a movement quantity of 1000 with a reported shortage of 50 allows
                // 950. Traders declaring 960 in total for that code raise QuantityExceeded, and a
                // total of exactly 950 passes.
                if (productQuantity.Value > receivedRequestQuantity + shortageExcess)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "RulePL_ICAGProducts";
                    error.SemanticErrorCode = SemanticErrorCode.OTHER;
                    error.FoundValue = productQuantity.Key;
                    error.Path = PL818Paths.IntraCommunityAcquisitionOfGoods;
                    error.Message = new WebMessage().GetWebMessage("RulePL_ICAGProducts_QuantityExceeded", error.ExpectedValue, error.FoundValue, error.Path);
                    MessageWrapper.AddResult(error);
                    continue;
                }
            }
        }

        /// <summary>
        /// Checks that every PL818 supplement body refers to a movement product that
        /// CanProductBeSupplement accepts, based on the product's CN code and excise product code
        /// from the stored movement. As in the PL818 fuel-type rule, an unmatched body reference
        /// ends the method after one error.
        /// </summary>
        internal void RulePL_PL818_IsBodyReportOfReceiptSupplementSupported()
        {
            if (!Context.ValidateWithRelatedMessageAndMovement || Context.Movement == null)
            {
                return;
            }

            var message = Context.Message;
            var xPath = taxPathFactory.NewXpath();
            var movementProducts = (Context.Movement as PL818Movement).Products;

            bool hasReportOfReceiptSupplement = (bool)xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, message, XPathConstants.BOOLEAN);
            if (hasReportOfReceiptSupplement)
            {
                NodeList reportBodyList = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, message, XPathConstants.NODESET);
                for (int j = 0; j < reportBodyList.GetLength(); j++)
                {
                    Node reportBody = reportBodyList.Item(j);
                    var path = string.Format(
                        "{0}[{1}]/",
                        PL818Paths.BodyReportOfReceiptSupplement,
                        j + 1);

                    string bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, reportBody, XPathConstants.STRING);
                    var movementProduct = movementProducts.FirstOrDefault(a => a.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                    if (movementProduct == null)
                    {
                        AddError_PL818_BodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference, path);
                        return;
                    }

                    string cnCode = movementProduct.CnCode;
                    string exciseProductCode = movementProduct.ExciseProductCode;
                    // The CN code is reported as the found value, and the error path points at the
                    // whole supplement body, not at a single field.
                    if (!CanProductBeSupplement(cnCode, exciseProductCode))
                    {
                        SemanticError error = new SemanticError();
                        error.RuleName = "RulePL_IsBodyReportOfReceiptSupplementSupported";
                        error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                        error.Path = path;
                        error.FoundValue = cnCode;
                        error.Message = new WebMessage().GetWebMessage("PL818_PL_BodyReportOfReceiptSupplement_NOT_SUPPORTED_HERE", error.ExpectedValue, error.FoundValue, error.Path);
                        MessageWrapper.AddResult(error);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Reports whether the PL814, PL815 or PL816 message carries a movement guarantee, judged
        /// by whether the guarantor type code has any text. This rule returns a value instead of
        /// recording errors, so callers can use it to decide whether guarantee-dependent rules
        /// apply.
        /// </summary>
        internal bool RulePL_IsMovementGuarantee()
        {
            var message = Context.Message;
            var messageType = Context.MessageType;
            var xPath = taxPathFactory.NewXpath();

            // For any other message type the path stays empty, and only a non-empty evaluation
            // result makes the method return true.
            var guarantorTypeCodePath = string.Empty;
            switch (messageType)
            {
                case MessageType.PL814:
                    guarantorTypeCodePath = PL814Paths.MovementGuaranteeGuarantorTypeCode;
                    break;
                case MessageType.PL815:
                    guarantorTypeCodePath = PL815Paths.MovementGuaranteeGuarantorTypeCode;
                    break;
                case MessageType.PL816:
                    guarantorTypeCodePath = PL816Paths.MovementGuaranteeGuarantorTypeCode;
                    break;
                default:
                    break;
            }

            var transportArranger = (string)xPath.Evaluate(guarantorTypeCodePath, message, XPathConstants.STRING);

            // A missing element evaluates to an empty string, so both an absent element and an
            // empty element give false.
            if (string.IsNullOrEmpty(transportArranger))
            {
                return false;
            }

            return true;
        }
    }
}
