/*
 * Holds two string codes, All and FromTo, for choosing a tax report interval, under SysEnumBase.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.CompanyInfo.Common
{
    public class TaxReportTaxIntervals : SysEnumBase<TaxReportTaxIntervals>
    {
        public TaxReportTaxIntervals()
        {
        }

        public const string All = "100_ALL";

        public const string FromTo = "200_FROMTO";
    }
}
