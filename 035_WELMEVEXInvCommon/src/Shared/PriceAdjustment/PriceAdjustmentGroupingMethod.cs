/*
 * Declares string constants for how adjustment report lines may be grouped: not at all, by product
 * category, or by supplier.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentGroupingMethod : SysEnumBase<PriceAdjustmentGroupingMethod>
    {
        public const string None = "A0239C032a_cbReportGroupNone";
        public const string ByProductCategory = "A0239C032b_cbReportGroupCategory";
        public const string BySupplier = "A0239C032c_cbReportGroupSupplier";
    }
}
