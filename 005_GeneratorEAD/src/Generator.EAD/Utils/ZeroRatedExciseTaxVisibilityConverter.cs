/*
 * Combines two bound values, an excise product entry and a CN code string. It shows content only
 * when the product's category code is E and ZeroRatedExciseTaxHelper accepts the CN code.
 */
using Logic.EAD.Utils;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
	public class ZeroRatedExciseTaxVisibilityConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// The binding must supply at least two values. A null product or a non-string CN code
			// yields Collapsed.
			if (values[0] != null && values[1] is string)
			{
				var wineProduct = ((global::Common.DictionaryItem<Logic.Models.Interfaces.IExciseProductType>)values[0]);
				var cnCode = (string)values[1];
				if (wineProduct?.Value.ExciseProductsCategoryCode == "E" && ZeroRatedExciseTaxHelper.CnCodesWhichApplies(cnCode))
				{
					return Visibility.Visible;
				}
			}

			return Visibility.Collapsed;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
