/*
 * Carries one transaction row of a conciliation report: its type code and display label,
 * identifier, date, description, optional number and amount.
 */
using System;

namespace WELMEVEX.Accounting.Common
{
    public class ConciliationReportLine
    {
        public string TransactionType { get; set; }
        public string TransactionDisplayType { get; set; }
        public Guid TransactionId { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public long? Number { get; set; }
        public decimal Amount { get; set; }
    }
}
