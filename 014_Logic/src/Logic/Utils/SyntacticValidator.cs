/*
 * Checks message bytes against an XSD. The injected helper picks the schema enum value for the
 * document type. That value's XmlEnum code (or its name) selects the schema set, and the library
 * validator's outcome is copied into this project's result type.
 */
using Gallatro.Emcs.Common.MessagesSchema;
using Logic.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Schema;
using SyntacticValidationResult = Logic.Results.ValidationResults.SyntacticValidationResult;

namespace Logic.Utils
{
    /// <summary>
    /// Walidacja komunikatu względem jego schematu XSD (XsdValidator ze schematami osadzonymi w Gallatro.Emcs.Common.MessagesSchema).
    /// </summary>
    public class SyntacticValidator<TDoc, TXsd>
        where TDoc : struct, Enum
        where TXsd : struct, Enum
    {
        private readonly IXsdValidatorHelper<TDoc, TXsd> _xsdValidatorHelper;

        public SyntacticValidator(IXsdValidatorHelper<TDoc, TXsd> xsdValidatorHelper)
        {
            _xsdValidatorHelper = xsdValidatorHelper;
        }

        public SyntacticValidationResult Validate(byte[] content, TDoc documentType)
        {
            XmlSchemaSet schemaSet;
            try
            {
                // The helper lookup, the code conversion and the schema loading all run inside
                // this try. A failure in any of them returns the message below with an empty
                // Errors list; exceptions from the validation call itself are not caught.
                schemaSet = XsdValidator.GetSchemaSet(GetSchemaName(_xsdValidatorHelper.GetXsdSchema(documentType)));
            }
            catch (Exception)
            {
                return new SyntacticValidationResult { IsSuccess = false, ErrorMessage = $"Brak schematu XSD dla komunikatu {documentType}" };
            }

            Gallatro.Emcs.Common.MessagesSchema.SyntacticValidationResult result;
            // Null content is validated as an empty stream, so MemoryStream does not throw
            // ArgumentNullException.
            using (var stream = new MemoryStream(content ?? new byte[0]))
            {
                result = new XsdValidator().Validate(stream, schemaSet);
            }

            // On this path ErrorMessage stays null. A null error list from the library becomes an
            // empty one, and each error keeps its message, line and position.
            return new SyntacticValidationResult
            {
                IsSuccess = result.IsValid,
                Errors = (result.Errors ?? new List<Gallatro.Emcs.Common.MessagesSchema.SyntacticError>())
                    .Select(e => new Common.SyntacticError { Message = e.Message, LineNumber = e.LineNumber, LinePosition = e.LinePosition })
                    .ToList()
            };
        }

        private static string GetSchemaName(TXsd schema)
        {
            return EnumHelper.GetXmlCode(schema);
        }
    }
}
