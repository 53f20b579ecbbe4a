/*
 * Turns the exception list gathered by a validation run into a validity flag and a list of
 * SyntacticError entries. Each entry carries a message, plus the line and column where the
 * exception provides them.
 */
namespace Gallatro.Emcs.Common.MessagesSchema
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    
    public class SyntacticValidationResult
    {
        public SyntacticValidationResult(
            List<XsdValidatorException> exceptions = null)
        {
            // Both null and a non-empty list mark the result invalid. Only an empty list is valid,
            // and in that case Errors stays null rather than becoming an empty list.
            if (exceptions == null 
                || exceptions.Count > 0)
            {
                ConvertXsdExceptionsToErrorList(exceptions);
                IsValid = false;
            }
            else
            {
                IsValid = true;
            }
        }

        public bool IsValid { get; set; }
        public List<SyntacticError> Errors { get; private set; }

        private void ConvertXsdExceptionsToErrorList(List<XsdValidatorException> exceptions)
        {
            var errorsList = new List<SyntacticError>();

            foreach (var xsdValidationException in exceptions ?? new List<XsdValidatorException>())
            {
                // Schema errors keep the line and position taken from the XmlSchemaException
                // inside the wrapper.
                var exception = xsdValidationException.InnerException as XmlSchemaException;
                if (exception != null)
                {
                    errorsList.Add(new SyntacticError
                        {
                            Message = exception.Message,
                            LineNumber = exception.LineNumber,
                            LinePosition = exception.LinePosition
                        });
                }
                else
                {
                    // Other failures carry no position, so the innermost exception's message is
                    // used; for example, a wrapper around an XmlException reports the XmlException
                    // text.
                    Exception xmlException = xsdValidationException;
                    while (xmlException.InnerException != null)
                    {
                        xmlException = xmlException.InnerException;
                    }

                    errorsList.Add(new SyntacticError
                        {
                            Message =
                                xmlException.Message
                        });
                }
            }

            Errors = errorsList;
        }
    }

}
