/*
 * Groups one daily sales report's sections into a single object: a transaction summary, a cash
 * register summary, detail lines, and four lists that share the same sales-rep/product line type
 * and differ only in which property holds them.
 */
using WELMEVEX.Report;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DailySalesReportLine
    {
        public DailySalesReportSummaryTransaction SummaryTransaction { get; set; }
        public DailySalesCashRegisterSummary  SummaryCashRegister { get; set; }
        public List<DailySalesReportDetailLine> ReportDetailLines { get; set; }
        public List<DailySalesReportSalesRepProductLine> SalesRepProductLines { get; set; }
        public List<DailySalesReportSalesRepProductLine> SalesByProductLines { get; set; }
        
        public List<DailySalesReportSalesRepProductLine> SalesByProductCategorySummaryLines { get; set; }
        public List<DailySalesReportSalesRepProductLine> SalesByProductCategoryDetailedLines { get; set; }

    }
}
