/*
 * Holds the sales-rep lines that are returned as a report result.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Report;

namespace WELMEVEX.Invoicing.Common.Shared
{
	public class ProfitAnalysisReportResult : IReportResult
	{
		#region Members
		private ProfitAnalysisReportLine[] _Lines;
		#endregion

		#region Init
		public ProfitAnalysisReportResult()
		{

		}
		#endregion

		#region IReportResult Implementation
		#region Properties
		public ProfitAnalysisReportLine[] Lines { get => _Lines; set => _Lines = value; }
		/// <summary>
		/// Returns the typed array itself and relies on array covariance to present it as object[]
		/// through the interface.
		/// </summary>
		object[] IReportResult.Lines => Lines;
		#endregion
		#endregion
	}
}
