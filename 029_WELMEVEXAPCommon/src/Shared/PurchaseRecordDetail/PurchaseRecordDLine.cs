/*
 * Groups report rows under one supplier: its number, name and currency, four decimal totals, and
 * the TransactionReportLine rows they relate to.
 */
using System.Collections.Generic;
using WELMEVEX.AP.Common.Shared.APEntryReport;

namespace WELMEVEX.AP.Common.Shared.PurchaseRecordDetail
{
    public class PurchaseRecordDLine
    {
        public PurchaseRecordDLine()
        { }

        public string SubHeader { get; set; }

        public string SupplierNumber { get; set; }

        public string SupplierName { get; set; }

        public string SupplierCurrency { get; set; }

        public decimal TotalAPEntries { get; set; }

        public decimal TotalAPSubTotal { get; set; }

        public decimal TotalAPPayment { get; set; }

        public decimal TotalBalance { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it stays null until a caller assigns one.
        /// </summary>
        public List<TransactionReportLine> TransactionReportLines { get; set; }

    }
}
