/*
 * Bundles a run's setup context with its lines and exposes them to IReportResult as object[].
 */
namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport
{
	public class AgedTrialBalanceReportResult : IReportResult
	{
		public AgedTrialBalanceReportSetupContext Context { get; set; }

		public AgedTrialBalanceReportLine[] Lines { get; set; }

		object[] IReportResult.Lines => Lines;
	}
}
