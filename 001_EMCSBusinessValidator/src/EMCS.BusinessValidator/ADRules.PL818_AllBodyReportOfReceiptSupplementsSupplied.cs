/*
 * Checks a PL818 receipt report against its stored movement. Every movement product that
 * CanProductBeSupplement accepts must have a report-of-receipt supplement body carrying its unique
 * reference number. Missing references are gathered into a single INEXISTENT_ENTITY error.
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

        internal void RulePL_PL818_AllBodyReportOfReceiptSupplementsSupplied()
        {
            // Runs only when validation against the related movement is enabled and a movement is
            // loaded.
            if (!this.Context.ValidateWithRelatedMessageAndMovement || this.Context.Movement == null)
            {
                return;
            }

            XmlDocument doc = this.Context.Message;
            MessageType type = this.Context.MessageType;
            XPath xPath = this.taxPathFactory.NewXpath();

            bool supplementsOfReceiptReport = (bool)xPath.Evaluate(PL818Paths.ReportOfReceiptSupplement, doc, XPathConstants.BOOLEAN);
            // With no supplement element at all, the rule adds nothing.
            if (supplementsOfReceiptReport)
            {
                var movementProducts = (this.Context.Movement as PL818Movement).Products;
                var itemsRefCodeInSupp = ((NodeList)xPath.Evaluate(PL818Paths.BodyReportOfReceiptSupplement, doc, XPathConstants.NODESET)).Select(x => ((string)xPath.Evaluate(CommonPaths.BodyRecordUniqueReference, x, XPathConstants.STRING)));
                // Except works on sets, so a reference listed twice in the movement is reported
                // once, and supplement references not found in the movement are ignored. Example:
                // eligible references A, B and C with supplements for A and C leave only B.
                var missingProductSupp = movementProducts.Where(x => CanProductBeSupplement(x.CnCode, x.ExciseProductCode)).Select(x=>x.BodyUniqueReferenceNumber).Except(itemsRefCodeInSupp);
                if (missingProductSupp.Any())
                {
                    var error = new SemanticError();
                    error.RuleName = "RulePL_AllBodyReportOfReceiptSupplementsSupplied";
                    error.SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY;
                    error.Message = "Nie podano suplementów raportu odbioru, dla produktów o następujących numerach identyfikacyjnych: " + string.Join(", ", missingProductSupp);
                    MessageWrapper.AddResult(error);
                }
            }
        }
    }
}
