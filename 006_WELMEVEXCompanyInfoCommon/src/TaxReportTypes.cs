/*
 * Holds two string codes choosing a summary or detailed tax report, under SysEnumBase.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.CompanyInfo.Common
{
    public class TaxReportTypes : SysEnumBase<TaxReportTypes>
    {
        public TaxReportTypes()
        {
        }

        public const string Summary = "100_TAXSUMMARY";

        public const string Detailed = "200_TAXDETAILED";
    }
}
