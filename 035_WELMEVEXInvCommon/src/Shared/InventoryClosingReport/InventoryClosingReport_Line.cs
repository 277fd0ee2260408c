/*
 * Groups the line lists of an inventory closing report's sections with a multi-category flag, as a
 * plain data holder.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    public class InventoryClosingReport_Line
    {
        public bool IsMultiCategoryActivated { get; set; }

        public List<MovementSummaryDateLine> MovementSummaryDateLines { get; set; }

        public List<MovementSummaryLine> MovementSummaryLines { get; set; }

        public List<AccountingImpactLine> AccountingImpactLines { get; set; }

        public List<AccountingEntryLine> AccountingEntryLines { get; set; }

        public List<AccountingEntryDateLine> AccountingEntryDateLines { get; set; }

        public InventoryClosingReport_Line()
        {
            // Only this list starts empty; the other four stay null until assigned, so readers
            // must check them.
            AccountingImpactLines = new List<AccountingImpactLine>();
        }
    }
}
