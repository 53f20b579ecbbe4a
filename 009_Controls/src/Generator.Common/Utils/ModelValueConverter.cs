/*
 * Converts values both ways between form controls and the message model. With a Type parameter, a
 * value passes through its EMCS XML code via EnumHelper. Without one, a public static implicit
 * operator found by reflection turns model date and time types into DateTime and back.
 */
using System;
using System.Globalization;
using System.Linq;
using Logic.Utils;
using System.Reflection;
using System.Windows.Data;

namespace Generator.Common.Utils
{
    /// <summary>
    /// Łączy pola formularza z polami modelu komunikatu (011): wartość listy wyboru (wyliczenie Logic.Models, podane
    /// parametrem) z wyliczeniem lub tekstem modelu po kodzie EMCS (XmlEnum), a datę/czas modelu (DateType, TimeType,
    /// DateTimeType) z DateTime kontrolki.
    /// </summary>
    public class ModelValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            // Convert maps to the parameter's list type, while ConvertBack maps to the binding's
            // target type instead.
            if (parameter is Type listType)
                return EnumHelper.FromXmlCode(listType, Code(value));
            return ImplicitTo(value, typeof(DateTime)) ?? value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            // Clearing a control sets a string property to null but leaves a non-string property
            // unchanged.
            if (value == null)
                return type == typeof(string) ? null : Binding.DoNothing;
            if (parameter is Type)
                return EnumHelper.FromXmlCode(type, Code(value)) ?? Binding.DoNothing;
            return ImplicitTo(value, type) ?? value;
        }

        private static string Code(object value)
        {
            var enumValue = value as Enum;
            return enumValue != null ? EnumHelper.GetXmlCode(enumValue) : value.ToString();
        }

        private static object ImplicitTo(object value, Type type)
        {
            // Operators are searched on both the source and the target type, and the return and
            // parameter types must match exactly. With no match the result is null, so the value
            // passes through unchanged.
            var op = value.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Concat(type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == type && m.GetParameters()[0].ParameterType == value.GetType());
            return op?.Invoke(null, new[] { value });
        }
    }
}
