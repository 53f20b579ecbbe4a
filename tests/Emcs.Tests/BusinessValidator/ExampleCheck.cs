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
            context = context ?? new ValidationContext { ValidateWithRelatedMessageAndMovement = false };
            context.Message = message;
            context.MessageType = (MessageType)Enum.Parse(typeof(MessageType), message.DocumentElement.LocalName);
            return new Validator(new FileDictionary(Path.Combine(AppContext.BaseDirectory, "codelists.txt"))).Validate(context)
                .Select(e => $"{e.RuleName} {e.Path}").ToList();
        }
    }
}
