/*
 * Holds the output of an AP entry list report: a title, a report date, four free-text header lines
 * and an array of entry lines. The class only stores values, with no checks or defaults, so a
 * report producer fills it and a report consumer reads it back.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.APEntryReport
{
	public class APEntryListReportResult : IReportResult
	{
		private string _ReportTitle;
		private DateTime _ReportDate;
		private string _HeaderParamLine1;
		private string _HeaderParamLine2;
		private string _HeaderParamLine3;
		private string _HeaderParamLine4;
		private APEntryReportLine[] _APEntryLines;
		#region Properties

		public string ReportTitle
		{
			get { return _ReportTitle; }
			set { _ReportTitle = value; }
		}

		public DateTime ReportDate
		{
			get { return _ReportDate; }
			set { _ReportDate = value; }
		}

		public string HeaderParamLine1
		{
			get { return _HeaderParamLine1; }
			set { _HeaderParamLine1 = value; }
		}

		public string HeaderParamLine2
		{
			get { return _HeaderParamLine2; }
			set { _HeaderParamLine2 = value; }
		}

		public string HeaderParamLine3
		{
			get { return _HeaderParamLine3; }
			set { _HeaderParamLine3 = value; }
		}

		public string HeaderParamLine4
		{
			get { return _HeaderParamLine4; }
			set { _HeaderParamLine4 = value; }
		}

		public APEntryReportLine[] APEntryLines
		{
			get { return _APEntryLines; }
			set { _APEntryLines = value; }
		}
		/// <summary>
		/// The array is handed to IReportResult as object[] through array covariance, without a
		/// copy. A null APEntryLines comes back as null.
		/// </summary>
		object[] IReportResult.Lines
		{
			get { return this.APEntryLines; }
		}
		#endregion
	}
}
