/*
 * Parses text against one fixed format using the invariant culture and wraps the resulting
 * DateTime in Date; a mismatch throws FormatException.
 */
using System;
using System.Globalization;

namespace EMCS.BusinessValidator.Types
{
    public class SimpleDateFormat
    {
        private string _format;

        public SimpleDateFormat(string format)
        {
            _format = format;
        }

        internal Date Parse(string preparationDateStr)
        {
            return new Date(DateTime.ParseExact(preparationDateStr, _format, CultureInfo.InvariantCulture));
        }
    }
}
