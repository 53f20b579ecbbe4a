/*
 * Shows an element when the bound excise product item has category code "W" or "I"; a null item or
 * any other category gives Hidden.
 */
using System;
using System.Globalization;
using System.Linq;
using Common;
using Logic.Models;
using Logic.Models.Interfaces;

namespace Generator.ESAD.Utils
{
    public class WineProductVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter
            , CultureInfo culture)
        {
            var dictItem = (DictionaryItem<IExciseProductType>) value;

            if (dictItem == null)
                return System.Windows.Visibility.Hidden;

            if (new[] {"W", "I"}.Contains(dictItem?.Value.ExciseProductsCategoryCode))
                return System.Windows.Visibility.Visible;

            return System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Throws, so this converter supports only one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetTypes
            , object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
