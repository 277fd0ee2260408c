/*
 * Serializable IGRF report result whose typed lines are also exposed as object[] through
 * IReportResult.
 */
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "IGRFReportResult")]
	public class IGRFReportResult : ReportResultBase, IReportResult
	{
		[DataMember]
		public IGRFReportLine[] Lines { get; set; }

		object[] IReportResult.Lines { get { return Lines; } }
	}
}
