namespace WELMEVEX.AR.Common.Shared.AccountStatementReport
{
    /// <summary>
    /// Result of account statement report.
    /// </summary>
    public class AccountStatementReportResult : IReportResult
    {
        /// <summary>
        /// Gets or sets Context.
        /// </summary>
        public AccountStatementReportSetupContext Context { get; set; }

        /// <summary>
        /// Gets or sets Lines
        /// </summary>
        public AccountStatementReportLine[] Lines { get; set; }

        /// <summary>
        /// This is the explicit IReportResult view. It returns the same array instance as Lines
        /// through array covariance, not a copy, and returns null when Lines is null.
        /// </summary>
        object[] IReportResult.Lines
        {
            // Because of array covariance, storing a non-line object through this object[] view
            // throws ArrayTypeMismatchException.
            get { return Lines; }
        }
    }
}
