/*
 * Maps a ChangedDestinationTypeCode to a Visibility, with the converter parameter choosing the
 * rule. Required shows content for codes in requiredCodes, Optional for codes in optionalCodes,
 * and Form for codes in either list. A value of another type, a non-string or unknown parameter,
 * or an unlisted code yields Collapsed. Converting back yields null.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
    using System.Windows;
    using Generator.EAD.Controls;
    using Logic.Models;

    [ValueConversion(typeof(ChangedDestinationTypeCode), typeof(Visibility))]
    public class ChangedDeliveryTraderVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is ChangedDestinationTypeCode)
            {
                ChangedDestinationTypeCode changedDestinationTypeCode = (ChangedDestinationTypeCode)value;

                if (parameter is string visibilityType)
                {
                    switch (visibilityType)
                    {
                        case "Required":
                            // For example, RegisteredConsignee is Visible here and under Form, but
                            // Collapsed under Optional.
                            if (requiredCodes.Contains(changedDestinationTypeCode))
                                return Visibility.Visible;
                            break;

                        case "Optional":
                            if (optionalCodes.Contains(changedDestinationTypeCode))
                                return Visibility.Visible;
                            break;
                        case "Form":
                            if (requiredCodes.Contains(changedDestinationTypeCode) || optionalCodes.Contains(changedDestinationTypeCode))
                                return Visibility.Visible;
                            break;
                    }

                }
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Codes that make the Required and Form modes visible. These are instance fields, so each
        /// converter instance holds its own array.
        /// </summary>
        ChangedDestinationTypeCode[] requiredCodes = new ChangedDestinationTypeCode[]
        {
            ChangedDestinationTypeCode.TradingWarehouseAuthorisedWarehousekeeper,
            ChangedDestinationTypeCode.RegisteredConsignee,
        };

        /// <summary>
        /// Only HomeConsumption is listed here, whereas DeliveryTraderVisibilityConverter also
        /// lists DirectDelivery.
        /// </summary>
        ChangedDestinationTypeCode[] optionalCodes = new ChangedDestinationTypeCode[]
        {
            ChangedDestinationTypeCode.HomeConsumption,
        };

    }
}
