/*
 * Three string constants for supplier, purchase and date, on a class deriving from SysEnumBase
 * over itself.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.Reports.PurchaseReport
{
    public class PurchaseReportSorts : SysEnumBase<PurchaseReportSorts>
    {
        public const string Supplier = "A0349C003_lblSupplier";

        public const string Purchase = "A0349C004_lblPurchase";

        public const string Date = "A0349C005_lblDate";
    }
}
