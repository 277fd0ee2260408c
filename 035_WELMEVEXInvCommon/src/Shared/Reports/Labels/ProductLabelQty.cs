using System;

namespace WELMEVEX.Inv.Common.Shared.Reports.Labels
{
    /// <summary>Represents a product used by Label report only.
    /// This class will be used to transfer specific data on this report.
    /// </summary>
    public class ProductLabelQty
    {
        /// <summary>Get or set product identifier.</summary>
        public Guid ProductId { get; set; }

        /// <summary>Get or set product quantity.</summary>
        public decimal Quantity { get; set; }
    }
}
