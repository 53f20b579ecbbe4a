/*
 * Extends Movement with a transport mode and a list of MovementProduct entries.
 */
using System.Collections.Generic;

namespace EMCS.BusinessValidator.Context
{
    public class PL825Movement : Movement
    {
        public string TransportMode { get; set; }

        public List<MovementProduct> Products { get; set; }
    }
}
