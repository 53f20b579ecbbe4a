using Logic.Models;
using System;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
	[ValueConversion(typeof(DestinationTypeCode), typeof(bool))]
	public class DeliveryTraderIdVisibilityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if ((DestinationTypeCode)value == DestinationTypeCode.RegisteredConsignee)
				return true;

			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
