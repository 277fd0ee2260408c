/*
 * Holds one hourly sales row for a named entry, day and hour, where NameId may be null and the
 * item count can be fractional.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared {
    public class SalesHourlyAnalysisReportDetailLine
    {
        #region Properties
        public Guid? NameId { get; set; }
        public string Name { get; set; }
        public DayOfWeek DayOfWeek { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public decimal NbItems { get; set; }
        public int NbTransactions { get; set; }
        public decimal SalesAmount { get; set; }
        #endregion
    }
}
