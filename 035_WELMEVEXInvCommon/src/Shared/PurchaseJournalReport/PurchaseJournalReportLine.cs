using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.PurchaseJournalReport
{
    /// <summary>
    /// Stores the Purchase Journal Report detail lines of one currency
    /// </summary>
    public class PurchaseJournalReportLine
    {
        /// <summary>
        /// Gets or sets CurrencyCode
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Gets or sets PurchaseDetailLines, List of PurchaseJournalDetailReportLine
        /// </summary>
        public List<PurchaseJournalDetailReportLine> PurchaseDetailLines { get; set; }
    }
}
