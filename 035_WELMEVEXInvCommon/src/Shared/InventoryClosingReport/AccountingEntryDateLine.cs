using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    /// <summary>
    /// Klasa koja sadrzi sve accountingEntry read modeli. Razlika u odnosu na AccountingEntryModelLine je ta sto ova
    /// lista ima specifican datum - tako u izvjestaju u kojem se pojavi ova lista odmah znamo za koji datum se prikazuju podaci
    /// </summary>
    public class AccountingEntryDateLine: AccountingEntryLine
    {

        /// <summary>
        /// Date keeps its default value, DateTime.MinValue, until a caller sets it.
        /// </summary>
        public AccountingEntryDateLine()
        {
            // Every list starts empty, never null, so a day with no entries still has four lists
            // to read or add to.
            EntrySummaryLines = new List<EntryLine>();
            EntrySalesDetailedLines = new List<EntryLine>();
            EntryPurchaseDetailedLines = new List<EntryLine>();
            EntryAdjustmentDetailedLines = new List<EntryLine>();
        }

        /// <summary>
        /// Datum za koji je createan skup accountingEntry linija
        /// </summary>
        public DateTime Date { get; set; }
        
    }
}
