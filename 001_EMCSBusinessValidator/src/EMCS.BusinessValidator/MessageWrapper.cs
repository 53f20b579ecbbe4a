using System.Collections.Generic;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator
{
    /// <summary>
    /// Collects the semantic errors found by the rules.
    /// </summary>
    public class MessageWrapper
    {
        /// <summary>
        /// Returns the live list, not a copy, so errors added later also show up in a list already
        /// obtained.
        /// </summary>
        private readonly List<SemanticError> errors = new List<SemanticError>();

        public void AddResult(SemanticError error)
        {
            errors.Add(error);
        }

        public List<SemanticError> GetErrorList()
        {
            return errors;
        }
    }
}
