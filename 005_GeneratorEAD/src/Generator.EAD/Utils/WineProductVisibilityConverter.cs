/*
 * Shows content only when the bound excise product entry has category code W or I. A null value or
 * any other category collapses it, and converting back is not supported.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
    using System.Windows;

    public class WineProductVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
				// The value must be a DictionaryItem of IExciseProductType; any other type makes
				// this cast throw.
				var material = (global::Common.DictionaryItem<Logic.Models.Interfaces.IExciseProductType>)value;
				if (new[] { "W", "I" }.Contains(material?.Value.ExciseProductsCategoryCode))
                    return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
