/*
 * Extends Movement with origin type code and transport arrangement text fields.
 */
namespace EMCS.BusinessValidator.Context
{
    public class IE821Movement : Movement
    {
        public string OriginTypeCode { get; set; }

        public string TransportArrangement { get; set; }
    }
}
