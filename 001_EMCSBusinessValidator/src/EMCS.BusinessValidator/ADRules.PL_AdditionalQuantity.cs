/*
 * Gathers per-item data for the additional-quantity check and hands each item to
 * RulePL_AdditionalQuantity_ItemCheck. The three entry points differ in where items come from:
 * PL814 and PL815 body nodes, PL818 receipt-report supplements matched to products of the stored
 * movement, and PL825 body nodes nested under split details. Each entry point parses the date of
 * preparation as yyyy-MM-dd so the reference product is looked up as of that date. Each also
 * builds a one-based element path ending in "/" for error reporting.
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System.Linq;
using System.Xml;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {

        internal void RulePL_AdditionalQuantity()
        {
            XmlDocument doc = this.Context.Message;
            MessageType type = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.NewXpath();
            string bodyEadPath = string.Empty;

            // Only PL814 and PL815 select a body path; for any other message type bodyEadPath
            // stays empty.
            switch (type)
            {
                case MessageType.PL814:
                    bodyEadPath = PL814Paths.BodyEad;
                    break;
                case MessageType.PL815:
                    bodyEadPath = PL815Paths.BodyEadEsad;
                    break;
            }

            string dateOfPreparationStr = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, doc, XPathConstants.STRING);
            // The date string is parsed with the fixed yyyy-MM-dd pattern, and the resulting Date
            // selects which reference product definition applies.
            Date dateOfPreparation = new Types.SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationStr);

            NodeList bodyEadNodes = (NodeList)xPath.Evaluate(bodyEadPath, doc, XPathConstants.NODESET);
            for (int i = 0; i < bodyEadNodes.GetLength(); i++)
            {
                Node bodyEad = bodyEadNodes.Item(i);
                string exciseProductCodeValue = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyEad, XPathConstants.STRING);
                string densityValue = (string)xPath.Evaluate(CommonPaths.Density, bodyEad, XPathConstants.STRING);
                string notColoredAndMarkedRed = (string)xPath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, bodyEad, XPathConstants.STRING);
                string notColoredAndMarkedBlue = (string)xPath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, bodyEad, XPathConstants.STRING);
                string fuelType = (string)xPath.Evaluate(CommonPaths.FuelType, bodyEad, XPathConstants.STRING);
                RefeProd refeProdValue = this.refDataHelper.GetRefeProd(exciseProductCodeValue, dateOfPreparation);
                // The path uses a one-based index that matches XPath positions, e.g. i = 0 gives
                // "<bodyEadPath>[1]/".
                string path = $"{bodyEadPath}[{i + 1}]/";

                // The last argument is the zero-rated excise value, and this entry point always
                // passes "0".
                RulePL_AdditionalQuantity_ItemCheck(xPath, bodyEad, refeProdValue, path, exciseProductCodeValue, densityValue, notColoredAndMarkedRed, notColoredAndMarkedBlue, fuelType, "0");
            }
        }

        internal void RulePL_PL818_AdditionalQuantity()
        {
            // Like the supplement-completeness rule, this one needs the related movement, so
            // without it nothing is checked.
            if (!this.Context.ValidateWithRelatedMessageAndMovement || this.Context.Movement == null)
            {
                return;
            }

            XmlDocument doc = this.Context.Message;
            XPath xPath = this.taxPathFactory.NewXpath();
            // Supplements carry only the unique reference, so the excise product code and density
            // are taken from the matching movement product below.
            var movementProducts = (this.Context.Movement as PL818Movement).Products;

            string dateOfPreparationStr = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, doc, XPathConstants.STRING);
            Date dateOfPreparation = new Types.SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationStr);

            bool supplementsOfReceiptReport = (bool)xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, doc, XPathConstants.BOOLEAN);
            if (supplementsOfReceiptReport)
            {
                NodeList bodyEadNodes = (NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, doc, XPathConstants.NODESET);
                for (int i = 0; i < bodyEadNodes.GetLength(); i++)
                {
                    Node bodyEad = bodyEadNodes.Item(i);
                    var path = $"{PL818Paths.BodyReportOfReceiptSupplement}[{i + 1}]/";

                    string bodyRecordUniqueReference = (string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, bodyEad, XPathConstants.STRING);
                    // Products are matched by exact string equality of the unique reference
                    // number, and the first product with that number is used.
                    var movementProduct = movementProducts.FirstOrDefault(a => a.BodyUniqueReferenceNumber == bodyRecordUniqueReference);
                    if (movementProduct == null)
                    {
                        // An unmatched reference records an error and ends the whole rule, so
                        // supplements after it are not checked.
                        AddError_PL818_BodyUniqueReferenceNumberSemanticError(bodyRecordUniqueReference, path);
                        return;
                    }
                    var exciseProductCodeValue = movementProduct.ExciseProductCode;
                    var densityValue = movementProduct.Density;

                    string notColoredAndMarkedRed = (string)xPath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, bodyEad, XPathConstants.STRING);
                    string notColoredAndMarkedBlue = (string)xPath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, bodyEad, XPathConstants.STRING);
                    string fuelType = (string)xPath.Evaluate(CommonPaths.FuelType, bodyEad, XPathConstants.STRING);
                    // When the zero-rated excise element is present, its text is passed on;
                    // otherwise "0", the same default the other entry points use.
                    string ex = (bool)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, bodyEad, XPathConstants.BOOLEAN) ? (string)xPath.Evaluate(CommonPaths.ZeroRatedExciseTax, bodyEad, XPathConstants.STRING) : "0";

                    RefeProd refeProdValue = this.refDataHelper.GetRefeProd(exciseProductCodeValue, dateOfPreparation);

                    RulePL_AdditionalQuantity_ItemCheck(xPath, bodyEad, refeProdValue, path, exciseProductCodeValue, densityValue, notColoredAndMarkedRed, notColoredAndMarkedBlue, fuelType, ex);
                }
            }
        }

        internal void RulePL_PL825_AdditionalQuantity()
        {
            XmlDocument doc = this.Context.Message;
            XPath xPath = this.taxPathFactory.NewXpath();

            string dateOfPreparationStr = (string)xPath.Evaluate(CommonPaths.DateOfPreparation, doc, XPathConstants.STRING);
            Date dateOfPreparation = new Types.SimpleDateFormat("yyyy-MM-dd").Parse(dateOfPreparationStr);

            // The outer loop runs over split details and the inner loop over each one's body
            // nodes. Both indices go into the path one-based, e.g. i = 0 and j = 2 give
            // "<SplitDetailsEad>[1]/<BodyEad>[3]/".
            NodeList split = (NodeList)xPath.Evaluate(PL825Paths.SplitDetailsEad, doc, XPathConstants.NODESET);
            for (int i = 0; i < split.Count; i++)
            {
                Node splitNode = split.Item(i);

                NodeList bodyEadNodes = (NodeList)xPath.Evaluate(PL825Paths.BodyEad, splitNode, XPathConstants.NODESET);
                for (int j = 0; j < bodyEadNodes.GetLength(); j++)
                {
                    Node bodyEad = bodyEadNodes.Item(j);
                    string exciseProductCodeValue = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyEad, XPathConstants.STRING);
                    string densityValue = (string)xPath.Evaluate(CommonPaths.Density, bodyEad, XPathConstants.STRING);
                    string notColoredAndMarkedRed = (string)xPath.Evaluate(CommonPaths.NotColouredRedAndMarkedFuelOils, bodyEad, XPathConstants.STRING);
                    string notColoredAndMarkedBlue = (string)xPath.Evaluate(CommonPaths.NotColouredBlueAndMarkedFuelOils, bodyEad, XPathConstants.STRING);
                    string fuelType = (string)xPath.Evaluate(CommonPaths.FuelType, bodyEad, XPathConstants.STRING);
                    RefeProd refeProdValue = this.refDataHelper.GetRefeProd(exciseProductCodeValue, dateOfPreparation);
                    var path = $"{PL825Paths.SplitDetailsEad}[{i + 1}]/{PL825Paths.BodyEad}[{j + 1}]/";

                    // As with PL814 and PL815, the excise product code and density come from the
                    // body node itself, and the zero-rated value is fixed at "0".
                    RulePL_AdditionalQuantity_ItemCheck(xPath, bodyEad, refeProdValue, path, exciseProductCodeValue, densityValue, notColoredAndMarkedRed, notColoredAndMarkedBlue, fuelType, "0");
                }
            }
        }
    }
}
