/*
 * Defines the sort choices for the upcoming payment report as string constants that the setup
 * context's Sorting value is compared against.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AP.Common.Shared.UpcomingAPPaymentReport
{
    public class UPRSupplierSorts : SysEnumBase<UPRSupplierSorts>
    {
        public const string SupplierNumber = "A0117C003_100_SUPPLIER_NUMBER";
        public const string SortKey = "A0117C004_200_SORT_KEY";
        public const string Currency = "A0117C005_300_CURRENCY";
    }
}
