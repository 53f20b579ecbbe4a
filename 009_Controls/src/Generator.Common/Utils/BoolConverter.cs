using System;
using System.Globalization;
using System.Windows.Data;

namespace Generator.Common.Utils
{
    /// <summary>
    /// Podstawa konwerterów na wartość logiczną: przepuszcza wartość bool (inna wartość: false).
    /// </summary>
    [ValueConversion(typeof(object), typeof(bool))]
    public class BoolConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool boolValue && boolValue;
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
