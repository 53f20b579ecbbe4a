/*
 * Maps a DestinationTypeCode to a Visibility, with the converter parameter choosing the rule.
 * Required shows content for TradingWarehouseAuthorisedWarehousekeeper and RegisteredConsignee,
 * Optional for HomeConsumption and DirectDelivery, and Form for any of those four. A value that is
 * not a DestinationTypeCode, a missing or unknown parameter, or an unlisted code gives Collapsed.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
    using System.Windows;
    using Generator.EAD.Controls;
    using Logic.Models;

    [ValueConversion(typeof(DestinationTypeCode), typeof(Visibility))]
    public class DeliveryTraderVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is DestinationTypeCode)
            {
                DestinationTypeCode destinationTypeCode = (DestinationTypeCode)value;

                if (parameter is string visibilityType)
                {
                    switch (visibilityType)
                    {
                        case "Required":
                            if (requiredCodes.Contains(destinationTypeCode))
                                return Visibility.Visible;
                            break;

                        case "Optional":
                            if (optionalCodes.Contains(destinationTypeCode))
                                return Visibility.Visible;
                            break;
                        case "Form":
                            // Form covers the union of both lists, so an element bound with Form
                            // is visible whenever one bound with Required or Optional would be.
                            if (requiredCodes.Contains(destinationTypeCode) || optionalCodes.Contains(destinationTypeCode))
                                return Visibility.Visible;
                            break;
                    }

                }
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back yields null for every input.
            return null;
        }

        /// <summary>
        /// These are instance fields, and a code added here also becomes visible under Form.
        /// </summary>
        DestinationTypeCode[] requiredCodes = new DestinationTypeCode[]
        {
            DestinationTypeCode.TradingWarehouseAuthorisedWarehousekeeper,
            DestinationTypeCode.RegisteredConsignee,
        };

        DestinationTypeCode[] optionalCodes = new DestinationTypeCode[]
        {
            DestinationTypeCode.HomeConsumption,
            DestinationTypeCode.DirectDelivery
        };
    }
}
