/*
 * Multi-binding converter that takes the excise product item in values[0] and the CN code string
 * in values[1]. It returns Visible for category "E" when ZeroRatedExciseTaxHelper accepts the CN
 * code, or for product code "S600".
 */
using System;
using System.Globalization;
using Common;
using Generator.Common.Utils;
using Logic.ESAD.Utils;
using Logic.Models.Interfaces;

namespace Generator.ESAD.Utils
{
    public class ZeroRatedExciseTaxVisibilityConverter : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType
            , object parameter, CultureInfo culture)
        {
            if (values[0] != null && values[1] is string cnCode)
            {
                var dictItem = (DictionaryItem<IExciseProductType>) values[0];

                // && binds tighter than ||, so S600 is Visible whatever the CN code, while
                // category E still needs a matching CN code.
                if(dictItem?.Value.ExciseProductsCategoryCode == "E" 
                    && ZeroRatedExciseTaxHelper.CnCodesWhichApplies(cnCode) 
                   || dictItem?.Value.ExciseProductCode == "S600")
                    return System.Windows.Visibility.Visible;
            }

            return System.Windows.Visibility.Hidden;
        }
        public object[] ConvertBack(object value, Type[] targetTypes
            , object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
