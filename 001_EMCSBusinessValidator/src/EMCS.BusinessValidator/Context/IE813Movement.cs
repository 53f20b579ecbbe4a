/*
 * Extends Movement with a list of product entries kept as plain strings.
 */
using System.Collections.Generic;

namespace EMCS.BusinessValidator.Context
{
    public class IE813Movement : Movement
    {
        public List<string> Products { get; set; }
    }
}
