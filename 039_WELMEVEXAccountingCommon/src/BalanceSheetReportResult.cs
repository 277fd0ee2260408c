/*
 * Defines the serializable result of a balance sheet report: the lines, the format definition,
 * four comparative exercise identifiers and four comparative intervals, and exchange rate data.
 * The typed lines are also exposed as an object array through IReportResult, so shared report code
 * can handle this result without knowing the line type.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
	[DataContract(Namespace = "http://www.reports-contracts.example/", Name = "BalanceSheetReportResult")]
	public class BalanceSheetReportResult : ReportResultBase, IReportResult
	{
		[DataMember]
		public string ActivityMaskFromScenario { get; set; }
		/// <summary>
		/// The four exercise identifiers are separate Guid members, so an unset one stays
		/// Guid.Empty rather than null.
		/// </summary>
		[DataMember]
		public Guid ComparativeExercise1 { get; set; }
		[DataMember]
		public Guid ComparativeExercise2 { get; set; }
		[DataMember]
		public Guid ComparativeExercise3 { get; set; }
		[DataMember]
		public Guid ComparativeExercise4 { get; set; }
		[DataMember]
		public IntervalContext ComparativeInterval1 { get; set; }
		[DataMember]
		public IntervalContext ComparativeInterval2 { get; set; }
		[DataMember]
		public IntervalContext ComparativeInterval3 { get; set; }
		[DataMember]
		public IntervalContext ComparativeInterval4 { get; set; }
		[DataMember]
		public FinancialReportDefinition Format { get; set; }
		[DataMember]
		public BalanceSheetReportLine[] Lines { get; set; }

		[DataMember]
		public string ExchangeRateType { get; set; }

		// Tous les taux de change pour la période, tout taux de change disponible
		[DataMember]
		public List<ExchangeRate> ExchangeRatesCollection { get; set; }

		[DataMember]
		public string[] Rates { get; set; }

		/// <summary>
		/// Array covariance hands back the same BalanceSheetReportLine array, so changes made
		/// through either view are shared.
		/// </summary>
		object[] IReportResult.Lines { get { return Lines; } }
	}
}
