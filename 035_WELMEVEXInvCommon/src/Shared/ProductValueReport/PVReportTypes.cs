/*
 * Holds three string codes for product value report kinds as constants on a class deriving from
 * SysEnumBase of itself.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.ProductValueReport
{
    public class PVReportTypes : SysEnumBase<PVReportTypes>
    {
        public const string PurchaseValue = "A0188C003_100_SUMMARY";
        public const string SalesValue = "A0188C004_200_DETAILED";
        public const string Combined = "A0188C005_300_COMBINED";
    }
}
