/*
 * Action codes for a JSON record, add, update or delete, numbered in hundreds with no None.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class DaXJSONAction : SysEnumBase<DaXJSONAction>
    {
        public const string Add = "100_ADD";
        public const string Update = "200_UPDATE";
        public const string Delete = "300_DELETE";
    }
}
