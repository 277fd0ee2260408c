/*
 * Describes one block of the AP entry list report: supplier identity and contact details, a
 * currency code, an optional sub-header and the transaction lines under them.
 * APEntryListReportResult holds these blocks in its APEntryLines array. The class has no logic of
 * its own.
 */
using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared.APEntryReport
{
	public class APEntryReportLine
	{
		private string _SubHeader;
		private string _SupplierNumber;
		private string _SupplierSortKey;
		private string _SupplierName;
		private string _SupplierPhoneNumber;
		private string _SupplierPhoneExtension;
		/// <summary>
		/// No list is created here, so TransactionReportLines stays null until a producer assigns
		/// one, and readers must allow for that.
		/// </summary>
		private List<TransactionReportLine> _TransactionReportLines;
		/// <summary>
		/// Each line carries its own currency code, so one report can hold blocks in different
		/// currencies.
		/// </summary>
		private string _CurrencyCode;
		#region Properties

		public string SubHeader
		{
			get { return _SubHeader; }
			set { _SubHeader = value; }
		}

		public string SupplierNumber
		{
			get { return _SupplierNumber; }
			set { _SupplierNumber = value; }
		}

		public string SupplierSortKey
		{
			get { return _SupplierSortKey; }
			set { _SupplierSortKey = value; }
		}

		public string SupplierName
		{
			get { return _SupplierName; }
			set { _SupplierName = value; }
		}

		public string SupplierPhoneNumber
		{
			get { return _SupplierPhoneNumber; }
			set { _SupplierPhoneNumber = value; }
		}

		public string SupplierPhoneExtension
		{
			get { return _SupplierPhoneExtension; }
			set { _SupplierPhoneExtension = value; }
		}

		public List<TransactionReportLine> TransactionReportLines
		{
			get { return _TransactionReportLines; }
			set { _TransactionReportLines = value; }
		}

		public string CurrencyCode
		{
			get { return _CurrencyCode; }
			set { _CurrencyCode = value; }
		}

		#endregion
	}
}
