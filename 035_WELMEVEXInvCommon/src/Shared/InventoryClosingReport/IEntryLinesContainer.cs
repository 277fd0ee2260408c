/*
 * Holds four replaceable EntryLine lists: summary lines, plus detailed sales, purchase and
 * adjustment lines.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    public interface IEntryLinesContainer
    {
        List<EntryLine> EntrySummaryLines { get; set; }

        List<EntryLine> EntrySalesDetailedLines { get; set; }

        List<EntryLine> EntryPurchaseDetailedLines { get; set; }

        List<EntryLine> EntryAdjustmentDetailedLines { get; set; }
    }
}
