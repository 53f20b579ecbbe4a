/*
 * Validation context that adds an IE813Movement array beside the inherited Document.
 */
namespace EMCS.BusinessValidator.Context
{
    public class IE813ValidationContext : ValidationContext
    {
        public IE813Movement[] Movements { get; set; }
    }
}
