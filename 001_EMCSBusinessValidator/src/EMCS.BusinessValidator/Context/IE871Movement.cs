/*
 * Extends Movement with a list of MovementProduct entries.
 */
using System.Collections.Generic;

namespace EMCS.BusinessValidator.Context
{
    public class IE871Movement : Movement
    {
        public List<MovementProduct> Products { get; set; }
    }
}
