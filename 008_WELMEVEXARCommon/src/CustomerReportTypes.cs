using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common {
    /// <summary>
    /// This class represents SysEnum constants related to CustomerReportTypes SysEnum
    /// CustomerReportTypes SysEnum contains system defined Subsystem specific values.
    /// Source schema:A0080, Source table: A0080.A0080C019
    /// </summary>   
    public class CustomerReportTypes : SysEnumBase<CustomerReportTypes> {
        /// <summary>
        /// [A0080C019_100_SUMMARY] = 100_SUMMARY
        /// </summary>
        public const string Summary = "A0080C019_100_SUMMARY";
        
        /// <summary>
        /// [A0080C020_200_DETAILED] = 200_DETAILED
        /// </summary>
        public const string Detailed = "A0080C020_200_DETAILED";
        
        /// <summary>
        /// [A0080C021_300_COMPLETE] = 300_COMPLETE
        /// </summary>
        public const string Complete = "A0080C021_300_COMPLETE";
    }
}
