using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common {
    /// <summary>
    /// This class represents SysEnum constants related to CustomerFilters SysEnum
    /// CustomerFilters SysEnum contains system defined Subsystem specific values.
    /// Source schema:BIZSVCSYSTEM, Source table: BIZSVCSYSTEM.ALLSSBIZSVCSYSTEMFILTERSORT
    /// </summary>   
    public class CustomerFilters : SysEnumBase<CustomerFilters> {
        /// <summary>
        /// [A0080C026_100_ALL] = ALL CUSTOMERS
        /// </summary>
        public const string AllCustomers = "A0080C026_100_ALL";
        
        /// <summary>
        /// [A0080C026_200_ACTIVE_ONLY] = ACTIVE CUSTOMERS
        /// </summary>
        public const string ActiveCustomers = "A0080C026_200_ACTIVE_ONLY";
        
        /// <summary>
        /// [A0080C026_300_INACTIVE_ONLY] = INACTIVE CUSTOMERS
        /// </summary>
        public const string InactiveCustomers = "A0080C026_300_INACTIVE_ONLY";
    }
}
