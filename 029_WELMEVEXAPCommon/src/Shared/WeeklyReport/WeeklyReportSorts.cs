/*
 * Declares the two weekly report sort keys as string constants on a SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReportSorts : SysEnumBase<WeeklyReportSorts>
    {
        public const string TransactionNumber = "A0124C011_100_TRANSACTION_NUMBER";
        public const string SupplierNumber = "A0124C012_100_SUPPLIER_NUMBER";
    }
}
