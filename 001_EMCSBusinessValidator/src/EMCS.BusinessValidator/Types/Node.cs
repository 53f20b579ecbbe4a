using System.Xml.XPath;

namespace EMCS.BusinessValidator.Types
{
    /// <summary>
    /// Node of the validated message (a position of an XPath navigator), as returned by XPath.Evaluate.
    /// </summary>
    public class Node
    {
        /// <summary>
        /// Keeps the navigator reference as given, so moving that navigator later changes what this
        /// node reads.
        /// </summary>
        public Node(XPathNavigator navigator)
        {
            XPathNavigator = navigator;
        }

        public XPathNavigator XPathNavigator { get; }

        /// <summary>
        /// Returns the text content of the node.
        /// </summary>
        public string GetTextContent()
        {
            // For an element this is the text of all its descendant text nodes, joined together.
            return XPathNavigator.Value;
        }
    }
}
