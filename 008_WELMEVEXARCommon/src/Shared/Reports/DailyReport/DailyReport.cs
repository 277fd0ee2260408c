/*
 * Defines plain data carriers for a daily accounts-receivable report: two row shapes for deposits
 * and receipts, a context object holding the report's settings and progress, and a result object
 * returned to callers. A new context starts with the current local time as its report date and no
 * period errors flagged, and other code fills in everything else. The result carries the context
 * back along with the receivable lines, and it exposes those lines to the report interface as an
 * object array. None of the types holds logic beyond these defaults.
 */
using System;

#region WELMEVEX.AR.Common
#endregion
#region WELMEVEX.CompanyBase.Common
#endregion


namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
    #region DailyReportContext

    /// <summary>
    /// Holds one deposit row. Its members match DailyReport_ReceiptLine by name and by type, so a
    /// change to one shape usually needs the same change in the other.
    /// </summary>
    public class DailyReport_DepositLine
    {
        public DailyReport_DepositLine()
        {
        }

        public global::System.Guid ARAccountingSetupId {get;set;}
        public global::System.Guid ReceiptId {get;set;}
        public global::System.Nullable<global::System.DateTime> Date {get;set;}
        public global::System.String Type {get;set;}
        public global::System.String Number {get;set;}
        public global::System.Guid CustomerId {get;set;}
        public global::System.String Customer {get;set;}
        public global::System.Guid PaymentModeId {get;set;}
        public global::System.String PaymentMode {get;set;}
        /// <summary>
        /// This is nullable, unlike Amount, so a row can lack a receivable amount while Amount
        /// always holds a value, which is zero by default.
        /// </summary>
        public global::System.Nullable<global::System.Decimal> ReceivableAmount {get;set;}
        public global::System.Guid AccountId {get;set;}
        public global::System.String Account {get;set;}
        public global::System.Decimal Amount {get;set;}
        public global::System.Boolean IsOnOpenedPeriod {get;set;}
    } // end of class DailyReport_DepositLine
    public class DailyReport_ReceiptLine
    {
        public DailyReport_ReceiptLine()
        {
        }

        public global::System.Guid ARAccountingSetupId { get; set; }
        public global::System.Guid ReceiptId { get; set; }
        public global::System.Nullable<global::System.DateTime> Date { get; set; }
        public global::System.String Type { get; set; }
        public global::System.String Number { get; set; }
        public global::System.Guid CustomerId { get; set; }
        public global::System.String Customer { get; set; }
        public global::System.Guid PaymentModeId { get; set; }
        public global::System.String PaymentMode { get; set; }
        public global::System.Nullable<global::System.Decimal> ReceivableAmount { get; set; }
        public global::System.Guid AccountId { get; set; }
        public global::System.String Account { get; set; }
        public global::System.Decimal Amount { get; set; }
        public global::System.Boolean IsOnOpenedPeriod { get; set; }
    } // end of class DailyReport_ReceiptLine


    public class DailyReportContext : WELMEVEX.Report.ReportPocoBase
    {
        /// <summary>
        /// ReportDate takes the local machine clock at construction, not UTC, so a caller that
        /// wants another date must set it after creating the object.
        /// </summary>
        public DailyReportContext()
        {
            ReportDate = DateTime.Now;
            PeriodsErrorsDetected = false;
        }

        /// <summary>
        /// TransferTypeEnum also declares a ByDate member, but the two nested enums are separate
        /// types, so a ByDate from one cannot be assigned to the other without a cast.
        /// </summary>
        public enum ReportDestinationEnum { AbandonReport, Batch, PeriodCurrent, PeriodOther, DoNotTransfert, ByDate }
        public enum ReportOperationEnum { ReportCancelled, ViewArchivedReport, Consultation, Transfert, FixIncompleteReport }
        public enum TransferTypeEnum { ByDate, ByPeriod }

        public global::System.Nullable<global::System.Guid> DailyReportId { get; set; }
        public global::System.Nullable<global::System.Int32> DailyReportNumber { get; set; }
        public global::System.Boolean IsActiveDate { get; set; }
        public global::System.String ReportSort { get; set; }
        public global::System.DateTime ReportDate { get; set; }
        public TransferTypeEnum TransferType { get; set; }
        /// <summary>
        /// ReportOperation and ReportDestination are public fields rather than auto-properties like
        /// the other members, so code that reflects only over properties will not see them.
        /// </summary>
        public ReportOperationEnum ReportOperation;
        public ReportDestinationEnum ReportDestination;
        public global::System.String ReportType { get; set; }
        public global::System.String ResumeStepLocation { get; set; }
        public global::System.Nullable<global::System.Guid> PeriodeId { get; set; }
        public global::System.Nullable<global::System.Guid> BatchId { get; set; }
        public global::System.Nullable<global::System.Guid> LinesWithoutPeriodBatchId { get; set; }
        public global::System.Guid ReportTicket { get; set; }
        public global::System.String ReportTitle { get; set; }
        public global::System.Boolean PeriodsErrorsDetected { get; set; }
        public global::System.Boolean IsNotOnCashRegisterReportDetected { get; set; }
        public global::System.String StartedBy { get; set; }
        public global::System.String ClosedBy { get; set; }
        public global::System.Nullable<global::System.DateTime> FromDateInterval { get; set; }
        public global::System.Nullable<global::System.DateTime> ToDateInterval { get; set; }
        public Boolean IsCompact { get; set; }
    } // end of class DailyReportContext

    #endregion DailyReportContext

    /// <summary>
    /// Returned to callers after a report run. It repeats several context values at top level, such
    /// as ReportDate and IsActiveDate, and also keeps the whole context in Context.
    /// </summary>
    public class DailyReportResult : IReportResult
    {
        public DailyReportResult()
        {
        }

        public global::System.Nullable<global::System.Guid> DailyReportId { get; set; }
        public global::System.Nullable<global::System.Int32> DailyReportNumber { get; set; }
        public global::System.Boolean IsAnIncompleteReport { get; set; }
        public global::System.String StartedBy { get; set; }
        public DateTime StartDate { get; set; }
        public global::System.DateTime ReportDate { get; set; }
        public global::System.Boolean IsActiveDate { get; set; }
        public global::System.String LastStepCompleted { get; set; }
        public global::System.String ReportType { get; set; }
        public global::System.String ReportSort { get; set; }
        /// <summary>
        /// The values repeated above live both here and inside this object, and nothing here keeps
        /// the two copies in step.
        /// </summary>
        public DailyReportContext Context { get; set; }
        public global::System.Boolean IsSingleCurrency { get; set; }
        public global::System.Boolean IsSingleReceivable { get; set; }
        public DailyReport_ReceivableLine[] Receivables { get; set; }
        public global::System.Boolean IsNotOnCashRegisterReportDetected { get; set; }
        public DailyReport_ReceivableLine[] Lines { get; set; }

        /// <summary>
        /// This is an explicit interface implementation, so code that holds the object as
        /// IReportResult gets Receivables, not the public Lines property declared above. The two
        /// arrays are independent, and either can be null because nothing here assigns them.
        /// </summary>
        object[] IReportResult.Lines => Receivables;
    } // end of class DailyReportResult
}
