/*
 * Two item rules working on flags the caller has already evaluated. Rule_C208 ties the tax
 * warehouse element under the place of dispatch to the isESAD flag. Rule_C213 uses the diagnosis
 * code to decide which of two crosscheck results, the combined nomenclature result and the net
 * mass result, are required or forbidden. Errors go to MessageWrapper.AddResult, and C213 errors
 * also carry text from WebMessage keys formatted with the diagnosis code.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {

        /// <summary>
        /// Nothing is checked unless the place of dispatch exists. An ESAD must then not carry the
        /// tax warehouse (NOT_SUPPORTED_HERE), and a non-ESAD must carry it (MISSING). The other
        /// two combinations pass, and both errors point at valueLocation.
        /// </summary>
        private void Rule_C208_ItemCheck(bool isESAD, bool placeOfDispatchExists, bool taxWarehouseExists, string valueLocation)
        {
            if (placeOfDispatchExists)
            {
                if (isESAD && taxWarehouseExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C208";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = valueLocation;
                    MessageWrapper.AddResult(error);
                }
                else if (!isESAD && !taxWarehouseExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C208";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = valueLocation;
                    MessageWrapper.AddResult(error);
                }
            }
        }
        /// <summary>
        /// Each branch checks both results independently, so one call can add up to two errors.
        /// Each error points at path plus "/" plus that result's element name.
        /// </summary>
        private void Rule_C213_PositiveValidationResult_ItemCheck(string diagnosisCode,bool cnResultExists, bool massResultExists, string path)
        {

            // Code "4" forbids the CN result and requires the mass result, "6" requires CN and
            // forbids mass, and "7" requires both. Every other code, including null, forbids both.
            // Example: code "6" with both results present gives only a NOT_SUPPORTED_HERE error on
            // the mass result.
            switch (diagnosisCode)
            {
                case "4":
                    if (cnResultExists)
                    {
                        // The message text is looked up by key and formatted with diagnosisCode as
                        // its argument; the other errors below follow the same pattern.
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = path + "/" + IE839Paths.CombinedNomenclatureCodeCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_CnResult_NotSupported"), diagnosisCode)
                        });
                    }
                    if (!massResultExists)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = path + "/" + IE839Paths.NetMassCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_MassResult_Required"), diagnosisCode)
                        });
                    }
                    break;
                // Code "6" is the mirror image of "4": the CN result is required and the net mass
                // result is forbidden.
                case "6":
                    if (!cnResultExists)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = path + "/" + IE839Paths.CombinedNomenclatureCodeCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_CnResult_Required"), diagnosisCode)
                        });
                    }
                    if (massResultExists)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = path + "/" + IE839Paths.NetMassCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_MassResult_NotSupported"), diagnosisCode)
                        });
                    }
                    break;
                // Code "7" is the only one that demands both crosscheck results.
                case "7":
                    if (!cnResultExists)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = path + "/" + IE839Paths.CombinedNomenclatureCodeCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_CnResult_Required"), diagnosisCode)
                        });
                    }
                    if (!massResultExists)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.MISSING,
                            Path = path + "/" + IE839Paths.NetMassCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_MassResult_Required"), diagnosisCode)
                        });
                    }
                    break;
                // Unlisted codes allow neither result, so any present one is reported as
                // NOT_SUPPORTED_HERE.
                default:
                    if (cnResultExists)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = path + "/" + IE839Paths.CombinedNomenclatureCodeCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_CnResult_NotSupported"), diagnosisCode)
                        });
                    }
                    if (massResultExists)
                    {
                        MessageWrapper.AddResult(new SemanticError()
                        {
                            RuleName = "C213",
                            SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE,
                            Path = path + "/" + IE839Paths.NetMassCrosscheckResult,
                            Message = string.Format(WebMessage.GetWebMessage("IE839_C213_ValidationResult_1_MassResult_NotSupported"), diagnosisCode)
                        });
                    }
                    break;
            }
        }
    }
}
