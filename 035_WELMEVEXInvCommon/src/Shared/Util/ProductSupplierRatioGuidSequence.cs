/*
 * Holds a product Guid paired with an integer sequence, with no logic.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.Util
{
    public class ProductSupplierRatioGuidSequence
    {
        public Guid ProductId { get; set; }

        public int Sequence { get; set; }
    }
}
