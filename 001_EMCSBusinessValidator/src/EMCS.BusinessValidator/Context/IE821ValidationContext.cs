/*
 * Validation context that adds an IE821Movement array beside the inherited Document.
 */
namespace EMCS.BusinessValidator.Context
{
    public class IE821ValidationContext : ValidationContext
    {
        public IE821Movement[] Movements { get; set; }
    }
}
