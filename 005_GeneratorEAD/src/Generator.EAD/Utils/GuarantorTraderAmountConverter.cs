/*
 * Converts a GuarantorTypeCode into a count. Codes in GuarantorTraderHelper.OneGuarantorCodes give
 * 1, codes in TwoGuarantorCodes give 2, and other codes or non-enum values give 0.
 */
using Logic.EAD.Utils;
using Logic.Models;
using System;
using System.Linq;
using System.Windows.Data;

namespace Generator.EAD.Utils
{
	[ValueConversion(typeof(GuarantorTypeCode), typeof(int))]
	public class GuarantorTraderAmountConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is GuarantorTypeCode)
			{
				
				GuarantorTypeCode guarantorTypeCode = (GuarantorTypeCode)value;
				// The one-guarantor list is checked first, so a code in both lists yields 1.
				if (GuarantorTraderHelper.OneGuarantorCodes.Contains(guarantorTypeCode))
					return 1;
				else if(GuarantorTraderHelper.TwoGuarantorCodes.Contains(guarantorTypeCode))
					return 2;
			}

			return 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
