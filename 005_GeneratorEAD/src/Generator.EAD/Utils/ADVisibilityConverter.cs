/*
 * Chooses whether an element is shown from a bound enum value and the converter parameter. Each
 * handled parameter compares the value with one enum member: the result is Visible on a match and
 * Collapsed otherwise. Any other parameter is passed on to VisibilityConverter.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Generator.Common.Part.Utils;
using Logic.Models;

namespace Generator.EAD.Utils
{
    /// <summary>
    /// Конветор для показа/скрытия элемента в зависимости от типа документа
    /// </summary>
    [ValueConversion(typeof(string), typeof(Visibility))]
    public class ADVisibilityConverter : VisibilityConverter
    {
        public override object Convert(object value,
            Type targetType,
            object parameter,
            global::System.Globalization.CultureInfo culture)
        {
            var output = Visibility.Collapsed;
            // A missing parameter keeps the element collapsed, and the base converter is not
            // called.
            if (parameter == null)
                return output;
            switch (parameter.ToString())
            {
                case "CategoryOfWineProduct":
                    // The value is unboxed as CategoryOfWineProduct, so a null value throws here.
                    // It is shown only for _3_PossibleWineProductForDistillation.
                    output = (CategoryOfWineProduct) value == CategoryOfWineProduct._3_PossibleWineProductForDistillation ? Visibility.Visible : Visibility.Collapsed;
                    break;
                case "SADNumbers":
                    // The SAD number fields appear only when OriginTypeCode is
                    // _1_ImportationOfProductsIntoRussian. Every other origin code collapses them.
                    output = (OriginTypeCode) value == OriginTypeCode._1_ImportationOfProductsIntoRussian ? Visibility.Visible : Visibility.Collapsed;
                    break;

                default:
                    return base.Convert(value, targetType, parameter, culture);
            }

            return output;
        }

        public override object ConvertBack(object value,
            Type targetType,
            object parameter,
            global::System.Globalization.CultureInfo culture)
        {
            return base.ConvertBack(value, targetType, parameter, culture);
        }
    }
}
