/*
 * Models one product line whose totals and profit are recomputed from quantity, unit price and
 * unit cost on every read. Nothing is cached, so changing any input updates them at once.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.AdditionnalProducts
{
    public class ProductLine 
    {
        #region Fields

        #endregion

        #region Properties
        public Guid ProductId { get; set; }

        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }

        public decimal TotalPrice { get { return this.Quantity * this.Price; } }

        public decimal Cost { get; set; }

        public decimal TotalCost { get { return this.Quantity * this.Cost; } }

        public decimal ProfitAmount { get { return this.TotalPrice - this.TotalCost; } }

        /// <summary>
        /// Example: quantity 2, price 5 and cost 3 give a TotalPrice of 10, a TotalCost of 6, a
        /// ProfitAmount of 4 and 0.4 here. A zero TotalPrice returns 0 rather than dividing by
        /// zero.
        /// </summary>
        public decimal ProfitPercentage
        {
            get
            {
                if (this.TotalPrice != 0)
                {
                    return this.ProfitAmount / this.TotalPrice;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Used by the report line's formatted amount strings.
        /// </summary>
        public int DecimalPlace { get; set; }
        #endregion
    }
}
