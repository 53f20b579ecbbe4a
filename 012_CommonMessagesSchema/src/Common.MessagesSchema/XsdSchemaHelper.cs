/*
 * Loads XSD schemas embedded in this assembly by name and keeps each parsed XmlSchema in a static
 * dictionary. Later calls for the same name get the same object back. All lookups and loads happen
 * under one lock.
 */
namespace Gallatro.Emcs.Common.MessagesSchema
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Schema;

    public class XsdSchemaHelper
    {
        /// <summary>
        /// Keyed by the name exactly as passed, compared case-sensitively, and shared by all
        /// callers.
        /// </summary>
        private static readonly Dictionary<string, XmlSchema> SchemaBuffer =
            new Dictionary<string, XmlSchema
                >();

        /// <summary>
        /// Gets the XSD schema from resources.
        /// </summary>
        /// <param name="schemaName">Name of the schema.</param>
        public static XmlSchema GetXmlSchemaFromResources(string schemaName)
        {
            lock (SchemaBuffer)
            {
            if (!SchemaBuffer.ContainsKey(schemaName))
            {
                var assembly = Assembly.GetExecutingAssembly();
                // First throws InvalidOperationException when no resource name ends with the name
                // plus .xsd. If several resource names match, the first one listed wins.
                var resourceName =
                    assembly.GetManifestResourceNames().First(e => e.EndsWith(schemaName + ".xsd"));
                using (var stream = assembly.GetManifestResourceStream(resourceName))
                {
                    using (var reader = new XmlTextReader(stream)
                        {
                            DtdProcessing = DtdProcessing.Prohibit
                        })
                    {
                        SchemaBuffer[schemaName] = XmlSchema.Read(reader, null);
                    }
                }
            }

            return SchemaBuffer[schemaName];
            }
        }

        /// <summary>
        /// Gets the target namespace of a xsd schema.
        /// </summary>
        /// <param name="schemaName">Name of the schema.</param>
        public static string GetSchemaTargetNamespace(string schemaName)
        {
            // Goes through the same cache, so the first call for a name also loads that schema.
            return GetXmlSchemaFromResources(schemaName).TargetNamespace;
        }
    }
}
