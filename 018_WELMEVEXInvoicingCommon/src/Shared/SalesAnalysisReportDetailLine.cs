namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// One point of a chart series for a month, comparing the current amount with a reference
    /// amount. All amounts are nullable so that missing data stays distinct from zero.
    /// </summary>
    public class SalesAnalysisReportDetailLine
    {
        /// <summary>
        /// Gets or sets graph serie name.
        /// </summary>
        public string SerieTitle { get; set; }
        /// <summary>
        /// Gets or sets graph serie type.
        /// </summary>
        public SerieType SerieType { get; set; }
        /// <summary>
        /// Gets or sets analysis month.
        /// </summary>
        public string Month { get; set; }
        /// <summary>
        /// Gets or sets amount for this analysis month.
        /// </summary>
        public decimal? CurrentAmount { get; set; }

        /// <summary>
        /// Gets or sets compare with amount for this analysis month.
        /// </summary>
        public decimal? CompareAmount { get; set; }

        /// <summary>
        /// Gets or sets difference between amounts.
        /// </summary>
        public decimal? DiffValue { get; set; }
        /// <summary>
        /// Gets or sets difference percent between amounts.
        /// </summary>
        public decimal? DiffPercent { get; set; }
    }
}
