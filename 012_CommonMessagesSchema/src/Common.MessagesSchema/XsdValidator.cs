/*
 * Validates XML streams against XSD schemas, using either a set the caller supplies or one chosen
 * from embedded resources by the document's root element name. On first use, every embedded .xsd
 * and .wsdl resource is read into a static byte cache. Each .xsd also gets a static pool that
 * builds an XmlSchemaSet on demand by following import and include elements through those cached
 * bytes. Validate parses the whole stream with a schema-validating reader and collects problems
 * through an event handler. It then wraps the instance's exception list in a
 * SyntacticValidationResult.
 */
namespace Gallatro.Emcs.Common.MessagesSchema
{
    using Gallatro.Emcs.Common.Common;

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Tms;

    /// <summary>
    /// Enables validation of XML streams according to given xsd schemas.
    /// </summary>
    public class XsdValidator : IXsdValidator
    {
        /// <summary>
        /// Guards the one-time fill of both static caches.
        /// </summary>
        private static readonly object SchemaLock = new object();

        /// <summary>
        /// Cache of xsd deployment files reading from resources.
        /// </summary>
        private static readonly Dictionary<string, byte[]> SchemaContentCache = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Maps a schema name to a pool of schema sets that are built on demand. The schema name is
        /// the last dotted segment of an .xsd resource name, without the extension, and names
        /// compare ignoring case.
        /// </summary>
        private static readonly Dictionary<string, ObjectPool<XmlSchemaSet>> SchemaSet = new Dictionary<string, ObjectPool<XmlSchemaSet>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Replaced, not cleared, at the start of every Validate call, so Exceptions and IsValid
        /// describe only the latest run on this instance.
        /// </summary>
        private List<XsdValidatorException> exceptions = new List<XsdValidatorException
            >();          // Current validation eexceptions

        /// <summary>
        /// Gets the exceptions occurred during validation.
        /// </summary>
        public ReadOnlyCollection<XsdValidatorException> Exceptions => exceptions.AsReadOnly();


        /// <summary>
        /// Gets a value indicating whether the last validation was successfull.
        /// </summary>
        public bool IsValid => exceptions.Count == 0;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public XsdValidator()
        {
            // Fills the static caches on first construction; later instances find them populated
            // and skip the work.
            InitializeCache();
        }

        /// <summary>
        /// Creates a <see cref="XsdValidator" />.
        /// Validates the xml with the given schema set (identified by the root element in the xml)
        /// or uses only the name spaces declared in the xml itself.
        /// </summary>
        /// <param name="input">The input.</param>
        public XsdValidator(Stream input)
        {
            InitializeCache();
            // The returned result is dropped here; read Exceptions or IsValid afterwards.
            Validate(input);
        }
        /// <summary>
        ///     Caches the deployment xxd files used for validation from resources.
        /// </summary>
        /// <param name="assembly">Assembly, wherein schemes are stored as resources.</param>
        /// <param name="resourceNames">Names of resources in <paramref name="assembly" />.</param>
        private static void LoadSchemaContentCache(Assembly assembly, IEnumerable<string> resourceNames)
        {
            // Only .xsd and .wsdl resources are copied into memory, so schema sets are later built
            // from bytes without reopening the assembly.
            foreach (var resourceName in resourceNames)
            {
                if (resourceName.EndsWith(".xsd") || resourceName.EndsWith(".wsdl"))
                {
                    using (var stream = assembly.GetManifestResourceStream(resourceName))
                    {
                        using (var buffer = new MemoryStream())
                        {
                            stream.CopyTo(buffer);
                            var schemaBytes = buffer.ToArray();
                            SchemaContentCache.Add(resourceName, schemaBytes);
                        }
                    }
                }
            }
        }

