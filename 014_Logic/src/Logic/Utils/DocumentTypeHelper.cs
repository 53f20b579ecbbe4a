using Common.EDD.Enums.Attributes;
using Common.Enums.Attributes;
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Logic.Utils
{
    /// <summary>
    /// Typ komunikatu: odczyt z treści XML i cechy typu (atrybuty wartości wyliczenia).
    /// Metody rozszerzające można wołać także statycznie: DocumentTypeHelper.IsPrintOnly(type).
    /// </summary>
    public static class DocumentTypeHelper
    {
        /// <summary>
        /// Typ komunikatu według nazwy elementu głównego. Gdy nazwa nie jest wartością wyliczenia,
        /// jej dwuliterowy przedrostek IE lub PL zastępuje się przedrostkiem IE lub PL typów generatora wziętym z <paramref name="generatorType"/>
        /// (np. IE810 -> PL810 dla typów PL...; typy DD nie przejmują nazw IE ani PL); wreszcie szuka się wartości, której EnumStringAttribute równa się nazwie
        /// elementu. Nieznany typ: wartość domyślna wyliczenia (0).
        /// </summary>
        public static TDoc GetDocumentTypeFromContent<TDoc>(byte[] content, TDoc generatorType) where TDoc : struct, Enum
        {
            string rootName = GetRootElementName(content);
            if (string.IsNullOrEmpty(rootName))
                return default(TDoc);

            if (TryParse(rootName, out TDoc documentType))
                return documentType;

            string prefix = generatorType.ToString().Substring(0, Math.Min(2, generatorType.ToString().Length));
            string[] swappedPrefixes = { "IE", "PL" };
            if (rootName.Length > 2 && swappedPrefixes.Contains(prefix) && swappedPrefixes.Contains(rootName.Substring(0, 2)) && TryParse(prefix + rootName.Substring(2), out documentType))
                return documentType;

            var field = typeof(TDoc).GetFields().FirstOrDefault(f => f.GetCustomAttributes(typeof(EnumStringAttribute), false)
                .OfType<EnumStringAttribute>().Any(a => a.Value == rootName));
            return field != null ? (TDoc)field.GetValue(null) : default(TDoc);
        }

        public static bool IsPrintOnly<TDoc>(this TDoc documentType) where TDoc : struct, Enum
        {
            return GetBooleanAttribute<IsPrintOnly>(documentType);
        }

        public static bool IsReadOnly<TDoc>(this TDoc documentType) where TDoc : struct, Enum
        {
            return GetBooleanAttribute<IsReadOnly>(documentType);
        }

        public static bool IsCollective<TDoc>(this TDoc documentType) where TDoc : struct, Enum
        {
            return GetBooleanAttribute<IsCollective>(documentType);
        }

        private static bool GetBooleanAttribute<TAttribute>(Enum value) where TAttribute : Attribute, IBooleanAttribute
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttributes(typeof(TAttribute), false).OfType<TAttribute>().FirstOrDefault();
            return attribute != null && attribute.BooleanValue;
        }

        private static bool TryParse<TDoc>(string name, out TDoc documentType) where TDoc : struct, Enum
        {
            documentType = default(TDoc);
            return Enum.GetNames(typeof(TDoc)).Contains(name) && Enum.TryParse(name, out documentType);
        }

        /// <summary>
        /// Nazwa (bez przedrostka) elementu głównego dokumentu; null, gdy treść nie jest dokumentem XML.
        /// </summary>
        public static string GetRootElementName(byte[] content)
        {
            return GetRootElement(content)?.Name;
        }

        internal static XmlQualifiedName GetRootElement(byte[] content)
        {
            if (content == null || content.Length == 0)
                return null;

            try
            {
                using (var reader = XmlReader.Create(new MemoryStream(content), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    return reader.MoveToContent() == XmlNodeType.Element ? new XmlQualifiedName(reader.LocalName, reader.NamespaceURI) : null;
                }
            }
            catch (XmlException)
            {
                return null;
            }
        }
    }
}
