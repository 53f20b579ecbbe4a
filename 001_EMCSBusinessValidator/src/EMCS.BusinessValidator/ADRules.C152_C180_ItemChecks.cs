/*
 * Two item rules that check values and report SemanticErrors. Rule_C152 walks every body node and
 * looks up its excise product code in the reference data valid at the date of preparation. It then
 * either reports an unknown product or, for products where degree Plato applies, requires at least
 * one of the two strength fields. Rule_C180 works on values the caller has already evaluated and
 * forbids an EORI number for destination types other than "6".
 */
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {
        private void Rule_C152_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyList, string path)
        {
            for (int i = 0; i < bodyList.GetLength(); i++)
            {
                Node bodyNode = bodyList.Item(i);
                string exciseProductCodeValue = (string)xPath.Evaluate(CommonPaths.ExciseProductCode, bodyNode, XPathConstants.STRING);
                RefeProd refeProdValue = this.refDataHelper.GetRefeProd(exciseProductCodeValue, dateOfPreparation);
                if (refeProdValue == null)
                {
                    // The reported path uses the zero-based loop index i, e.g. i = 2 gives
                    // "<path>[2]/<ExciseProductCode>", and the unknown code is also carried as
                    // FoundValue and in the message.
                    MessageWrapper.AddResult(new SemanticError()
                    {
                        RuleName = "C152",
                        SemanticErrorCode = SemanticErrorCode.INEXISTENT_ENTITY,
                        Path = String.Format("{0}[{1}]/{2}", path, i, CommonPaths.ExciseProductCode),
                        FoundValue = exciseProductCodeValue,
                        Message = String.Format(ErrorMessage.InexistentProduct, exciseProductCodeValue)
                    });
                }
                else
                {
                    // Both fields are read as XPath booleans, so for an element path only their
                    // presence counts, not their content.
                    bool alcohol = (bool)xPath.Evaluate(CommonPaths.AlcoholicStrengthByVolumeInPercentage, bodyNode, XPathConstants.BOOLEAN);
                    bool degreePlato = (bool)xPath.Evaluate(CommonPaths.DegreePlato, bodyNode, XPathConstants.BOOLEAN);

                    // An error is raised only when the product's degree Plato flag is set and both
                    // fields are absent; either one alone satisfies the rule.
                    if (refeProdValue.GetDegreePlatoApplicability() && !alcohol && !degreePlato)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C152",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path =  String.Format("{0}[{1}]/{2}", path, i, CommonPaths.DegreePlato),
                            Message = "Przynajmniej jedno z pól 'Stopień Plato' lub 'Zawartość alkoholu' musi być wypełnione dla wyrobu '" + exciseProductCodeValue +"'"
                        });
                    }
                }
            }
        }

        private void Rule_C180_ItemCheck(string destinationTypeCodeValue, bool eoriNumberPathExist, string eoriNumberValue, string eoriNumberPath, string webMessageKey = null)
        {
            // All four conditions must hold: a non-null destination type other than "6", and an
            // EORI element that exists with a non-null value.
            if (destinationTypeCodeValue != null && !object.Equals(destinationTypeCodeValue, "6")
                && eoriNumberPathExist && eoriNumberValue != null)
            {
                SemanticError error = new SemanticError();
                error.RuleName = "C180";
                error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                error.Path = eoriNumberPath;

                // A message text is attached only when a non-blank webMessageKey is given;
                // otherwise the error is added without a Message.
                if (!string.IsNullOrWhiteSpace(webMessageKey))
                {
                    var webMessage = new WebMessage();
                    var message = String.Format(webMessage.GetWebMessage(webMessageKey, null, error.FoundValue, error.Path));
                    error.Message = message;
                }
                MessageWrapper.AddResult(error);
            }
        }
    }
}
