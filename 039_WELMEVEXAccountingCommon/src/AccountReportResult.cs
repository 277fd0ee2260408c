using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// Represents an account report result
    /// </summary>
    public class AccountReportResult : ReportResultBase
    {
    }
}
