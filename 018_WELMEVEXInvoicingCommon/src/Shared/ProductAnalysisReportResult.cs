/*
 * Wraps product analysis lines with report totals and exposes them as object[] through
 * IReportResult.
 */
using System;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductAnalysisReportResult : IReportResult
    {
        public ProductAnalysisReportResult()
        { }

        public ProductAnalysisReportLine[] Lines { get; set; }

        object[] IReportResult.Lines => Lines;

        public String IntervalDescription { get; set; }
        public decimal? TotalQuantity { get; set; }
        public decimal? TotalSales { get; set; }
        /// <summary>
        /// Sum skips null line values, but a null total gives null; total 10 with line quantities
        /// 3, null, 4 gives 3.
        /// </summary>
        public decimal? BalanceQuantity => TotalQuantity - Lines.Sum(ProductAnalysisReportLine => ProductAnalysisReportLine.Quantity);
        public decimal? BalanceSales => TotalSales - Lines.Sum(ProductAnalysisReportLine => ProductAnalysisReportLine.Sales);
    }
}
