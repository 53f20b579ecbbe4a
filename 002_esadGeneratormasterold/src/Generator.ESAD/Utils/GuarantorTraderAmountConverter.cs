using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Logic.ESAD.Utils;
using Logic.Models;

namespace Generator.ESAD.Utils
{
    /// <summary>
    /// Maps a guarantor type code to the number of guarantor traders it requires, for one-way
    /// bindings.
    /// </summary>
    [ValueConversion(typeof(GuarantorTypeCode), typeof(int))]
    public class GuarantorTraderAmountConverter : IValueConverter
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
            // Null or any value that is not a GuarantorTypeCode falls through to 0.
            if (value is GuarantorTypeCode guarantorType)
            {
                // The one-guarantor list is checked first, so a code listed in both lists yields
                // 1.
                if (GuarantorTraderHelper.OneGuarantorCodes.Contains(guarantorType))
                    return 1;

                if (GuarantorTraderHelper.TwoGuarantorCodes.Contains(guarantorType))
                    return 2;
            }

            // Codes in neither list need no guarantor trader.
            return 0;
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
            // One-way only: the count is never written back to the code.
            return null;
        }
    }
}
