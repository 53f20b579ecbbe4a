/*
 * Evaluates XPath expressions over an XmlDocument or a wrapped navigator node. The selection
 * becomes a boolean, a trimmed string, a single node or a node list, according to the
 * XPathConstants value requested. The document overload wraps the document in a Node and passes it
 * to the node overload, which does the actual selection.
 */
using System.Xml;
using System.Xml.XPath;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator.Utils
{
    public class XPath
    {
        public object Evaluate(string expression, XmlDocument source, XPathConstants returnType)
        {
            Node sourceNode = new Node(source.CreateNavigator());
            return Evaluate(expression, sourceNode, returnType);
        }

        public object Evaluate(string expression, Node source, XPathConstants returnType)
        {
            // A path that starts with a single slash becomes a descendant search, so "/Body/Item"
            // becomes "//Body/Item".
            if (!expression.StartsWith("//") && expression.StartsWith("/"))
            {
                expression = "/" + expression;
            }

            XPathNodeIterator nodes = source.XPathNavigator.Select(expression);
            switch (returnType)
            {
                case XPathConstants.BOOLEAN:
                    return GetBoolean(nodes);
                case XPathConstants.STRING:
                    return GetString(nodes);
                case XPathConstants.NODE:
                    return GetNode(nodes);
                case XPathConstants.NODESET:
                    return GetNodeList(nodes);
                default:
                    throw new System.NotImplementedException();
            }
        }

        private bool GetBoolean(XPathNodeIterator nodes)
        {
            return nodes.Count > 0;
        }

        private Node GetNode(XPathNodeIterator nodes)
        {
            // Any count other than exactly one match returns null, so no node is picked
            // arbitrarily from several hits.
            if (nodes.Count == 1)
            {
                nodes.MoveNext();
                return new Node(nodes.Current);
            }
            return null;
        }

        private NodeList GetNodeList(XPathNodeIterator nodes)
        {
            NodeList result = new NodeList();
            while (nodes.MoveNext())
            {
                // Clone is needed because the iterator reuses its Current navigator as it
                // advances. Without the copy, every Node would end up pointing at the last
                // position.
                result.Add(new Node(nodes.Current.Clone()));
            }
            return result;
        }

        private string GetString(XPathNodeIterator nodes)
        {
            // Zero or several matches give an empty string. A single match's text is trimmed.
            if (nodes.Count == 1)
            {
                nodes.MoveNext();
                var value = nodes.Current.Value;
                if (value != null)
                    value = value.Trim();

                return value;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