        private static void LoadSchemaSetImport(string dir, XmlDocument doc, XmlSchemaSet schemaSet, HashSet<string> schemaResourceNames)
        {
            // Matches import and include elements by local name, in any namespace and anywhere in
            // the document.
            var nodes = doc.SelectNodes("//*[local-name()='import' or local-name()='include']");
            for (var i = 0; i < nodes.Count; i++)
            {
                var schemaPath = ((XmlElement)nodes[i]).Attributes["schemaLocation"].Value;

                // Remote locations are cut down to their file name, so a location ending in
                // /types.xsd becomes types.xsd. That name is then looked up among the embedded
                // resources like a local one.
                var externallyImported = schemaPath.StartsWith("http");
                schemaPath = externallyImported ? schemaPath.Substring(schemaPath.LastIndexOf("/")+1) : schemaPath;

                // Every referenced file is resolved in the root schema's resource folder; for
                // example, types.xsd under Ns.Schemas becomes Ns.Schemas.types.xsd. A name missing
                // from the byte cache throws KeyNotFoundException.
                var fileName = $"{dir}.{schemaPath}";
                // The shared set of visited names prevents repeated loads and endless recursion
                // when schemas import each other.
                if (!schemaResourceNames.Contains(fileName))
                {
                    schemaResourceNames.Add(fileName);
                    using (var importBuf = new MemoryStream(SchemaContentCache[fileName]))
                    {
                        // DTDs are ignored for files referenced through an http location and
                        // rejected for all others.
                        using (var importReader = new XmlTextReader(importBuf)
                            {
                                DtdProcessing = externallyImported ? DtdProcessing.Ignore : DtdProcessing.Prohibit
                            })
                        {
                            schemaSet.Add(null, importReader);
                        }
                    }

                    // The same bytes are parsed again as an XmlDocument only to find this file's
                    // own imports, which are added to the set after it.
                    var importedDoc = new XmlDocument();
                    using (var buffer = new MemoryStream(SchemaContentCache[fileName]))
                    {
                        importedDoc.Load(buffer);
                    }

                    LoadSchemaSetImport(dir, importedDoc, schemaSet, schemaResourceNames);
                }
            }
        }

        private static void LoadSchemaSet(string resourceName)
        {
            // For example, Ns.Schemas.Msg.xsd gives dir Ns.Schemas.Msg, path Ns.Schemas and schema
            // name Msg.
            var dir = resourceName.Replace(".xsd", string.Empty);
            var path = dir.Substring(0, dir.LastIndexOf('.'));
            var schemaName = dir.Substring(dir.LastIndexOf('.') + 1);

            // The generator runs only when the pool has nothing to hand out, so each set is built
            // lazily on its first GetSchemaSet call.
            var pool = new ObjectPool<XmlSchemaSet>(() =>
            {
                var imports = new HashSet<string>();
                // Seeding the set with the root resource stops an import cycle from adding the
                // root twice.
                imports.Add(resourceName);

                var schemaSet = new XmlSchemaSet();

                var doc = new XmlDocument();
                using (var buffer = new MemoryStream(SchemaContentCache[resourceName]))
                {
                    doc.Load(buffer);
                }

                // Imports are added to the set first and the root schema last.
                LoadSchemaSetImport(path, doc, schemaSet, imports);

                using (var buf = new MemoryStream(SchemaContentCache[resourceName]))
                {
                    using (var reader = new XmlTextReader(buf)
                        {
                            DtdProcessing = DtdProcessing.Prohibit
                        })
                    {
                        schemaSet.Add(null, reader);
                    }
                }

                return schemaSet;
            });

            // A later resource with the same last segment, in another folder, replaces the earlier
            // pool.
            SchemaSet[schemaName] = pool;
        }

        /// <summary>
        /// Caches the deployment xxd files used for validation from resources.
        /// </summary>
        private static void InitializeCache()
        {
            lock (SchemaLock)
            {
                // An empty byte cache is the only sign that loading has not happened yet. If the
                // assembly embeds no .xsd or .wsdl resource, every call repeats the scan.
                if (SchemaContentCache.Count == 0)
                {
                    var assembly = Assembly.GetExecutingAssembly();
                    var resourceNames = assembly.GetManifestResourceNames();

                    LoadSchemaContentCache(assembly, resourceNames);

                    foreach (var resourceName in resourceNames)
                    {
                        // Only .xsd resources get a pool; .wsdl bytes serve only as import
                        // targets.
                        if (resourceName.EndsWith(".xsd"))
                        {
                            LoadSchemaSet(resourceName);
                        }
                    }
                }
            }
        }

        private void validator(object sender, ValidationEventArgs e)
        {
            // Every error is recorded. Of the warnings, only those whose message begins with the
            // missing-schema-information text are kept, and the rest are dropped.
            if (e.Severity == XmlSeverityType.Error)
            {
                exceptions.Add(new XsdValidatorException(e.Exception));
            }
            else if (e.Message.StartsWith("Could not find schema information for the element"))
            {
                exceptions.Add(new XsdValidatorException(e.Exception));
            }
        }

