using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common {
    /// <summary>
    /// This class represents SysEnum constants related to DailyReportTypes SysEnum
    /// DailyReportTypes SysEnum contains system defined Subsystem specific values.
    /// Source schema:A0089, Source table: A0089.A0089C008
    /// </summary>   
    public class DailyReportTypes : SysEnumBase<DailyReportTypes> {
        /// <summary>
        /// [A0089C005_100_SUMMARY_PREVIEW] = SUMMARY, PREVIEW
        /// </summary>
        public const string SummaryPreview = "A0089C005_100_SUMMARY_PREVIEW";
        
        /// <summary>
        /// [A0089C006_200_DETAILED_PREVIEW] = DETAILED, PREVIEW
        /// </summary>
        public const string DetailedPreview = "A0089C006_200_DETAILED_PREVIEW";
        
        /// <summary>
        /// [A0089C008_400_REALTIME_PREVIEW] = REALTIME
        /// </summary>
        public const string RealTimePreview = "A0089C008_400_REALTIME_PREVIEW";
        
        /// <summary>
        /// [A0089C007_300_SUMMARY_REPORT] = SUMMARY, REPORT
        /// </summary>
        public const string SummaryReport = "A0089C007_300_SUMMARY_REPORT";
        
        /// <summary>
        /// [A0089C008_400_DETAILED_REPORT] = DETAILED, REPORT
        /// </summary>
        public const string DetailedReport = "A0089C008_400_DETAILED_REPORT";
    }
}
