/*
 * Carries one payable entry's values for the detailed aged trial balance: its date, type, number
 * and identifier, plus four decimal amounts (original, paid, current and one specific interval).
 */
using WELMEVEX.Report;
using System;

namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceDetailReport
{
    public class EntryAgedTrialBalanceDetailLine
    {

        #region Properties
        public DateTime APEntryDate { get; set; }

        public string APEntryType { get; set; }

        public string APEntryNumber { get; set; }

        public Guid APEntryID { get; set; }

        public decimal APEntryAmount { get; set; }

        public decimal APEntryAmountPaid { get; set; }

        public decimal APEntryAmountCurrent { get; set; }

        public decimal APEntryAmountSpecificInterval { get; set; }
        #endregion
    }
}
