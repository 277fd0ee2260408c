/*
 * Holds the output of a weekly report run: four header parameter lines, type and sort, run
 * identity, who started or closed it, the last step completed, status flags and arrays of payable
 * lines.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReportResult : IReportResult
    {
        public DateTime ReportDate { get; set; }

        public string HeaderParamLine1 { get; set; }

        public string HeaderParamLine2 { get; set; }

        public string HeaderParamLine3 { get; set; }

        public string HeaderParamLine4 { get; set; }

        public string ReportType { get; set; }

        public string ReportSort { get; set; }

        public Guid? WeeklyReportId { get; set; }

        public int WeeklyReportNumber { get; set; }

        public string StartedBy { get; set; }

        public string LastStepCompleted { get; set; }

        public string ClosedBy { get; set; }

        public DateTime StartDate { get; set; }

        public bool IsAnIncompleteReport { get; set; }

        public bool IsSingleCurrency { get; set; }

        public bool IsSinglePayable { get; set; }

        public bool IsActiveDate { get; set; }

        public WeeklyReport_PayableLine[] Payables { get; set; }

        /// <summary>
        /// This is separate from Payables, and the interface getter below does not read it.
        /// </summary>
        public WeeklyReport_PayableLine[] Lines { get; set; }

        object[] IReportResult.Lines
        {
            // Through IReportResult, callers see Payables, not Lines. A null Payables becomes an
            // empty array, so this getter never returns null.
            get { return Payables ?? new WeeklyReport_PayableLine[0]; }
        }
    }
}
