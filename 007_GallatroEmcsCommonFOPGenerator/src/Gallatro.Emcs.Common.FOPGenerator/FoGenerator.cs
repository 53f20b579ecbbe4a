using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace Gallatro.Emcs.Common.FOPGenerator
{
    /// <summary>
    /// Klasa generująca dokument *.fo na podstawie arkusza xsl oraz xmla
    /// </summary>
    public class FoGenerator
    {
        /// <summary>
        /// Setitngs used to create fo document
        /// </summary>
        private readonly XmlWriterSettings xmlWriterSettings = new XmlWriterSettings
        {
            Indent = true, OmitXmlDeclaration = false, ConformanceLevel = ConformanceLevel.Auto
        };

        /// <summary>
        /// Metoda generująca dokument *.fo
        /// </summary>
        /// <param name="xml">Dokument xml z danymi</param>
        /// <param name="xsl">Dokument xsl transformacji</param>
        /// <returns>Dokument fo</returns>
        /// <exception cref="PdfGeneratorException">Saxon exception</exception>
        public MemoryStream GenerateFo(StreamReader xml, StreamReader xsl)
        {
            try
            {
                var xslt = GetCompiledTransform(xsl);

                using (var xreader = new XmlTextReader(xml))
                {
                    // Clearing the resolver stops the data document from loading external DTDs or
                    // entities; only the stylesheet gets a resolver.
                    xreader.XmlResolver = null;

                    var memoryStream = new MemoryStream();

                    var writer = XmlWriter.Create(memoryStream, xmlWriterSettings);

                    xslt.Transform(xreader, writer);
                    memoryStream.Flush();
                    // Rewound so the caller reads the fo from the start; the caller owns the
                    // returned stream.
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    return memoryStream;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including stylesheet compilation, reaches callers as
                // PdfGeneratorException carrying the inner message.
                throw new PdfGeneratorException(ex);
            }
        }

        /// <summary>
        /// Generate fo code within a file
        /// </summary>
        /// <param name="xml">Dokument xml z danymi</param>
        /// <param name="xsl">Dokument xsl transformacji</param>
        /// <param name="outputPath">Output file path</param>
        /// <exception cref="PdfGeneratorException"></exception>
        public void GenerateFo(StreamReader xml, StreamReader xsl, string outputPath)
        {
            try
            {
                var xslt = GetCompiledTransform(xsl);

                using (var xreader = new XmlTextReader(xml))
                {
                    xreader.XmlResolver = null;

                    // File.Create overwrites any existing file at outputPath.
                    using (var foDocument = File.Create(outputPath))
                    {
                        var writer = XmlWriter.Create(foDocument, xmlWriterSettings);

                        xslt.Transform(xreader, writer);
                        foDocument.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new PdfGeneratorException(ex);
            }
        }

        /// <summary>
        /// Generate transform using provided xsl
        /// </summary>
        /// <param name="xsl">Xsl stream</param>
        /// <returns></returns>
        private static XslCompiledTransform GetCompiledTransform(StreamReader xsl)
        {
            var xslt = new XslCompiledTransform();
            using (var xslReader = new XmlTextReader(xsl))
            {
                var settings = XsltSettings.Default;
                var resolver = new XmlResolverImpl();
                // Default settings keep document() and embedded script disabled; xsl:include and
                // xsl:import go through XmlResolverImpl, which serves them from Resources.
                xslt.Load(xslReader, settings, resolver);
            }

            return xslt;
        }
    }
}
