using System.Collections.Generic;

namespace EMCS.BusinessValidator.Types
{
    /// <summary>
    /// List of nodes returned by XPath.Evaluate for XPathConstants.NODESET.
    /// </summary>
    public class NodeList : List<Node>
    {
        public int GetLength()
        {
            return Count;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0 to GetLength() minus 1.
        /// </summary>
        public Node Item(int index)
        {
            return this[index];
        }
    }
}
