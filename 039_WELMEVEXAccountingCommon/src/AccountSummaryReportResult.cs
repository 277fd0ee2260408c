/*
 * Serializable data for an account summary report: a line type holding an account's identifiers,
 * activity and currency, and a result type holding an array of those lines. The result hides the
 * inherited Lines with its own typed array and returns that same array through
 * IReportResult.Lines.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELMEVEX.Accounting.Common
{
	[DataContract]
	public class AccountSummaryReportLine
	{
		[DataMember]
		public Guid Id { get; set; }
		[DataMember]
		public string Number { get; set; }
		[DataMember]
		public string SortNumber { get; set; }
		[DataMember]
		public string Description { get; set; }
		[DataMember]
		public string Type { get; set; }
		[DataMember]
		public string Category { get; set; }
		[DataMember]
		public Guid ActivityId { get; set; }
		[DataMember]
		public string ActivitySegment { get; set; }
		[DataMember]
		public string CurrencySymbol { get; set; }
		[DataMember]
		public string CurrencyCode { get; set; }		
		[DataMember]
		public System.Nullable<Guid> AccountCurrencyId { get; set; }
		
	}

	/// <summary>
	/// IsReference=true makes the serializer write an object once and refer back to it, so shared
	/// references and cycles inside a result keep their identity.
	/// </summary>
	[DataContract(IsReference=true)]
	public class AccountSummaryReportResult : AccountReportResult, IReportResult
	{
		/// <summary>
		/// Declared with new, so code holding the object as AccountReportResult reads the base
		/// class's Lines, not this array.
		/// </summary>
		[DataMember]
		public new AccountSummaryReportLine[] Lines { get; set; }

		#region IReportResult implementation
		/// <summary>
		/// Array covariance lets the AccountSummaryReportLine[] be returned as object[] without
		/// copying.
		/// </summary>
		object[] IReportResult.Lines { get { return Lines; } }
		#endregion IReportResult implementation

	}
}
