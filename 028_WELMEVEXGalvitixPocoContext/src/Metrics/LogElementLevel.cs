/*
 * Log level codes in the order information, warning, error, at 010 to 030.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class LogElementLevel : SysEnumBase<LogElementLevel>
    {
        public const string Information = "010_INFORMATION";
        public const string Warning = "020_WARNING";
        public const string Error = "030_ERROR";
    }
}
