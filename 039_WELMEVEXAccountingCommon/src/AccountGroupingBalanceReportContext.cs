/*
 * Carries the settings for an account grouping balance report through data contract serialization,
 * adding a grouping code, an account number range, a category and an alias flag to the base setup
 * context.
 */
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "AccountGroupingBalanceReportContextBase")]
	public class AccountGroupingBalanceReportContext : ReportSetupContextBase
	{
		[DataMember]
		public string AccountGrouping { get; set; }
		[DataMember]
		public string AccountNumberFrom { get; set; }
		[DataMember]
		public string AccountNumberTo { get; set; }
		[DataMember]
		public string Category { get; set; }
		[DataMember]
		public bool IsAliasActive { get; set; }
	}
}
