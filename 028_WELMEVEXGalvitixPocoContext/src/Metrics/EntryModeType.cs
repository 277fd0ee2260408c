/*
 * Entry mode codes: by period, by date, or by date in real time, numbered in hundreds.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class EntryModeType : SysEnumBase<EntryModeType>
    {
        public const string Period = "100_PERIOD";
        public const string Date = "200_DATE";
        public const string DateRealTime = "300_DATEREALTIME";
    }
}
