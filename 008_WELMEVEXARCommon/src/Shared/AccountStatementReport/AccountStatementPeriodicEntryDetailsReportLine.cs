/*
 * Carries periodic entry details for account statements, with next payment, next discount and
 * payments status held as strings.
 */
namespace WELMEVEX.AR.Common.Shared.AccountStatementReport
{
    public class AccountStatementPeriodicEntryDetailsReportLine
    {
        public string NextPayment { get; set; }

        public string NextDiscount { get; set; }

        public string PaymentsStatus { get; set; }

        public decimal PaidAmount { get; set; }
    }
}
