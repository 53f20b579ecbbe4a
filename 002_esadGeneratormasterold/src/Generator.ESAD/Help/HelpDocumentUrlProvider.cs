/*
 * Builds a local file path to an HTML help page in Resources/Help/html beside the entry assembly.
 * For a document type the path is komunikaty/ plus the lowercased enum name plus ".html"; when the
 * type is null it is main.html.
 */
using System;
using System.IO;
using System.Reflection;
using Common.ESAD.Enums;

namespace Generator.ESAD.Help
{
    public class HelpDocumentUrlProvider
    {
        public string GetUrl(DocumentType? documentType)
        {
            var url = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                "Resources", "Help", "html");
            if (documentType.HasValue)
                url = Path.Combine(url, "komunikaty", $"{documentType.ToString().ToLower()}.html");
            else
                url = Path.Combine(url, "main.html");

            return url;
        }
    }
}
