/*
 * Bounds for cheque and deposit numbers, 0 to 99999999 inclusive, that is at most eight digits.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    public static class AccountMetric
    {
        public static readonly int MaxChequeNumber = 99999999;
        public static readonly int MinChequeNumber = 0;

        public static readonly int MaxDepositNumber = 99999999;
        public static readonly int MinDepositNumber = 0;
    }
}
