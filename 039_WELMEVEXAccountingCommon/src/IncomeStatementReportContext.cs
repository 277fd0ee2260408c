/*
 * Carries the income statement report setup through data contract serialization: a grouping code,
 * a selected financial report definition, flags for zero accounts, rounding, aliases and page
 * breaks between sections, and a free text comment.
 */
using WELMEVEX.Galvitix.PocoContext;
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "IncomeStatementReportContext")]
	public class IncomeStatementReportContext : ReportSetupContextBase
	{
		[DataMember]
		public string AccountGrouping { get; set; }
		[DataMember]
		public FinancialReportDefinition SelectedFinancialReportDefinition { get; set; }
		[DataMember]
		public bool IsZeroAccountsIncluded { get; set; }
		[DataMember]
		public bool IsAmountRounded { get; set; }
		[DataMember]
		public bool IsAliasActive { get; set; }

		[DataMember] 
		public string Comment { get; set; }

		[DataMember]
		public bool IsPageBreakBetweenSectionActive { get; set; }
	}
}
