using System;
using System.IO;
using System.Xml;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator.Example
{
    /// <summary>
    /// Validates the business rules of an EMCS message read from a file and prints the errors.
    /// Usage: EMCS.BusinessValidator.Example message.xml [codelists.txt]
    /// The message type is the name of the root element (e.g. IE810, PL815, DD815).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Użycie: EMCS.BusinessValidator.Example komunikat.xml [codelists.txt]");
                return 2;
            }

            var codeLists = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "codelists.txt");
            var message = new XmlDocument();
            message.Load(args[0]);

            var context = new ValidationContext
            {
                Message = message,
                MessageType = (MessageType)Enum.Parse(typeof(MessageType), message.DocumentElement.LocalName),
                // Only the message itself is at hand: the rules that need the related message and movement are skipped.
                ValidateWithRelatedMessageAndMovement = false
            };

            var errors = new Validator(new FileDictionary(codeLists)).Validate(context);
            foreach (var error in errors)
            {
                Console.WriteLine($"{error.RuleName} {error.SemanticErrorCode} {error.Path}: {error.Message}");
            }
            Console.WriteLine(errors.Count == 0 ? "Brak błędów." : $"Liczba błędów: {errors.Count}");
            return errors.Count == 0 ? 0 : 1;
        }
    }
}
