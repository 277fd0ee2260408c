/*
 * Account line with a description, debit and credit amounts, plus separate debit and credit total
 * fields.
 */
using WELMEVEX.Core.Common;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReport_TransactionLine
    {
        public string Account { get; set; }
        public string Description { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal TotalDebit { get; set; }
        public decimal TotalCredit { get; set; }
    }
}
