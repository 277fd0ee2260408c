
/*
 * Pairs the setup context used for the detailed report with the per-customer lines it produced,
 * and exposes those lines through IReportResult.
 */
namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReportDetail
{
    public class ARAgedTrialBalanceDetailReportResult : IReportResult
    {
        private ARAgedTrialBalanceDetailReportSetupContext _Context;
        private ARAgedTrialBalanceDetailReportLine[] _Lines;

        public ARAgedTrialBalanceDetailReportResult() { }

        public ARAgedTrialBalanceDetailReportSetupContext Context { get => _Context; set => _Context = value; }

        public ARAgedTrialBalanceDetailReportLine[] Lines { get => _Lines; set => _Lines = value; }

        /// <summary>
        /// Returns the same typed array as object[] through array covariance, without copying it.
        /// Storing a non-line object into it through this view throws ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines { get => Lines; }
    }
}
