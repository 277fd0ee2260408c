/*
 * Combines a main product line with its additional product lines into one report row. Additional
 * lines marked IsIncluded add nothing to the combined price or profit. For cost, IsKit decides
 * whether included lines count. The formatted strings render these totals using the line's own
 * DecimalPlace.
 */
using WELMEVEX.Inv.Common.Util;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Inv.Common.Shared.AdditionnalProducts
{
    public class AdditionalProductsReportLine : ProductLine
    {
        #region Fields
        private readonly List<AdditionalProductLine> _AdditionalProductsLine;
        #endregion

        #region Constructors
        public AdditionalProductsReportLine()
        {
            _AdditionalProductsLine = new List<AdditionalProductLine>();
        }
        #endregion

        #region Properties
        public bool IsKit { get; set; }
        public decimal TotalTotalPrice { get { return this.TotalPrice + this.AdditionalProductsLines.Where(p => !p.IsIncluded).Sum(p => p.TotalPrice); } }
        /// <summary>
        /// Kits skip the cost of included lines; other products add the cost of every additional
        /// line. Example: main cost 10, an included line costing 4 and another costing 6 give 16
        /// for a kit and 20 otherwise.
        /// </summary>
        public decimal TotalTotalCost { get { return this.TotalCost + (this.IsKit ? this.AdditionalProductsLines.Where(p => !p.IsIncluded).Sum(p => p.TotalCost) : this.AdditionalProductsLines.Sum(p => p.TotalCost)); } }
        public decimal TotalProfitAmount { get { return this.ProfitAmount + this.AdditionalProductsLines.Where(p => !p.IsIncluded).Sum(p => p.ProfitAmount); } }
        public decimal TotalProfitPercentage
        {
            get
            {
                // The guard avoids a division by zero when there is no billable price and yields 0
                // instead. The result is a fraction, so 25 profit on 100 gives 0.25.
                if (this.TotalTotalPrice != 0)
                {
                    return this.TotalProfitAmount / this.TotalTotalPrice;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// The list is created in the constructor and has no setter, so it is never null and
        /// callers fill it in place.
        /// </summary>
        public List<AdditionalProductLine> AdditionalProductsLines { get { return _AdditionalProductsLine; } }

        //Formatted properties
        public string STotalTotalPrice { get { return this.TotalTotalPrice.ToString(FormatUtil.CustomProductAmountFormat(4, this.DecimalPlace)); } }
        public string STotalTotalCost { get {return this.TotalTotalCost.ToString(FormatUtil.CustomProductAmountFormat(4, this.DecimalPlace));} }
        public string STotalProfitAmount { get { return this.TotalProfitAmount.ToString(FormatUtil.CustomProductAmountFormat(4, this.DecimalPlace)); } }
        #endregion
    }
}
