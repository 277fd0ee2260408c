/*
 * Declares three string constants that name the product movement report types, on a class deriving
 * from SysEnumBase over itself.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Inv.Common.Shared.ProductMovementReport
{
    public class PMReportTypes : SysEnumBase<PMReportTypes>
    {
        public const string Summary = "A0256C009_rcSummary";
        public const string Detailed = "A0256C010_rcDetailled";
        public const string Compact = "A0256C010_rcCompact";
    }
}
