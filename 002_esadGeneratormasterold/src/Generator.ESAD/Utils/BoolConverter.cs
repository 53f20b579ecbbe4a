/*
 * Extends the shared BoolConverter with two parameter keys: "NullRequired" returns true for a null
 * value, and "NullLSDRequired" returns true for a null, empty or whitespace string. Any other
 * parameter goes to the base converter.
 */
using System;
using System.Globalization;
using Generator.Common.Utils;

namespace Generator.ESAD.Utils
{
    public class BoolConverter : Common.Utils.BoolConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var returnValue = false;

            // When the parameter is null, the result is false and the base converter is never
            // called.
            if (parameter != null)
                switch (parameter.ToString())
                {
                    case "NullRequired":
                        returnValue = value == null;
                        break;
                    case "NullLSDRequired":
                        // The value is cast to string, so this key is only meant for string
                        // bindings.
                        returnValue = string.IsNullOrWhiteSpace((string) value);
                        break;
                    default:
                        return base.Convert(value, targetType, parameter, culture);
                }

            return returnValue;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return base.ConvertBack(value, targetType, parameter, culture);
        }
    }
}
