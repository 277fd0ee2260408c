/*
 * Derives from ReportSetupContextBase without adding members, giving this report its own setup
 * type.
 */
using WELMEVEX.Accounting.Common;

namespace WELMEVEX.CompanyInfo.Common
{
    public class TaxTransfertReportSetupContext : ReportSetupContextBase
    {
        public TaxTransfertReportSetupContext()
        {
        }
    }
}
