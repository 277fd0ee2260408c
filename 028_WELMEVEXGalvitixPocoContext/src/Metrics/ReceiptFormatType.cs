/*
 * Holds two SysEnumBase code sets, receipt format types and receipt print behaviours.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type de formats de recu
    public class ReceiptFormatType : SysEnumBase<ReceiptFormatType>
    {
        public const string None = "000_NONE";
        public const string Invoice = "010_INVOICE";
        public const string ARReceipt = "020_ARRECEIPT";
    }

    /// <summary>
    /// Print behaviour codes: none, print, or confirm then print; the BEHAVIOR marker keeps them
    /// apart from the plain 000_NONE code other types use.
    /// </summary>
    public class AReceiptPrintBehavior : SysEnumBase<AReceiptPrintBehavior>
    {
        public const string None = "000_BEHAVIOR_NONE";
        public const string Print = "010_BEHAVIOR_PRINT";
        public const string ConfirmAndPrint = "020_BEHAVIOR_CONFIRM_AND_PRINT";
    }
}
