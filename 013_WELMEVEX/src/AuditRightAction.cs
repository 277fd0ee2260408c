/*
 * String codes for audit actions on rights data, each with a numeric prefix from 100 to 400.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX
{
    public class AuditRightAction : SysEnumBase<AuditRightAction>
    {
        public const string Add = "100_ADD";
        public const string Delete = "200_DELETE";
        public const string Copy = "300_COPY";
        public const string Update = "400_UPDATE";
    }
}
