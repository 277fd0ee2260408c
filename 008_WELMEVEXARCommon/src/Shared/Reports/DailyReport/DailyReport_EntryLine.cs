/*
 * Holds one entry line of the daily report: the entry, its customer, the receivable and transport
 * amounts, the account and whether the entry falls in an opened period. Amount always has a value,
 * while the other amounts and the account may be null.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
    public class DailyReport_EntryLine
    {
        #region CTOR
        public DailyReport_EntryLine()
        {

        }
        #endregion

        #region Propriétés

        public Guid ARAccountingSetupId { get; set; }

        public Guid EntryId { get; set; }

        public DateTime? Date { get; set; }

        public string Type { get; set; }

        public string Number { get; set; }

        public Guid CustomerId { get; set; }

        public string Customer { get; set; }

        public decimal? ReceivableAmount { get; set; }

        public decimal? TransportAmount { get; set; }

        public Guid? AccountId { get; set; }

        public string Account { get; set; }
        
        public decimal Amount { get; set; }

        public bool IsOnOpenedPeriod { get; set; }

        #endregion
    }
}
