using System;

namespace WELMEVEX.AR.Common.Shared
{
    /// <summary>
    /// Extensions Methods for DateTime
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Gets the beginning of a day on a object DateTime
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime BeginningOfDay(this DateTime date)
        {
            // Keeps only the calendar date at midnight; the result's Kind is Unspecified whatever
            // the input's Kind was.
            return new DateTime(date.Year, date.Month, date.Day, 00, 00, 00);
        }


        /// <summary>
        /// Gets the end of a day on a object DateTime
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime EndOfDay(this DateTime date)
        {
            // Stops at 23:59:59 with no milliseconds, so times like 23:59:59.5 fall after this
            // bound.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }
    }
}
