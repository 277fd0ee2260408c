namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Galvitix.PocoContext;
    using WELMEVEX.AR.Common.Shared;
    using WELMEVEX.Core;
    using WELMEVEX.Core.Common;
    using WELMEVEX.CRM.Common.Shared;
    using WELMEVEX.Report;

    /// <summary>
    /// Context for Deposit Slip report.
    /// </summary>
    public class DepositSlipReportContext : ReportPocoBase
    {
        /// <summary>
        /// All DeposiSlipReports types.
        /// </summary>
        public enum DepositSlipReportType
        {
            /// <summary>
            /// Summary report grouping all transactions by payment mode.
            /// </summary>
            Summary,

            /// <summary>
            /// Detailled report showing all transactions.
            /// </summary>
            Detailled
        }
    }
}
