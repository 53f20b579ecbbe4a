/*
 * Rule C203 walks each body node and each of its package nodes and resolves the kind of packaging
 * against reference data valid at the date of preparation. For countable packaging declared with
 * zero packages, it requires shipping marks. Each failing package adds one MISSING error at its
 * own path.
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
        private void Rule_C203_ItemsCheck(XPath xPath, Date dateOfPreparation, NodeList bodyEadNodes, string path)
        {
            for (int i = 0; i < bodyEadNodes.GetLength(); i++)
            {
                Node bodyEadNode = bodyEadNodes.Item(i);
                NodeList packages = (NodeList)xPath.Evaluate(CommonPaths.Package, bodyEadNode, XPathConstants.NODESET);
                for (int j = 0; j < packages.GetLength(); j++)
                {
                    Node package = packages.Item(j);
                    string kindOfPackage = (string)xPath.Evaluate(CommonPaths.KindOfPackages, package, XPathConstants.STRING);
                    RefePackaging refePackaging = this.refDataHelper.GetRefePackaging(kindOfPackage, dateOfPreparation);
                    // A kind of packaging with no reference entry is skipped here without any
                    // error.
                    if (refePackaging != null)
                    {
                        bool countableFlag = refePackaging.CountableFlag();
                        decimal? numberOfPackagesValue = TypeConverter.ParseDecimalNullable((string)xPath.Evaluate(CommonPaths.NumberOfPackages, package, XPathConstants.STRING));
                        // The count must parse to exactly zero, and a null parse result does not
                        // trigger the rule. A blank or whitespace-only shipping-marks value counts
                        // as missing.
                        if (countableFlag && (numberOfPackagesValue == 0 && numberOfPackagesValue != null) && string.IsNullOrWhiteSpace((string)xPath.Evaluate(CommonPaths.ShippingMarks, package, XPathConstants.STRING)))
                        {
                            SemanticError error = new SemanticError();
                            error.RuleName = "C203";
                            error.SemanticErrorCode = SemanticErrorCode.MISSING;
                            // Both zero-based loop indices go into the path, e.g. i = 0 and j = 1
                            // give "<path>[0]/<Package>[1]/<ShippingMarks>".
                            error.Path =
                                String.Format("{0}[{1}]/{2}[{3}]/{4}", new object[]
                                    {
                                        path,
                                        i,
                                        CommonPaths.Package,
                                        j,
                                        CommonPaths.ShippingMarks
                                    });
                            error.Message = "Jeśli w polu 'Liczba opakowań' podano wartość '0' to pole 'Oznaczenia przesyłek' jest wymagane.";
                            MessageWrapper.AddResult(error);
                        }
                    }
                }
            }
        }
    }
}
