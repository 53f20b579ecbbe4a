/*
 * Returns true only when the bound value is an enum with the same EMCS XML code as
 * DestinationTypeCode.RegisteredConsignee. Null and every other value give false.
 */
using Logic.Models;
using Logic.Utils;
using System;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
	/// <summary>
	/// The attribute declares bool as the target type, matching the true/false result rather than a
	/// Visibility.
	/// </summary>
	[ValueConversion(typeof(DestinationTypeCode), typeof(bool))]
	public class DeliveryTraderIdVisibilityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Pole modelu komunikatu (011) albo wyliczenie Logic.Models - po kodzie EMCS.
			if (value is Enum code && EnumHelper.GetXmlCode(code) == EnumHelper.GetXmlCode(DestinationTypeCode.RegisteredConsignee))
				return true;

			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
