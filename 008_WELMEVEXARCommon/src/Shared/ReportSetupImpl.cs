/*
 * Declares string constants for report setup choices: which customers to include, how to sort
 * them, and how purchase history is shown. The sort constants are the values that
 * BaseReportSetupContext.SelfValidation compares Sorting against to choose its message.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common.Shared
{
    public class CustomersInclude : SysEnumBase<CustomersInclude>
    {
        public const string AllCustomers = "A0080C026_100_ALL";
        public const string ActiveCustomers = "A0080C026_200_ACTIVE_ONLY";
        public const string InactiveCustomers = "A0080C026_300_INACTIVE_ONLY";
        public const string EnteredCustomers = "A0435C005_400_CLIENTSTATEENTERED";
        public const string CounterCustomers = "A0435C005_500_COUNTERCLIENT";
    }
    /// <summary>
    /// Each value here maps to one required-interval message in
    /// BaseReportSetupContext.SelfValidation. A new sort added without a matching case there yields
    /// an empty message when the interval is blank.
    /// </summary>
    public class CustomerSorts : SysEnumBase<CustomerSorts>
    {
        public const string CustomerNumber = "A0080C002_100_CUSTOMER_NUMBER";
        public const string SortKey = "A0080C003_200_SORT_KEY";
        public const string ZipCode = "A0080C004_300_ZIP_CODE";
        public const string Phone = "A0080C005_400_PHONE";
        public const string SalesRep = "A0080C006_500_SALESREP";
        public const string Territory = "A0080C007_600_TERRITORY";
        public const string Country = "A0080C008_700_COUNTRY";
        public const string Currency = "A0080C009_800_CURRENCY";
    }
    public class PurchaseHistoryFormatTypes : SysEnumBase<PurchaseHistoryFormatTypes>
    {
        public const string Table = "100_TABLE";
        public const string Chart = "200_CHART";
        public const string Both = "300_BOTH";
    }
}
