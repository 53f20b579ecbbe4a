namespace Gallatro.Emcs.Common.MessagesSchema
{
    using System.Xml.Schema;

    /// <summary>
    /// Results come back as a SyntacticValidationResult, whose errors carry line and position only
    /// when those are non-zero.
    /// </summary>
    public interface IXsdValidator
    {
        /// <summary>
        /// Validates the specified input stream.
        /// Validates the xml with the given schema set (identified by the root element in the xml)
        /// or uses only the name spaces declared in the xml itself.
        /// </summary>
        /// <param name="input">Input stream.</param>
        /// <param name="schemaSet">Schema set to use instead of schemaLocation attribute.</param>
        SyntacticValidationResult Validate(
            System.IO.Stream input, 
            XmlSchemaSet schemaSet = null);
    }
}
