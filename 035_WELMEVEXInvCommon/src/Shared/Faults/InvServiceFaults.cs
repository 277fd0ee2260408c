/*
 * Integer fault codes for inventory service errors. The values are not contiguous, so a new code
 * must not reuse an existing number.
 */
namespace WELMEVEX.Inv.Common.Shared.Faults
{
    public static class InvServiceFaults
    {
        public const int IsControlAccountNullFault = 3;

        public const int InventoryClosingReportIdIsNull = 4;

        public const int BatchIsRepetitive = 6;

        public const int InventoryClosingReportIsMissing = 7;

        public const int InventoryClosingReportIsAlreadyClosed = 8;

        public const int BatchIsMissing = 9;
    }
}
