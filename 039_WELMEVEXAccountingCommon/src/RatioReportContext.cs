/*
 * Types for the ratio report. RatioReportRatioIntervals lists the interval choices as string
 * constants. RatioReportSetupContext ties its RatioInterval to those constants through
 * StringValueList and adds start and end ratio text of up to 255 characters. RatioReportResult
 * carries the computed RatioReportLine rows, each with a title, numerator, denominator, optional
 * total and unit.
 */
using System;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Report;
using WELMEVEX.Core.Common.Meta;

namespace WELMEVEX.Accounting.Common
{		
    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", EnumDescriptionResIdPrefix = "report_ratio_")]
    public class RatioReportRatioIntervals : SysEnumBase<RatioReportRatioIntervals>
	{
		/// <summary>
		/// A setup's RatioInterval holds one of these constant strings, not an enum number.
		/// </summary>
		public const string All = "100_ALL";
		
		public const string FromTo = "200_FROMTO";
		
	}
	
	/// <summary>
	/// This class carries the DataContract attribute, so its members are serialized the way the
	/// DataContract classes' members are.
	/// </summary>
	[DataContract]
	public class RatioReportResult : ReportResultBase, IReportResult
	{
		/// <summary>
		/// The IReportResult.Lines implementation below returns this same array as object[].
		/// </summary>
		[DataMember]
		public RatioReportLine[] Lines { get; set; }
		
		#region IReportResult implementation
		object[] IReportResult.Lines { get { return Lines; } }
		#endregion IReportResult implementation

	}
	
    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", DescriptionResourceFile = "WELMEVEX.Accounting.Common.Resources.containers", NameResIdPrefix="report_ratio_", DescriptionResIdPrefix= "report_ratio_")]
	public class RatioReportSetupContext : ReportSetupContextBase
	{
		/// <summary>
		/// StringValueList names RatioReportRatioIntervals as the source of allowed values, so the
		/// stored text is one of its constants.
		/// </summary>
		[DataMember]
		[StringValueList(ForeignPocoType=typeof(RatioReportRatioIntervals))]
		[ControlMetaData(NameResIdPrefix="report_ratio_", DescriptionResIdPrefix="report_ratio_")]
		public string RatioInterval { get; set; }
		
		[DataMember]
		[StringLength(255)]	
		[ControlMetaData(NameResIdPrefix="report_ratio_", DescriptionResIdPrefix="report_ratio_")]
		public string StartRatio { get; set; }
		
		[DataMember]
		[StringLength(255)]	
		[ControlMetaData(NameResIdPrefix="report_ratio_", DescriptionResIdPrefix="report_ratio_")]
		public string EndRatio { get; set; }
		
		/// <summary>
		/// This is a separate property from the inherited IsActivtyMaskApplied; setting one leaves
		/// the other unchanged.
		/// </summary>
		[DataMember]
		[ControlMetaData(NameResIdPrefix="report_ratio_", DescriptionResIdPrefix="report_ratio_")]
		public bool IsActivityMaskApplied { get; set; }
	}

    [PocoMetaData(NameResourceFile = "WELMEVEX.Accounting.Common.Resources.containers")]
    public class RatioReportLine
	{
		[DataMember]
		public Guid Id { get; set; }
		[DataMember]
		public string Number { get; set; }
		[DataMember]
		public string Title { get; set; }
		/// <summary>
		/// Numerator and Denominator are text, not numbers; the numeric result is kept only in
		/// Total.
		/// </summary>
		[DataMember]
		public string Numerator { get; set; }
		[DataMember]
		public string Denominator { get; set; }
		/// <summary>
		/// Nullable, so a line can carry no total; consumers must handle null rather than assume
		/// zero.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Total { get; set; }
		[DataMember]
		public string Unit { get; set; }
		[DataMember]
		public string Comment { get; set; }
		
	}
}
