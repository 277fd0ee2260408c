/*
 * Holds replaceable lists of price adjustment lines for products and for supplier products.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public interface IRegularLinesContainer
    {
        List<PriceAdjustmentProductLine> ProductLines { get; set; }

        List<PriceAdjustmentSupplierProductLine> SupplierProductLines { get; set; }
    }
}
