/*
 * Builds a local file URI for a help page under Resources/Help/html beside the entry assembly,
 * choosing a per-document page when a type is given and the main page otherwise.
 */
namespace Generator.EDD.Help
{
    using global::Common.EDD.Enums;
    using System;
    using System.IO;
    using System.Reflection;

    public class HelpDocumentUrlProvider
    {
        public Uri GetUri(DocumentType? documentType)
        {
            string documentPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Resources", "Help", "html");

            if (documentType.HasValue)
            {
                // The enum name is lowercased, so DocumentType.DD818 maps to
                // komunikaty/dd818.html, and each enum value name must match its help file name.
                documentPath = Path.Combine(documentPath, "komunikaty", $"{documentType.ToString().ToLower()}.html");
            }
            else
            {
                documentPath = Path.Combine(documentPath, "main.html");
            }

            return new Uri(documentPath);
        }
    }
}
