/*
 * Serializable setup context for the IGRF report, adding a report type string to the base
 * settings.
 */
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "IGRFReportSetupContext")]
	public class IGRFReportSetupContext : ReportSetupContextBase
	{		
		[DataMember]
		public string ReportType { get; set; }
	}
}
