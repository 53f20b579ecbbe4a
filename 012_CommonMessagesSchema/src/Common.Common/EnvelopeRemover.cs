/*
 * Unwraps a message from a TraderToEAD or TraderToEDD envelope: the bytes are parsed, and the
 * first element inside Message is copied into a new document and written as UTF-8 without a
 * byte-order mark. When parsing fails, or no envelope or message element is found, the input array
 * itself is returned.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Zdejmuje kopertę TraderToEAD / TraderToEDD (Message + Signature) z komunikatu.
    /// </summary>
    public class EnvelopeRemover
    {
        /// <summary>
        /// Names are compared by local name only, so an envelope in any namespace qualifies.
        /// </summary>
        private static readonly string[] EnvelopeNames = { "TraderToEAD", "TraderToEDD" };

        /// <summary>
        /// Zwraca komunikat z elementu Message koperty; treść bez koperty zwraca bez zmian.
        /// </summary>
        public byte[] RemoveEnvelopeIfExists(byte[] content)
        {
            XDocument document;
            try
            {
                using (var stream = new MemoryStream(content))
                {
                    // An empty array throws XmlException here and so comes back unchanged.
                    document = XDocument.Load(stream, LoadOptions.PreserveWhitespace);
                }
            }
            catch (XmlException)
            {
                return content;
            }

            var root = document.Root;
            if (!EnvelopeNames.Contains(root.Name.LocalName))
                return content;

            // Message is looked up in the root's namespace; of its children only the first element
            // is kept, and the Signature outside Message is not copied.
            var message = root.Element(root.Name.Namespace + "Message")?.Elements().FirstOrDefault();
            if (message == null)
                return content;

            using (var output = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    new XDocument(new XElement(message)).Save(writer);
                }

                return output.ToArray();
            }
        }
    }
}
