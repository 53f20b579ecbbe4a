/*
 * Converts a bound value to WPF Visibility and back; both methods are virtual, so a derived
 * converter can replace either direction.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Generator.Common.Utils
{
    /// <summary>
    /// Podstawa konwerterów widoczności: true - widoczny, inna wartość - ukryty.
    /// </summary>
    [ValueConversion(typeof(object), typeof(Visibility))]
    public class VisibilityConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed bool true passes the pattern; null, the string "true" and a nonzero
            // number all give Collapsed.
            return value is bool visible && visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
