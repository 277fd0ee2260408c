/*
 * Declares the inventory closing report type keys as string constants on a SysEnumBase subclass:
 * three preview kinds and two report kinds.
 */
using WELMEVEX.Core.Poco;


namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    public class InventoryClosingReportTypes : SysEnumBase<InventoryClosingReportTypes>
    {
        #region Constants
        /// <summary>
        /// Each value is an opaque key. Code that compares against these constants depends on the
        /// exact text.
        /// </summary>
        public const string SummaryPreview = "A0124C006_100_SUMMARY_PREVIEW";
        public const string DetailedPreview = "A0124C007_200_DETAILED_PREVIEW";
        public const string RealTimePreview = "A0200C009_400_REALTIME_PREVIEW";
        public const string SummaryReport = "A0124C008_300_SUMMARY_REPORT";
        public const string DetailedReport = "A0124C009_400_DETAILED_REPORT";
        #endregion
    }
}
