/*
 * String codes for the kind of object an audit entry concerns, each with a numeric prefix from 100
 * to 400.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX
{
    public class AuditRightChangedObject : SysEnumBase<AuditRightChangedObject>
    {
        public const string Company = "100_COMPANY";
        public const string Right = "200_RIGHT";
        public const string Role = "300_ROLE";
        public const string User = "400_USER";
    }
}
