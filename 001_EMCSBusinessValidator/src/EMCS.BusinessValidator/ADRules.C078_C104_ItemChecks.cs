/*
 * Item-level presence rules that take facts the caller has already evaluated (a code value and
 * whether certain elements exist) and report violations through MessageWrapper.AddResult instead
 * of returning anything. Callers do the XPath work and pass in the paths to report. These methods
 * only decide which SemanticError to raise: MISSING when a required element is absent,
 * NOT_SUPPORTED_HERE when a forbidden one is present. None of them stop at the first problem, and
 * every failed condition adds its own error.
 */
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.XPaths;
using System;

namespace EMCS.BusinessValidator
{
    public partial class ADRules : BaseRules
    {

        /// <summary>
        /// When value is anything but "1" and the group element is present, address, postcode and
        /// city are each required. Each absent one gets its own MISSING error at its own path, so
        /// one group can yield up to three errors. An absent group yields none. value must not be
        /// null, since Equals is called on it.
        /// </summary>
        private void Rule_C078_ItemCheck(string addressPath, string postcodePath, string cityPath, string value, bool groupExists, bool addressExists, bool postcodeExists, bool cityExists)
        {
            if (!value.Equals("1"))
            {
                if (groupExists && !addressExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C078";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = addressPath;
                    MessageWrapper.AddResult(error);
                }
                if (groupExists && !postcodeExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C078";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = postcodePath;
                    MessageWrapper.AddResult(error);
                }
                if (groupExists && !cityExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C078";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = cityPath;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Outside value "4", a present group must contain the trader element; otherwise one
        /// MISSING error is reported at valueLocation, and an absent group passes.
        /// </summary>
        private void Rule_C079_ItemCheck(string valueLocation, string value, bool groupExists, bool traderExists)
        {
            if (!value.Equals("4"))
            {
                if (groupExists && !traderExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C079";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = valueLocation;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// For value "1" or "2" the target must be absent, and a present one is reported as
        /// NOT_SUPPORTED_HERE. For any other value the target is required, and an absent one is
        /// reported as MISSING. Example: value "3" with no target gives MISSING at targetPath.
        /// </summary>
        private void Rule_C102_ItemCheck(string value, bool targetExists, string targetPath)
        {
            if (value.Equals("1") || value.Equals("2"))
            {
                if (targetExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C102";
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = targetPath;
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (!targetExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = "C102";
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = targetPath;
                    MessageWrapper.AddResult(error);
                }
            }
        }

        /// <summary>
        /// Two rules share this method, so ruleName comes from the caller. When the controlling
        /// node is absent, or present with value "1" or "2", the target is forbidden. When the node
        /// is present with any other value, the target is required. value is only read once
        /// nodeExists is true.
        /// </summary>
        private void Rule_C103_C104_ItemCheck(bool nodeExists, bool targetNodeExists, string value, string targetPath, string ruleName)
        {
            if (!nodeExists)
            {
                if (targetNodeExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = ruleName;
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = targetPath;
                    MessageWrapper.AddResult(error);
                }
            }
            else if (value.Equals("1") || value.Equals("2"))
            {
                if (targetNodeExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = ruleName;
                    error.SemanticErrorCode = SemanticErrorCode.NOT_SUPPORTED_HERE;
                    error.Path = targetPath;
                    MessageWrapper.AddResult(error);
                }
            }
            else
            {
                if (!targetNodeExists)
                {
                    SemanticError error = new SemanticError();
                    error.RuleName = ruleName;
                    error.SemanticErrorCode = SemanticErrorCode.MISSING;
                    error.Path = targetPath;
                    MessageWrapper.AddResult(error);
                }
            }
        }

    }

}
