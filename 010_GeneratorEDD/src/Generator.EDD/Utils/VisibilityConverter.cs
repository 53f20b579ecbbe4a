/*
 * Extends the shared visibility converter with three cases chosen by the converter parameter and
 * falls back to the base converter for any other parameter. With no parameter the result is
 * Collapsed.
 */
namespace Generator.EDD.Utils
{
    using Logic.EDD.Models;
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    [ValueConversion(typeof(string), typeof(Visibility))]
    public class VisibilityConverter : Generator.Common.Utils.VisibilityConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility visibility = Visibility.Collapsed;

            if (parameter != null)
            {
                string caseName = parameter.ToString();

                switch (caseName)
                {
                    // Hides the element only for exportReceiveClassCode; null or any other trader
                    // type shows it.
                    case "IfNotCoveredBySystemTraderThenHide":
                        visibility = (DeliveryTraderTypeType?)value == DeliveryTraderTypeType.exportReceiveClassCode ? Visibility.Collapsed : Visibility.Visible;
                        break;
                    // The inverse of the case above: visible only for exportReceiveClassCode.
                    case "IfNotCoveredBySystemTraderThenShow":
                        visibility = (DeliveryTraderTypeType?)value == DeliveryTraderTypeType.exportReceiveClassCode ? Visibility.Visible : Visibility.Collapsed;
                        break;
                    // Visible only when the delivery document mode flag is _2; null or any other
                    // flag collapses it.
                    case "SADNumbers":
                        visibility = (DeliveryDocumentModeFlag?)value == DeliveryDocumentModeFlag._2 ? Visibility.Visible : Visibility.Collapsed;
                        break;
                    default:
                        // Returns directly, so the base result is not replaced by the Collapsed
                        // default.
                        return base.Convert(value, targetType, parameter, culture);
                }
            }

            return visibility;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return base.ConvertBack(value, targetType, parameter, culture);
        }
    }
}
