namespace Gallatro.Emcs.Common.MessagesSchema
{
    using System;

    /// <summary>
    /// Exception for the XsdValidator class.
    /// </summary>
    public class XsdValidatorException : Exception
    {
        /// <summary>
        /// Creates a xsd exception informing about errors occurred in the xml.
        /// </summary>
        /// <param name="innerException">Inner exception (for example <see cref="ArgumentNullException" />).</param>
        public XsdValidatorException(Exception innerException)
            : base("XML error ", innerException)
        {
        }
    }
}
