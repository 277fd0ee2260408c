/*
 * Comparison codes for account columns; the two period-to-year codes differ only by their periodic
 * or cumulative suffix, at 020 and 030.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountComparisonType : SysEnumBase<AccountComparisonType>
    {
        public const string None = "000_NONE";
        public const string PeriodToPeriod = "010_PERIODTOPERIOD";
        public const string PeriodToYearPeriodic = "020_PERIODTOYEARPERIODIC";
        public const string PeriodToYearCumulative = "030_PERIODTOYEARCUMULATIVE";
    }
}
