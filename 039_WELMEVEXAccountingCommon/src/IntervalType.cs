/*
 * Defines three string codes for interval types, each prefixed with a number that fixes their
 * ordinal sort order.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
    public class IntervalType : SysEnumBase<IntervalType>
    {
        public const string CurrentPeriod = "1000_CURRENTPERIOD";
        public const string CurrentExercise = "2000_CURRENTEXERCISE";
        public const string Specific = "3000_SPECIFIC";
    }
}
