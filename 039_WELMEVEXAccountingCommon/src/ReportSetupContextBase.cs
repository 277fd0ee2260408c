/*
 * Base class for report setup options: print date, interval, activity mask and comparison
 * settings, each labelled from the shared report_common_ resource prefixes. It implements
 * IReportSetupContext, and GetSettingClassUI returns an empty string.
 */
using System;
using WELMEVEX.Core.Common.Meta;
using WELMEVEX.Report;

namespace WELMEVEX.Accounting.Common
{
	public class ReportSetupContextBase : ReportPocoBase, IReportSetupContext
	{
		
		/// <summary>
		/// Nullable, so a setup can leave the print date unset; the result's PrintDate is a string
		/// instead.
		/// </summary>
		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public System.Nullable<System.DateTime> PrintDate { get; set; }

		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public IntervalContext Interval { get; set; }
		
		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public bool IsActivtyMaskApplied { get; set; }

		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public string ActivityMaskType { get; set; }

		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public string ActivityMask { get; set; }

		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public bool IsCompared { get; set; }

		/// <summary>
		/// Holds the exercise and scenario to compare against; nothing here links it to IsCompared,
		/// so both are set independently.
		/// </summary>
		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public ExerciseAndScenario SelectedComparaison { get; set; }

		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public bool IsFirstComparaisonPeriodOne { get; set; }

		[ControlMetaData(NameResIdPrefix = "report_common_", DescriptionResIdPrefix = "report_common_")]
		public string SelectedComparisonType { get; set; }
		
		#region IReportSetupContext Members

		/// <summary>
		/// Not virtual, so RatioReportSetupContext and other subclasses return this same empty
		/// string unless they hide it with new.
		/// </summary>
		public string GetSettingClassUI()
		{
			return string.Empty;
		}
		
		#endregion IReportSetupContext Members
	}
}
