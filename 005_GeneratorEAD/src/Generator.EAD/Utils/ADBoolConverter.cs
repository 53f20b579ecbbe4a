/*
 * Turns a bound value into a boolean chosen by the converter parameter, for example to mark a
 * field as required. Two parameters are tested here, and any other is passed on to BoolConverter.
 */
using System;
using Generator.Common.Part.Utils;

namespace Generator.EAD.Utils
{
    /// <summary>
    /// Конветор для признака обязательности поля в зависимости от типа документа\версии
    /// </summary>
    public class ADBoolConverter : BoolConverter
    {
        public override object Convert(object value,
            Type targetType,
            object parameter,
            global::System.Globalization.CultureInfo culture)
        {
            var output = false;
            // With no parameter the result is false, and the base converter is not called.
            if (parameter == null)
                return output;
            switch (parameter.ToString())
            {
                case "NullRequired":
                    output = value == null;
                    break;
                case "NullLSDRequired":
                    // The value is cast to string, so it must be a string or null. For example, "
                    // " gives true and "A1" gives false.
                    output = string.IsNullOrWhiteSpace((string)value);
                    break;
                default:
                    // Any other parameter returns the base converter's result unchanged.
                    return base.Convert(value, targetType, parameter, culture);
            }

            return output;
        }

        public override object ConvertBack(object value,
        Type targetType,
        object parameter,
        global::System.Globalization.CultureInfo culture)
        {
            return base.ConvertBack(value, targetType, parameter, culture);
        }
    }
}
