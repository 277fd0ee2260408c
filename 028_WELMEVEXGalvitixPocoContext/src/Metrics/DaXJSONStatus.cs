/*
 * Status codes for a JSON record, ordered not transformed, transformed, imported, with Ignored
 * last at 400.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class DaXJSONStatus : SysEnumBase<DaXJSONStatus>
    {
        public const string NotTransformed = "100_NOT_TRANSFORMED";
        public const string Transformed = "200_TRANSFORMED";
        public const string Imported = "300_IMPORTED";
        public const string Ignored = "400_IGNORED";
    }
}
