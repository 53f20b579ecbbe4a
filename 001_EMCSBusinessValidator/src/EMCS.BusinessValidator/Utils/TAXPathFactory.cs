/*
 * Hands out a new XPath evaluator on each call; holds no state.
 */
namespace EMCS.BusinessValidator.Utils
{
    public class TAXPathFactory
    {
        public TAXPathFactory()
        { }

        public XPath NewXpath()
        {
            return new XPath();
        }
    }
}
