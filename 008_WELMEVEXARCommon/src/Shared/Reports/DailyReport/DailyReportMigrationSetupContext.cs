using WELMEVEX.Report;
using System;

namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
    /// <summary>
    /// DailyReport setup context
    /// </summary>
    public class DailyReportMigrationSetupContext : ReportPocoBase, IReportSetupContext
    {
        #region Properties

        /// <summary>
        /// Gets/Sets the daily report ID
        /// </summary>
        public Guid? DailyReportId { get; set; }

        /// <summary>
        /// Gets/Sets the daily report number
        /// </summary>
        public Int32? DailyReportNumber { get; set; }

        #endregion

        /// <summary>
        /// Returns an empty string, as the other report contexts of this module do.
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }
    }
}
