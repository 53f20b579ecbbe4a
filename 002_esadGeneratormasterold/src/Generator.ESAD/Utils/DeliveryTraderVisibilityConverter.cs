using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Logic.Models;

namespace Generator.ESAD.Utils
{
    /// <summary>
    /// The value must be a DestinationTypeCode. A ChangedDestinationTypeCode with the same letter
    /// matches nothing and yields Hidden.
    /// </summary>
    [ValueConversion(typeof(DestinationTypeCode), typeof(Visibility))]
    public class DeliveryTraderVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Only codes E and F make the "Required" part visible.
        /// </summary>
        private DestinationTypeCode[] requiredCodes =
        {
            DestinationTypeCode.E,
            DestinationTypeCode.F
        };

        /// <summary>
        /// This array is empty, so "Optional" never shows anything, and "Form" equals "Required".
        /// </summary>
        private DestinationTypeCode[] optionalCodes = { };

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
            // A non-string or unknown parameter matches no case and falls through to Hidden, as
            // does a value of another type.
            if (value is DestinationTypeCode code)
                switch (parameter)
                {
                    case "Required":
                        if (requiredCodes.Contains(code))
                            return Visibility.Visible;
                        break;
                    case "Optional":
                        if (optionalCodes.Contains(code))
                            return Visibility.Visible;
                        break;
                    case "Form":
                        if (requiredCodes.Contains(code) || optionalCodes.Contains(code))
                            return Visibility.Visible;
                        break;
                }

            // Hidden keeps layout space, unlike Collapsed.
            return Visibility.Hidden;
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
            // One-way only. Nothing is written back.
            return null;
        }
    }
}
