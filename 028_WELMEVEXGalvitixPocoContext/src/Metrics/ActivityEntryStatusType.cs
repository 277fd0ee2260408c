/*
 * Codes for when an activity entry applies: when needed, always or never; the constant spelling
 * Allways matches its code text.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ActivityEntryStatusType : SysEnumBase<ActivityEntryStatusType>
    {
        public const string None = "000_NONE";
        public const string WhenNeeded = "010_WHENNEEDED";
        public const string Allways = "020_ALLWAYS";
        public const string Never = "030_NEVER";
    }
}
