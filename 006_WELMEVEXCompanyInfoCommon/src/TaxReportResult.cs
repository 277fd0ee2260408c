/*
 * Data shapes for a tax report's output, nested as result, lines, main groups, sub groups and
 * account lines. None of the classes has a constructor, so every collection and array starts null
 * and must be assigned before anything enumerates it. Totals are plain stored values; no code here
 * sums account amounts into sub group or main group totals.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.CompanyInfo.Common
{
	public class TaxReportResult : IReportResult
	{
		#region Members

		/// <summary>
		/// The print date is kept as a string, not a DateTime, so no date formatting happens here.
		/// </summary>
		private string _PrintDate;
		private List<string> _IntervalDescription;
		private TaxReportResultLine[] _Lines;

		#endregion

		#region Constructors

		#endregion

		#region Properties

		public string PrintDate
		{
			get { return _PrintDate; }
			set { _PrintDate = value; }
		}

		public List<string> IntervalDescription
		{
			get { return _IntervalDescription; }
			set { _IntervalDescription = value; }
		}

		public TaxReportResultLine[] Lines
		{
			get { return _Lines; }
			set { _Lines = value; }
		}

		/// <summary>
		/// Exposes the typed array through the interface by array covariance, so it is the same
		/// array, not a copy. Storing anything other than a TaxReportResultLine into it through
		/// object[] throws ArrayTypeMismatchException, and a null Lines comes back as null.
		/// </summary>
		object[] IReportResult.Lines
		{
			get { return this.Lines; }
		}

		#endregion

		#region Methods

		#endregion
	}

	public class TaxReportResultLine
	{
		#region Members

		private List<TaxReportMainGroupLine> _MainGroups;
		private string _TaxDescription;

		#endregion

		#region Constructors

		#endregion

		#region Properties

		public List<TaxReportMainGroupLine> MainGroups
		{
			get { return _MainGroups; }
			set { _MainGroups = value; }
		}

		public string TaxDescription
		{
			get { return _TaxDescription; }
			set { _TaxDescription = value; }
		}

		#endregion

		#region Methods

		#endregion
	}

	public class TaxReportMainGroupLine
	{
		#region Members

		private List<TaxReportSubGroupLine> _SubGroups;
		/// <summary>
		/// Set by whoever fills the report; it is not derived from SubGroups.
		/// </summary>
		private decimal _Total;
		private string _TotalDescription;

		#endregion

		#region Constructors

		#endregion

		#region Properties

		public List<TaxReportSubGroupLine> SubGroups
		{
			get { return _SubGroups; }
			set { _SubGroups = value; }
		}

		public decimal Total
		{
			get { return _Total; }
			set { _Total = value; }
		}

		public string TotalDescription
		{
			get { return _TotalDescription; }
			set { _TotalDescription = value; }
		}

		#endregion

		#region Methods

		#endregion
	}

	public class TaxReportSubGroupLine
	{
		#region Members

		private List<TaxReportAccountLine> _Accounts;
		/// <summary>
		/// Not computed from Accounts anywhere in this class.
		/// </summary>
		private decimal _Total;
		private string _Description;
		private string _TotalDescription;

		#endregion

		#region Constructors

		#endregion

		#region Properties

		public List<TaxReportAccountLine> Accounts
		{
			get { return _Accounts; }
			set { _Accounts = value; }
		}

		public decimal Total
		{
			get { return _Total; }
			set { _Total = value; }
		}

		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}

		public string TotalDescription
		{
			get { return _TotalDescription; }
			set { _TotalDescription = value; }
		}

		#endregion

		#region Methods

		#endregion

	}

	public class TaxReportAccountLine
	{
		#region Members

		/// <summary>
		/// Defaults to Guid.Empty until assigned.
		/// </summary>
		private Guid _Id;
		private string _Number;
		private string _Description;
		private decimal _Amount;
		private bool _IsTaxAccount;

		#endregion

		#region Constructors

		#endregion

		#region Properties

		public Guid Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		public string Number
		{
			get { return _Number; }
			set { _Number = value; }
		}

		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}

		public decimal Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}

		public bool IsTaxAccount {
			get { return _IsTaxAccount; }
			set { _IsTaxAccount = value; }
		}
		#endregion

		#region Methods

		#endregion

	}
}
