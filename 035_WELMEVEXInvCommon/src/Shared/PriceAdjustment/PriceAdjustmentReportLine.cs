/*
 * Bundles the group, product, supplier product and exception rows of one report line for
 * IRegularLinesContainer. Each list is null until a caller sets it.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentReportLine : IRegularLinesContainer
    {
        public List<PriceAdjustmentGroupLine> GroupLines { get; set; }

        public List<PriceAdjustmentProductLine> ProductLines { get; set; }

        public List<PriceAdjustmentSupplierProductLine> SupplierProductLines { get; set; }

        public List<PriceAdjustmentExceptionLine> ExceptionLines { get; set; }
    }
}
