using Common;
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Logic.Utils
{
    /// <summary>
    /// Kody XML i opisy wartości wyliczeń oraz listy wyboru z nich budowane (wspólne dla generatorów).
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Kod XML (XmlEnum) wartości wyliczenia; bez atrybutu - nazwa wartości.
        /// </summary>
        public static string GetXmlCode(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field == null ? value.ToString() : GetXmlCode(field);
        }

        /// <summary>
        /// Kod XML (XmlEnum) pola wyliczenia; bez atrybutu - nazwa pola.
        /// </summary>
        public static string GetXmlCode(FieldInfo field)
        {
            return field.GetCustomAttribute<XmlEnumAttribute>()?.Name ?? field.Name;
        }

        /// <summary>
        /// Wartość wyliczenia <paramref name="type"/> o kodzie XML <paramref name="code"/>; dla typu string - sam kod;
        /// null, gdy wyliczenie nie ma takiego kodu.
        /// </summary>
        public static object FromXmlCode(Type type, string code)
        {
            if (type == typeof(string))
                return code;
            return type.GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => GetXmlCode(f) == code)?.GetValue(null);
        }

        /// <summary>
        /// Tekst atrybutu Description albo EnumStringAttribute wartości wyliczenia; bez atrybutu - nazwa wartości.
        /// </summary>
        public static string GetAttributeText<TAttribute>(Enum value) where TAttribute : Attribute
        {
            var attribute = value.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(TAttribute), false).FirstOrDefault();
            switch (attribute)
            {
                case Description description:
                    return description.Value ?? value.ToString();
                case EnumStringAttribute enumString:
                    return enumString.Value ?? value.ToString();
                default:
                    return value.ToString();
            }
        }

        /// <summary>
        /// Lista wyboru wartości wyliczenia z tekstem atrybutu <typeparamref name="TAttribute"/>.
        /// </summary>
        public static List<DictionaryItem<TEnum>> GetEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute
        {
            // Druga nazwa tego samego kodu (np. OriginTypeCode.O = Code3, CategoryOfWineProduct.Bubbly = Corection): jedna pozycja.
            return Enum.GetValues<TEnum>().Distinct().Select(value => new DictionaryItem<TEnum>(value, GetAttributeText<TAttribute>(value))).ToList();
        }

        /// <summary>
        /// Lista wyboru kodów XML wartości wyliczenia z tekstem atrybutu <typeparamref name="TAttribute"/>.
        /// </summary>
        public static List<DictionaryItem<string>> GetStringEnumDictionary<TEnum, TAttribute>() where TEnum : struct, Enum where TAttribute : Attribute
        {
            return Enum.GetValues<TEnum>().Distinct().Select(value => new DictionaryItem<string>(GetXmlCode(value), GetAttributeText<TAttribute>(value))).ToList();
        }
    }
}
