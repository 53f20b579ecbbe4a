using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using EMCS.BusinessValidator;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Example;
using EMCS.BusinessValidator.Types;

namespace Emcs.Tests.BusinessValidator
{
    /// <summary>
    /// A message saved by a generator, checked as the validator example checks a file: its rules against the example's codelists.txt;
    /// a message that needs its related message and movement is checked in the context given with them.
    /// </summary>
    internal static class ExampleCheck
    {
        public static List<string> Errors(byte[] content, ValidationContext context = null)
        {
            var message = new XmlDocument();
            message.Load(new MemoryStream(content));
            // Without a given context, rules that read the related message and movement are off.
            // Messages that need them go through ErrorsWithRelatedEad.
            context = context ?? new ValidationContext { ValidateWithRelatedMessageAndMovement = false };
            context.Message = message;
            // The root's local name must match a MessageType member exactly, including case;
            // otherwise Enum.Parse throws ArgumentException.
            context.MessageType = (MessageType)Enum.Parse(typeof(MessageType), message.DocumentElement.LocalName);
            // codelists.txt is read from the test output folder, so it must be copied there. Each
            // error is reduced to "rule path" text for comparison.
            return new Validator(new FileDictionary(Path.Combine(AppContext.BaseDirectory, "codelists.txt"))).Validate(context)
                .Select(e => $"{e.RuleName} {e.Path}").ToList();
        }

        /// <summary>
        /// The same with the related e-AD (an IE801 of the given destination type with goods line 1 of W200) and its movement, for the rules
        /// that read them (e.g. C105 of the report of receipt).
        /// </summary>
        public static List<string> ErrorsWithRelatedEad(byte[] content, string destinationTypeCode)
        {
            var related = new XmlDocument();
            // The destination type code is inserted unescaped, so it must be plain text with no
            // XML markup characters.
            related.LoadXml("<IE801><Body><EADESADContainer><HeaderEadEsad><DestinationTypeCode>" + destinationTypeCode + "</DestinationTypeCode></HeaderEadEsad>" +
                "<BodyEadEsad><BodyRecordUniqueReference>1</BodyRecordUniqueReference><ExciseProductCode>W200</ExciseProductCode></BodyEadEsad></EADESADContainer></Body></IE801>");
            return Errors(content, new ValidationContext { RelatedMessage = related, ValidateWithRelatedMessageAndMovement = true,
                Movement = new PL818Movement { DestinationTypeCode = destinationTypeCode, Products = new List<MovementProduct> { new MovementProduct { BodyUniqueReferenceNumber = "1" } } } });
        }
    }
}
