/*
 * Wraps another exception under a fixed XML error message, keeping it as the inner exception.
 */
using System;

namespace Common.Exceptions
{
    [Serializable]
    public class XsdValidatorException
        : Exception
    {
        public XsdValidatorException(Exception innerException)
            : base("XML error ", innerException) { }
    }
}
