/*
 * Defines the serializable result of an account grouping balance report as an array of lines, each
 * holding an account identifier, its number and alias number, a description, an amount and a
 * grouping flag.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "AccountGroupingBalanceReportResult")]
	public class AccountGroupingBalanceReportResult : ReportResultBase, IReportResult
	{
		[DataMember]
		public AccountGroupingBalanceReportLine[] Lines { get; set; }

		/// <summary>
		/// Callers that hold only IReportResult read the lines here; array covariance returns the
		/// same array instance, not a copy, so a null Lines yields null.
		/// </summary>
		object[] IReportResult.Lines { get { return Lines; } }
	}

	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "AccountGroupingBalanceReportLine")]
	public class AccountGroupingBalanceReportLine
	{
		[DataMember]
		public Guid AccountId { get; set; }
		[DataMember]
		public string Number { get; set; }
		[DataMember]
		public string AliasNumber { get; set; }
		[DataMember]
		public string Description { get; set; }
		[DataMember]
		public decimal Amount { get; set; }
		[DataMember]
		public bool IsGrouped { get; set; }
	}
}
