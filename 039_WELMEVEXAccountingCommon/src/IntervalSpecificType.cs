/*
 * Defines three string codes for interval specific types; their ascending numeric prefixes make
 * ordinal string order follow the declared order.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// class Interval  specific type
    /// </summary>
    public class IntervalSpecificType : SysEnumBase<IntervalSpecificType>
    {
        public const string PeriodInterval = "1000_PERIODINTERVAL";
        public const string Period = "2000_PERIOD";
        public const string Exercise = "3000_EXERCISE";
    }
}
