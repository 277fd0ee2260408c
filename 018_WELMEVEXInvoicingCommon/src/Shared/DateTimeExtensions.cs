/*
 * Clamps a DateTime to 00:00:00 or to 23:59:59 of its own calendar day, dropping milliseconds and
 * returning a value whose Kind is Unspecified.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    using System;

    public static class DateTimeExtensions
    {
        public static DateTime BeginningOfDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }

        public static DateTime EndOfDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }
    }
}
