/*
 * Builds one customer row of the credit history report, holding identity and contact data, credit
 * setup, aging buckets of the amount due and five yearly summaries. Derived values are computed on
 * read from the stored fields. Total due sums the four aging buckets, and available credit
 * subtracts it from the credit margin. The highest monthly balance and its month are found by
 * scanning the yearly summaries' monthly statements once and caching the result. Year1 to Year5
 * expose the five summaries the constructor creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.AR.Common.Shared.CustomerListReport;
using WELMEVEX.Core.Poco;
namespace WELMEVEX.AR.Common.Shared.CreditHistoryReport
{
	public class CreditHistoryReportLine
	{
		private string _currencyInfo;
		/// <summary>
		/// Information about rounding and decimals to print for the currency
		/// Needed because there is no simple way to get a number format culture sensitive
		/// </summary>
		public string CurrencyInfo
		{
			get
			{
				return _currencyInfo;
			}
			set
			{
				_currencyInfo = value;
			}
		}

		private string _sortingInfo;
		/// <summary>
		/// Information about the current sorting (displayed)
		/// </summary>
		public string SortingInfo
		{
			get
			{
				return _sortingInfo;
			}
			set
			{
				_sortingInfo = value;
			}
		}

		private System.Guid _customerId;
		public System.Guid CustomerId
		{
			get
			{
				return _customerId;
			}
			set
			{
				_customerId = value;
			}
		}

		private System.Guid _salesRepId;
		public System.Guid SalesRepId
		{
			get
			{
				return _salesRepId;
			}
			set
			{
				_salesRepId = value;
			}
		}

		private System.Guid _territoryId;
		public System.Guid TerritoryId
		{
			get
			{
				return _territoryId;
			}
			set
			{
				_territoryId = value;
			}
		}

		private string _customerNumber;
		public string CustomerNumber
		{
			get
			{
				return _customerNumber;
			}
			set
			{
				_customerNumber = value;
			}
		}

		private string _customerName;
		public string CustomerName
		{
			get
			{
				return _customerName;
			}
			set
			{
				_customerName = value;
			}
		}

		private string _customerAddress;
		public string CustomerAddress
		{
			get
			{
				return _customerAddress;
			}
			set
			{
				_customerAddress = value;
			}
		}

		private string _customerCityRegionZipCode;
		public string CustomerCityRegionZipCode
		{
			get
			{
				return _customerCityRegionZipCode;
			}
			set
			{
				_customerCityRegionZipCode = value;
			}
		}

		private string _customerCountry;
		public string CustomerCountry
		{
			get
			{
				return _customerCountry;
			}
			set
			{
				_customerCountry = value;
			}
		}

		private string _customerEmail;
		public string CustomerEmail
		{
			get
			{
				return _customerEmail;
			}
			set
			{
				_customerEmail = value;
			}
		}

		private System.Collections.Generic.IList<WELMEVEX.AR.Common.Shared.CustomerListReport.PhoneLine> _phones;
		public System.Collections.Generic.IList<WELMEVEX.AR.Common.Shared.CustomerListReport.PhoneLine> Phones
		{
			get
			{
				return _phones;
			}
			set
			{
				_phones = value;
			}
		}

		private System.Guid _arAccountingSetupId;
		public System.Guid ARAccountingSetupId
		{
			get
			{
				return _arAccountingSetupId;
			}
			set
			{
				_arAccountingSetupId = value;
			}
		}

		private System.Guid _currencyId;
		public System.Guid CurrencyId
		{
			get
			{
				return _currencyId;
			}
			set
			{
				_currencyId = value;
			}
		}

		private string _arAccountingSetupDesc;
		public string ARAccountingSetupDesc
		{
			get
			{
				return _arAccountingSetupDesc;
			}
			set
			{
				_arAccountingSetupDesc = value;
			}
		}

		private decimal _creditMargin;
		public decimal CreditMargin
		{
			get
			{
				return _creditMargin;
			}
			set
			{
				_creditMargin = value;
			}
		}

		private string _creditType;
		public string CreditType
		{
			get
			{
				return _creditType;
			}
			set
			{
				_creditType = value;
			}
		}

		/// <summary>
		/// For the two codes "000_NONE" and "020_CHECK" the margin is printed as a number with two
		/// decimals, for example 1500 gives "1,500.00" in an English culture. Any other code is
		/// shown as the display text of the CreditLineType item whose working value matches. First
		/// throws if no item matches, so CreditType must be one of those values.
		/// </summary>
		public string CreditInfo
		{
			get
			{
				if (CreditType == "000_NONE" || CreditType == "020_CHECK")
				{
					return CreditMargin.ToString("N2");
				}
				else
				{
					return SysEnumBase<CreditLineType>.Items.First(pair
						=>
						pair.WorkingValue == CreditType)
						.DisplayValue;
				}
				
			}
		}

		/// <summary>
		/// Clamped at zero so an over-limit customer shows no credit rather than a negative value:
		/// margin 1000 with 1200 due gives 0, with 300 due gives 700.
		/// </summary>
		public decimal AvailableCredit
		{
			get
			{
				return Math.Max(CreditMargin - TotalDueAmount, 0);
			} 
		}

		/// <summary>
		/// Cache for ComputeMaximumBalance. Null means not yet computed, and the month and year
		/// fields are only meaningful once it is set.
		/// </summary>
		private System.Nullable<decimal> _maximumBalance;
		
		private int _maximumBalanceMonth;
		
		private int _maximumBalanceYear;
		/// <summary>
		/// Runs the scan only while the cache is null, so later changes to YearlySummaries or their
		/// monthly amounts are not reflected after the first read. The strict greater-than keeps
		/// the earliest summary in array order on ties. IndexOf returns the first month holding
		/// that value, and adding one turns the index into a month number, so a peak at index 2
		/// gives March (3). With no summaries the cache stays null and the balance reads as 0.
		/// </summary>
		private void ComputeMaximumBalance()
		{
			if (_maximumBalance == null)
			{
				foreach (CreditHistoryYearSummary item in YearlySummaries)
				{
					decimal yearMaximum = item.MontlyAccountStatement.Max();
					if (_maximumBalance == null
						||
						yearMaximum > _maximumBalance.Value)
					{
						_maximumBalanceMonth = item.MontlyAccountStatement.ToList().IndexOf(yearMaximum) + 1;
						_maximumBalanceYear = item.YearDescription;
						_maximumBalance = yearMaximum;
					}
				}
			}
		}

		public decimal MaximumAccountingBalance
		{
			get
			{
				ComputeMaximumBalance();
				return _maximumBalance ?? 0;
			}
		}

		/// <summary>
		/// The winning summary's YearDescription must be a valid DateTime year (1 to 9999) and a
		/// month must have been found, otherwise the DateTime constructor throws; the default year
		/// 0 does so.
		/// </summary>
		public DateTime MaximumAccountingBalanceDate
		{
			get
			{
				ComputeMaximumBalance();
				return new DateTime(_maximumBalanceYear, _maximumBalanceMonth, 1);
			}
		}

		private int _nbChequeNfs;
		public int NbChequeNfs
		{
			get
			{
				return _nbChequeNfs;
			}
			set
			{
				_nbChequeNfs = value;
			}
		}

		private int _nbCreditNotice;
		public int NbCreditNotice
		{
			get
			{
				return _nbCreditNotice;
			}
			set
			{
				_nbCreditNotice = value;
			}
		}

		/// <summary>
		/// Sum of the current and the 30, 60 and 90 day buckets; AvailableCredit depends on it.
		/// </summary>
		public decimal TotalDueAmount
		{
			get
			{
				return CurrentAmount
					+
					Days30
					+
					Days60
					+
					Days90;
			}
		}

		private decimal _currentAmount;
		public decimal CurrentAmount
		{
			get
			{
				return _currentAmount;
			}
			set
			{
				_currentAmount = value;
			}
		}

		private decimal _days30;
		public decimal Days30
		{
			get
			{
				return _days30;
			}
			set
			{
				_days30 = value;
			}
		}

		private decimal _days60;
		public decimal Days60
		{
			get
			{
				return _days60;
			}
			set
			{
				_days60 = value;
			}
		}

		private decimal _days90;
		public decimal Days90
		{
			get
			{
				return _days90;
			}
			set
			{
				_days90 = value;
			}
		}

		private CreditHistoryYearSummary[] _yearlySummaries;
		public CreditHistoryYearSummary[] YearlySummaries
		{
			get
			{
				return _yearlySummaries;
			}
			set
			{
				_yearlySummaries = value;
			}
		}

		/// <summary>
		/// Year1 to Year5 read indexes 0 to 4, so they rely on YearlySummaries keeping at least
		/// five entries as built by the constructor.
		/// </summary>
		public CreditHistoryYearSummary Year1
		{
			get
			{
				return YearlySummaries[0];
			}
		}
		public CreditHistoryYearSummary Year2
		{
			get
			{
				return YearlySummaries[1];
			}
		}
		public CreditHistoryYearSummary Year3
		{
			get
			{
				return YearlySummaries[2];
			}
		}
		public CreditHistoryYearSummary Year4
		{
			get
			{
				return YearlySummaries[3];
			}
		}
		public CreditHistoryYearSummary Year5
		{
			get
			{
				return YearlySummaries[4];
			}
		}

		/// <summary>
		/// Text fields start empty, but CustomerCityRegionZipCode, Phones, CreditType, CurrencyInfo
		/// and SortingInfo stay null. The five summaries are created here so Year1 to Year5 and the
		/// maximum balance scan never meet a null entry.
		/// </summary>
		public CreditHistoryReportLine()
		{
			CustomerNumber = string.Empty;
			CustomerName = string.Empty;
			CustomerAddress = string.Empty;
			CustomerCountry = string.Empty;
			CustomerEmail = string.Empty;

			YearlySummaries = new CreditHistoryYearSummary[5];
			for (int index = 0; index < 5; index++)
			{
				YearlySummaries[index] = new CreditHistoryYearSummary();
			}

		}
	}
}
