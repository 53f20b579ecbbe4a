/*
 * Turns numeric text into decimals under any current culture by replacing both '.' and ',' with
 * that culture's decimal separator before converting.
 */
using System;
using System.Globalization;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator.Utils
{
    internal class TypeConverter
    {
        internal static decimal ParseDecimal(string str)
        {
            string tmp = str.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            tmp = tmp.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            return Convert.ToDecimal(tmp);
        }

        internal static decimal? ParseDecimalNullable(string str)
        {
            // Null, empty or whitespace-only text yields null instead of reaching ParseDecimal.
            if (string.IsNullOrWhiteSpace(str))
                return null;
            else
                return ParseDecimal(str);
        }
    }
}
