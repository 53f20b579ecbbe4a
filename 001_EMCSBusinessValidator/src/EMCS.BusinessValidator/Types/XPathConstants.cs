namespace EMCS.BusinessValidator.Types
{
    ///
    /// Construction of a XPath Operation enum
    ///
    public enum XPathConstants
    {

        /// <summary>
        /// Kinds of result an XPath evaluation can be asked to return.
        /// </summary>
        BOOLEAN,
        STRING,
        NODE,
        NODESET

    }
}
