/*
 * Maps a delivery trader type to a trader ID length for binding: 0 with no value, 10 for types
 * listed as tax-number types, and 16 for every other type.
 */
namespace Generator.EDD.Utils
{
    using Logic.EDD.Models;
    using Logic.EDD.Utils;
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;

    public class TraderIdLengthConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value == null)
            {
                return 0;
            }

            // The unboxing cast throws if the bound value is not a DeliveryTraderTypeType.
            if (TraderTypeIdHelper.TaxNumberTraderTypes.Contains((DeliveryTraderTypeType)value))
            {
                return 10;
            }

            return 16;            
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
