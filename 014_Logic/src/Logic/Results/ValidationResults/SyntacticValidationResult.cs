using Common;
using System.Collections.Generic;

namespace Logic.Results.ValidationResults
{
    /// <summary>
    /// Wynik walidacji dokumentu względem schematu XSD.
    /// </summary>
    public class SyntacticValidationResult : BaseResult
    {
        public List<SyntacticError> Errors { get; set; } = new List<SyntacticError>();
    }
}
