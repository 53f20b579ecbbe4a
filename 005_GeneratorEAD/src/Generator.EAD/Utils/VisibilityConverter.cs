/*
 * Extends the shared visibility converter with two parameter modes. CategoryOfWineProduct shows
 * content only for the Corection category, and SADNumbers only for OriginTypeCode.Code2. Any other
 * parameter is passed to the base converter.
 */
using Logic.EAD.Utils;
using Logic.Models;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
  [ValueConversion(typeof(string), typeof(Visibility))]                              
    public class VisibilityConverter : Common.Utils.VisibilityConverter
    {
		public override object  Convert(object value,Type targetType,object parameter, CultureInfo culture)
		{
			Visibility visibility = Visibility.Collapsed;
			// Without a parameter, the base converter is not consulted and Collapsed is returned.
			if (parameter is null == false)
			{
				switch (parameter.ToString())
                {
					case "CategoryOfWineProduct":
						// The value is cast without a type check, so the binding must supply this
						// enum whenever it uses this parameter.
						CategoryOfWineProduct categoryOfWineProduct = (CategoryOfWineProduct)value;
						visibility = categoryOfWineProduct == CategoryOfWineProduct.Corection ? Visibility.Visible : Visibility.Collapsed;
							break;

					case "SADNumbers":
						OriginTypeCode originType = (OriginTypeCode)value;
						visibility = originType == OriginTypeCode.Code2 ? Visibility.Visible : Visibility.Collapsed;
						break;

					default:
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
