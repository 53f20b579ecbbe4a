using System;
using Logic.Utils;

namespace Logic.EDD.Utils
{
    /// <summary>
    /// Zamiana wartości między wyliczeniami o tych samych kodach XML (XmlEnum), np. wartości formularza
    /// (Logic.EDD.Models) i modelu komunikatu (DDEnumTypes).
    /// </summary>
    public static class EnumCodeHelper
    {
        public static TTarget Convert<TTarget>(Enum value) where TTarget : struct, Enum
        {
            return (TTarget)Convert(value, typeof(TTarget));
        }

        /// <summary>
        /// Wartość wyliczenia <paramref name="targetType"/> (także Nullable) o kodzie wartości <paramref name="value"/>
        /// (wyliczenia albo kodu string); dla targetType string - sam kod; null dla null.
        /// </summary>
        public static object Convert(object value, Type targetType)
        {
            if (value == null)
                return null;

            Type target = Nullable.GetUnderlyingType(targetType) ?? targetType;
            string code = value as string ?? EnumHelper.GetXmlCode((Enum)value);
            return EnumHelper.FromXmlCode(target, code) ?? throw new ArgumentException($"Kod {code} nie występuje w {target.Name}");
        }
    }
}
