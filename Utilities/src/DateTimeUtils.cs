/*
 * Gives the current instant as whole milliseconds since the Unix epoch.
 */
using System;

namespace Utilities
{
    public static class DateTimeUtils
    {
        private static readonly DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC.
        /// </summary>
        public static long CurrentTimeMillis()
        {
            // UtcNow keeps the machine's offset out of the count; the cast drops fractional
            // milliseconds rather than rounding them.
            return (long)(DateTime.UtcNow - EPOCH).TotalMilliseconds;
        }
    }
}
