using System.Collections.Generic;
using System.Linq;

namespace Logic.Utils
{
    /// <summary>
    /// Odczyt danych z treści XML komunikatu.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Wersje komunikatów według wydania schematów, w którym leży przestrzeń nazw elementu głównego
        /// ({0} - nazwa komunikatu).
        /// </summary>
        private static readonly Dictionary<string, int> ContentVersions = new Dictionary<string, int>
        {
            { "http://www.mf.gov.pl/schematy/EDD/{0}/2025/03/", 14 },
            { "http://www.mf.gov.pl/schematy/EAD/{0}/2025/02/", 14 },
            { "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:{0}:V3.13", 14 },
            { "http://www.mf.gov.pl/schematy/ESAD/{0}/2025/02/", 15 },
            { "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:ESAD:{0}:V3.13", 15 },
        };

        /// <summary>
        /// Wersja komunikatu według przestrzeni nazw jego elementu głównego; false, gdy jej nie rozpoznano.
        /// </summary>
        public static bool TryGetContentVersion(byte[] content, out int version)
        {
            version = 0;
            var root = DocumentTypeHelper.GetRootElement(content);
            if (root == null || string.IsNullOrEmpty(root.Namespace))
                return false;

            string release = ContentVersions.Keys.FirstOrDefault(ns => string.Format(ns, root.Name) == root.Namespace);
            if (release == null)
                return false;

            version = ContentVersions[release];
            return true;
        }

        /// <summary>
        /// Ta sama odczytana wersja, w postaci z parametrem ref.
        /// </summary>
        public static bool TryGetContentVersion(IEnumerable<byte> content, ref int version)
        {
            return TryGetContentVersion(content as byte[] ?? content?.ToArray(), out version);
        }
    }
}
