/*
 * Action codes numbered in hundreds, Create, Reverse, Modify and Delete, with None at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ActionType : SysEnumBase<ActionType>
    {
        public const string None = "000_NONE";
        public const string Create = "100_CREATE";
        public const string Reverse = "200_REVERSE";
        public const string Modify = "300_MODIFY";
        public const string Delete = "400_DELETE";
    }
}
