/*
 * Builds a local file path to a help page inside Resources/Help/html, next to the entry
 * executable. With a document type it points to that type's page under komunikaty; without one it
 * points to main.html.
 */
using System;
using System.IO;
using System.Reflection;

namespace Generator.EAD.Help
{
    public class HelpDocumentUrlProvider
    {
        public string GetUrl(global::Common.EAD.Enums.DocumentType? documentType)
        {
            var indexDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            var path = Path.Combine(indexDir, "Resources", "Help", "html");

            if (documentType.HasValue)
            {
                // The enum name is lower-cased, so DocumentType.PLMIPS gives
                // komunikaty/plmips.html.
                path = Path.Combine(path, "komunikaty", documentType.ToString().ToLower() + ".html");
            }
            else
            {
                path = Path.Combine(path, "main.html");
            }

            return path;
        }
    }
}
