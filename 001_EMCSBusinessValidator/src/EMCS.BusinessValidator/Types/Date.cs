using System;

namespace EMCS.BusinessValidator.Types
{
    /// <summary>
    /// Date type created because guideline want day accuracy. So time part is allways set to 00:00:00.0000000
    /// </summary>
    public class Date
    {
        private DateTime _date;

        /// <summary>
        /// Constructor with parameter of System.DateTime.
        /// </summary>
        /// <param name="date"></param>
        public Date(DateTime date)
        {
            // Drops the time part so all comparisons work at day accuracy; the result's Kind is
            // Unspecified whatever the input's was.
            _date = new DateTime(date.Year, date.Month, date.Day);
        }

        /// <summary>
        /// Constructor which creates Date object with DateTime.UtcNow value.
        /// </summary>
        public Date()
        {
            // Takes today's date in UTC, not local time, so near midnight it can differ from the
            // local date.
            var date = DateTime.UtcNow;
            _date = new DateTime(date.Year, date.Month, date.Day);
        }

        /// <summary>
        /// Returns a System.DateTime object from this Date object.
        /// </summary>
        /// <returns></returns>
        public DateTime GetDateTime()
        {
            return _date;
        }

        /// <summary>
        /// Strictly later only: the same day returns false, and a null startDate throws.
        /// </summary>
        internal bool IsAfter(Date startDate)
        {
            return _date > startDate._date;
        }
    }
}
