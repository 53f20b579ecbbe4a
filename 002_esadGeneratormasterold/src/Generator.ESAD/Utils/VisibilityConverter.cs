/*
 * Extends the shared VisibilityConverter with two parameter keys and sends any other key to the
 * base class. With no parameter, the result is Hidden.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Generator.Common.Utils;
using Logic.Models;

namespace Generator.ESAD.Utils
{
    [ValueConversion(typeof(string), typeof(Visibility))]
    public class VisibilityConverter : Common.Utils.VisibilityConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visibility = Visibility.Hidden;

            if (parameter != null)
                switch (parameter.ToString())
                {
                    // The value is shown only when it is CategoryOfWineProduct.Bubbly; any other
                    // category gives Hidden.
                    case nameof(CategoryOfWineProduct):
                        visibility = (CategoryOfWineProduct)value != CategoryOfWineProduct.Bubbly
                            ? Visibility.Hidden
                            : Visibility.Visible;
                        break;

                    // "SADNumbers" shows the element only for OriginTypeCode.O. For example, a
                    // value of O gives Visible and any other code gives Hidden.
                    case "SADNumbers":
                        visibility = (OriginTypeCode) value == OriginTypeCode.O
                            ? Visibility.Visible
                            : Visibility.Hidden;
                        break;

                    default:
                        return base.Convert(value, targetType, parameter, culture);
                }

            return visibility;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return base.ConvertBack(value, targetType, parameter, culture);
        }
    }
}
