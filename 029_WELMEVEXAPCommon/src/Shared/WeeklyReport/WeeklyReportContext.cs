/*
 * Carries the settings and progress state of one weekly report run on top of ReportPocoBase. It
 * covers identity and number, title, date, type and sort keys, who started and closed it, a resume
 * step, the transfer type, period and batch ids, a ticket, and an optional date interval.
 */
using System;
using WELMEVEX.Report;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReportContext : ReportPocoBase
    {
        /// <summary>
        /// ReportOperation and ReportDestination are public fields rather than properties.
        /// </summary>
        public ReportOperationEnum ReportOperation;
        public ReportDestinationEnum ReportDestination;

        public WeeklyReportContext()
        {
            // This only restates the bool default; the constructor sets nothing else.
            PeriodsErrorsDetected = false;
        }

        public Guid? WeeklyReportId { get; set; }

        public int WeeklyReportNumber { get; set; }

        public bool IsActiveDate { get; set; }

        public string ReportTitle { get; set; }

        public DateTime? ReportDate { get; set; }

        public string ReportType { get; set; }

        public string ReportSort { get; set; }

        public string StartedBy { get; set; }

        public string ClosedBy { get; set; }

        public string ResumeStep { get; set; }

        public TransferTypeEnum TransferType { get; set; }

        public Guid? PeriodeId { get; set; }

        public Guid? BatchId { get; set; }

        public Guid? LinesWithoutPeriodBatchId { get; set; }

        public Guid ReportTicket { get; set; }

        public bool IsActivityActive { get; set; }

        public bool PeriodsErrorsDetected { get; set; }

        /// <summary>
        /// Both interval ends are nullable, and nothing here checks their order.
        /// </summary>
        public DateTime? FromDateInterval { get; set; }
        public DateTime? ToDateInterval { get; set; }
        public bool IsCompact { get; set; }
    }
}
