using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// Report line2 for Sales hourly analysis.
    /// </summary>
    public class SalesHourlyAnalysisReportLine2
    {
        #region Properties
        /// <summary>
        /// Sales hourly analysys report line Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Sales hourly analysys report line NameId.
        /// </summary>
        public Guid? NameId { get; set; }
        /// <summary>
        /// Sales hourly analysys report line year.
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// Sales hourly analysys report line day of year.
        /// </summary>
        public int DayOfYear { get; set; }
        /// <summary>
        /// Sales hourly analysys report line is sales rep indicator.
        /// </summary>
        public bool IsSalesRep { get; set; }
        /// <summary>
        /// Sales hourly analysys report line Detail lines.
        /// </summary>
        public List<SalesHourlyAnalysisReportDetailLine> Detail { get; set; }
        #endregion
    }
}