        /// <summary>
        /// Gets the schema set by schema name.
        /// </summary>
        /// <param name="schemaName">Name of the schema.</param>
        /// <returns>Propper schema set</returns>
        public static XmlSchemaSet GetSchemaSet(string schemaName)
        {
            // The count is read outside the lock; InitializeCache then takes the lock and checks
            // again.
            if (SchemaContentCache.Count == 0)
            {
                InitializeCache();
            }

            // An unknown name throws KeyNotFoundException; the set comes from the pool and is
            // built on its first request.
            return SchemaSet[schemaName].GetObject();
        }

        public static XmlSchema GetSchema(string schemaName)
        {
            // The key must be the full manifest resource name without .xsd, compared ignoring
            // case. Each call parses a new XmlSchema instead of reusing a pooled set.
            InitializeCache();
            var name = $"{schemaName}.xsd";
            using (var buffer = new MemoryStream(SchemaContentCache[name]))
            {
                using (var reader = new XmlTextReader(buffer)
                    {
                        DtdProcessing = DtdProcessing.Prohibit
                    })
                {
                    return XmlSchema.Read(reader, null);
                }
            }
        }

        /// <summary>
        /// Validates the string XML agains resource XSD. Support muliple XSD.
        /// </summary>
        /// <param name="resourceType">Type of the resource.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="xsdResourceName">Name of the XSD resource.</param>
        private void validateStringXmlAgainstResourceXsd(Type resourceType, Stream stream, params string[] xsdResourceName)
        {
            // Builds a fresh set on every call from resources of the assembly that holds
            // resourceType, not from the static caches.
            var schemaSet = new XmlSchemaSet();
            foreach (var resName in xsdResourceName)
            {
                // Empty names are skipped. A name with no matching resource throws
                // ArgumentException before any validation runs.
                if (resName != string.Empty)
                {
                    var schemaStream = Assembly.GetAssembly(resourceType).GetManifestResourceStream(resName);
                    if (schemaStream != null)
                    {
                        var reader = new XmlTextReader(schemaStream)
                            {
                                DtdProcessing = DtdProcessing.Prohibit
                            };

                        schemaSet.Add(null, reader);
                    }
                    else
                        throw new ArgumentException(string.Format("Schema not find for resName : '{0}'",
                            resName));
                }
            }

            Validate(stream, schemaSet);
        }

        /// <summary>
        /// Validates the string XML agains resource XSD.
        /// </summary>
        /// <param name="resourceType">Type of the resource.</param>
        /// <param name="xmlBody">The XML body.</param>
        /// <param name="xsdResourceName">Name of the XSD resource.</param>
        /// <exception cref="System.ArgumentException">Schema not find for resName : '{0}'".With(resName)</exception>
        public void validateStringXmlAgainstResourceXsd(Type resourceType, string xmlBody, params string[] xsdResourceName)
        {
            // The string is encoded as UTF-8. Results must be read from Exceptions and IsValid,
            // because the Validate result is not returned.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlBody)))
            {
                validateStringXmlAgainstResourceXsd(resourceType, stream, xsdResourceName);
            }
        }

