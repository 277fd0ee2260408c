/*
 * Declares five weekly report type keys as string constants on a SysEnumBase subclass: summary,
 * detailed and real-time previews, the report itself, and a migration report.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReportTypes : SysEnumBase<WeeklyReportTypes>
    {
        public const string SummaryPreview = "A0124C006_100_SUMMARY_PREVIEW";
        public const string DetailedPreview = "A0124C007_200_DETAILED_PREVIEW";
        public const string RealTimePreview = "A0124C009_400_REALTIME_PREVIEW";
        public const string Report = "A0124C008_300_REPORT";
        public const string MigrationReport = "A0124C029_500_MIGRATION_REPORT"; 
    }
}
