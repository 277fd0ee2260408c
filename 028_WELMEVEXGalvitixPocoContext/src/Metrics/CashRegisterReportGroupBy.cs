/*
 * Grouping codes for a cash register report: by invoice or by payment mode, with None at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class CashRegisterReportGroupBy : SysEnumBase<CashRegisterReportGroupBy>
    {
        public const string None = "000_NONE";
        public const string Invoice = "010_INVOICE";
        public const string PaymentMode = "020_PAYMENT_MODE";
    }
}