        /// <summary>
        /// Validates the string XML agains file XSD.
        /// </summary>
        /// <param name="xmlBody">The XML body.</param>
        /// <param name="xsdFilePath">The XSD file path.</param>
        public void validateStringXmlAgainstFileXsd(string xmlBody, string xsdFilePath)
        {
            // A missing or invalid XSD throws from this method instead of being collected as a
            // validation error.
            XmlReader reader = new XmlTextReader(xsdFilePath) { DtdProcessing = DtdProcessing.Prohibit };

            // Compile a schema.
            var schemas = new XmlSchemaSet();
            schemas.Add(null, reader);

            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlBody)))
            {
                Validate(stream, schemas);
            }
        }

        /// <summary>
        /// Validates the specified input stream.
        /// Validates the xml with the given schema set (identified by the root element in the xml)
        /// or uses only the name spaces declared in the xml itself.
        /// </summary>
        /// <param name="input">Input stream.</param>
        /// <param name="schemaSet">Schema set to use instead of schemaLocation attribute.</param>
        public SyntacticValidationResult Validate(Stream input, XmlSchemaSet schemaSet = null)
        {
            // A new list per call keeps errors from an earlier run out of this one.
            exceptions = new List<XsdValidatorException>();
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            var currentUICulture = Thread.CurrentThread.CurrentUICulture;

            // With XmlResolver null, no external resource is fetched while reading.
            var set = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                DtdProcessing = DtdProcessing.Ignore,
                XmlResolver = null,
            };

            set.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            set.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
            set.ValidationFlags |= XmlSchemaValidationFlags.AllowXmlAttributes;
            set.ValidationFlags |= XmlSchemaValidationFlags.ProcessIdentityConstraints;
            // Warnings reach the handler only with this flag set, which is where the
            // missing-schema-information case gets recorded.
            set.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;

            set.ValidationEventHandler += validator;

            // The root-element lookup runs before the try below, so an unknown root name or
            // malformed XML found here throws to the caller instead of being collected. The stream
            // must also support Seek.
            set.Schemas = schemaSet ?? GetSchemaSetByRootElement(input);

            // Parsing and its messages run under the pl-PL culture. The caller's cultures are
            // restored in finally, even on failure.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("pl-PL");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
            try
            {
                // Reading to the end is what drives validation; each problem arrives through the
                // validator handler.
                var reader = XmlReader.Create(input, set);

                // Parse the file.
                while (reader.Read())
                {
                    ;
                }

            }
            catch (XmlException xmlException)
            {
                // Malformed XML stops the read and is recorded alongside any schema errors already
                // collected.
                exceptions.Add(new XsdValidatorException(xmlException));
            }
            catch (Exception ex)
            {
                exceptions.Add(new XsdValidatorException(ex));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
                Thread.CurrentThread.CurrentUICulture = currentUICulture;
            }

            // IsValid on the result is true only when the list is empty.
            return new SyntacticValidationResult(exceptions);
        }
        private static XmlSchemaSet GetSchemaSetByRootElement(Stream input)
        {
            try
            {
                // Reads without validation just far enough to reach the first element at depth 0.
                // It resolves that element's local name to a schema name and returns the pooled
                // set, or null when no element is found.
                var reader = XmlReader.Create(input, new XmlReaderSettings
                {
                    ValidationType = ValidationType.None,
                    DtdProcessing = DtdProcessing.Ignore
                });

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.Depth == 0)
                    {
                        return GetSchemaSet(ResourceNameResolver.Resolve(reader.LocalName));
                    }
                }

                return null;
            }
            finally
            {
                // Rewinds even when the lookup throws, so the validating reader starts at the
                // beginning of the stream.
                input.Seek(0, SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Copies the subtree at the reader's current node into UTF-8 bytes, skipping Whitespace
        /// nodes the loop reaches. It then re-roots the content under a HeaderType element and
        /// deserializes that with XmlSerializer.
        /// </summary>
        private static HeaderType GetHeader(XmlReader reader)
        {
            var headerElement = default(System.Xml.Linq.XElement);
            using (var memoryStream = new MemoryStream())
            {
                using (var headerReader = reader.ReadSubtree())
                {
                    // Create a custom encoding without a preamble.
                    var encoding = new UTF8Encoding(false, false);
                    using (var writer = new XmlTextWriter(memoryStream, encoding))
                    {
                        while(headerReader.Read())
                        {
                            if (headerReader.NodeType != XmlNodeType.Whitespace)
                            {
                                writer.WriteNode(headerReader, false);
                            }
                        }
                    }
                }

                var stringHeaderWithoutWhitespace = Encoding.UTF8.GetString(memoryStream.ToArray()).Trim();
                headerElement = System.Xml.Linq.XElement.Parse(stringHeaderWithoutWhitespace);
            }

            // A leaf keeps only its text under the new name; otherwise its child elements move
            // under HeaderType. In both cases the old root's attributes are not carried over.
            if (!headerElement.HasElements)
            {
                headerElement = new System.Xml.Linq.XElement("HeaderType")
                {
                    Value = headerElement.Value
                };
            }
            else
            {
                headerElement = new System.Xml.Linq.XElement("HeaderType", headerElement.Elements());
            }

            // The as cast yields null if the deserialized object is not a HeaderType.
            var headerObject = new XmlSerializer(typeof(HeaderType));
            return headerObject.Deserialize(headerElement.CreateReader()) as HeaderType;
        }


    }
}
