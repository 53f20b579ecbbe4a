using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Logic.Models;
using Logic.Utils;

namespace Generator.ESAD.Utils
{
    /// <summary>
    /// Produces a bool, not a Visibility, despite the class name.
    /// </summary>
    [ValueConversion(typeof(DestinationTypeCode), typeof(bool))]
    public class DeliveryTraderIdVisibilityConverter : IValueConverter
    {
        /// <summary>
        ///     Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        ///     A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Pole modelu komunikatu (011) albo wyliczenie Logic.Models - po kodzie EMCS.
            if (value is Enum code && EnumHelper.GetXmlCode(code) == EnumHelper.GetXmlCode(DestinationTypeCode.C))
                return true;
            // A value that is not an enum, or whose XML code differs from that of
            // DestinationTypeCode.C, gives false. Null gives false too.
            return false;
        }

        /// <summary>
        ///     Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        ///     A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only. Nothing is written back to the source.
            return null;
        }
    }
}
