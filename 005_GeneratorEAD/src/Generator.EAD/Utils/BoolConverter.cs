/*
 * Extends the shared boolean converter with two parameter modes. NullRequired yields true when the
 * bound value is null, and NullLSDRequired yields true for a null, empty or whitespace string. Any
 * other parameter falls through to the base converter.
 */
using Logic.Models;
using System;
using System.Globalization;
using System.Windows;

namespace Generator.EAD.Utils
{
  public class BoolConverter: Common.Utils.BoolConverter 
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) {

            bool result = false;
            // With no parameter, the base converter is skipped and false is returned.
            if (parameter is null == false)
            {
                switch (parameter.ToString())
                {
                    case "NullRequired":
                        result = value == null;
                        break;
                    case "NullLSDRequired":
                        result = string.IsNullOrWhiteSpace((string)value);
                        break;
                    default:
                        return base.Convert(value, targetType, parameter, culture);
                }
            }

            return result;

        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return base.ConvertBack(value, targetType, parameter, culture);
        }

    }
}
