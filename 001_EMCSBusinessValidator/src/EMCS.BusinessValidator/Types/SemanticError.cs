/*
 * Plain record of one failed rule: which rule, its error code, the path, a message, and expected
 * versus found values.
 */
namespace EMCS.BusinessValidator.Types
{
    public class SemanticError
    {
        public string ExpectedValue { get; set; }

        public string FoundValue { get; set; }

        public string Message { get; set; }

        public string Path { get; set; }

        public string RuleName { get; set; }

        public SemanticErrorCode SemanticErrorCode { get; set; }
    }
}
