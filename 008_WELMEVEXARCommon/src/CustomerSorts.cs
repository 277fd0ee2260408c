using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common {
    /// <summary>
    /// This class represents SysEnum constants related to CustomerSorts SysEnum
    /// CustomerSorts SysEnum contains system defined Subsystem specific values.
    /// Source schema:BIZSVCSYSTEM, Source table: BIZSVCSYSTEM.ALLSSBIZSVCSYSTEMFILTERSORT
    /// </summary>   
    public class CustomerSorts : SysEnumBase<CustomerSorts> {
        /// <summary>
        /// [A0080C002_100_CUSTOMER_NUMBER] = CUSTOMER NUMBER
        /// </summary>
        public const string CustomerNumber = "A0080C002_100_CUSTOMER_NUMBER";
        
        /// <summary>
        /// [A0080C003_200_SORT_KEY] = SORT KEY
        /// </summary>
        public const string SortKey = "A0080C003_200_SORT_KEY";
        
        /// <summary>
        /// [A0080C004_300_ZIP_CODE] = ZIP CODE
        /// </summary>
        public const string ZipCode = "A0080C004_300_ZIP_CODE";
        
        /// <summary>
        /// [A0080C005_400_PHONE] = PHONE
        /// </summary>
        public const string Phone = "A0080C005_400_PHONE";
        
        /// <summary>
        /// [A0080C006_500_SALESREP] = SALES REP
        /// </summary>
        public const string SalesRep = "A0080C006_500_SALESREP";
        
        /// <summary>
        /// [A0080C007_600_TERRITORY] = TERRITORY
        /// </summary>
        public const string Territory = "A0080C007_600_TERRITORY";
        
        /// <summary>
        /// [A0080C008_700_COUNTRY] = COUNTRY
        /// </summary>
        public const string Country = "A0080C008_700_COUNTRY";
        
        /// <summary>
        /// [A0080C009_800_CURRENCY] = CURRENCY
        /// </summary>
        public const string Currency = "A0080C009_800_CURRENCY";
    }
}
