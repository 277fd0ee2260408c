/*
 * Wraps the report's setup context and its typed customer lines so they can be returned through
 * IReportResult.
 */
namespace WELMEVEX.AR.Common.Shared.CreditHistoryReport
{
	public class CreditHistoryReportResult : IReportResult
	{
		private CreditHistoryReportSetupContext _context;
		public CreditHistoryReportSetupContext Context
		{
			get
			{
				return _context;
			}
			set
			{
				_context = value;
			}
		}

		private CreditHistoryReportLine[] _lines;
		public CreditHistoryReportLine[] Lines
		{
			get
			{
				return _lines;
			}
			set
			{
				_lines = value;
			}
		}

		/// <summary>
		/// The typed array is returned as object[] through array covariance, with no copy made.
		/// </summary>
		object[] IReportResult.Lines
		{
			get
			{
				return Lines;
			}
		}
	}
}
