/*
 * Numeric codes for payables service faults. The values are explicit, so reordering the members
 * keeps them, and no member has the value 5.
 */
namespace WELMEVEX.AP.Common.Shared.Faults
{
    public static class APServiceFaults
    {
        public const int IsAPAccountingSetupNullFault = 1;
        public const int IsPaymentModeNullFault = 2;
        public const int IsControlAccountNullFault = 3;
        public const int WeeklyReportIdIsNull = 4;
        public const int BatchIsRepetitive = 6;
        public const int WeeklyReportIsMissing = 7;
        public const int WeeklyReportIsAlreadyClosed = 8;
        public const int BatchIsMissing = 9;
    }
}
