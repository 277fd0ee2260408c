/*
 * Summarises one year of a customer's credit activity for the credit history report. It holds paid
 * totals split by aging bucket, purchase, interest, adjustment and discount totals, a summed
 * payment delay with its transaction count, and twelve monthly balances. MeanPaymentDelay and
 * HasTransactionAmount are computed on every read from those fields. The monthly array is also
 * scanned by CreditHistoryReportLine to find the highest balance across years.
 */
using System.Linq;

namespace WELMEVEX.AR.Common.Shared.CreditHistoryReport
{
	public class CreditHistoryYearSummary
	{
		private int _yearDescription;
		public int YearDescription
		{
			get
			{
				return _yearDescription;
			}
			set
			{
				_yearDescription = value;
			}
		}

		private decimal _paidAmountTotal;
		public decimal PaidAmountTotal
		{
			get
			{
				return _paidAmountTotal;
			}
			set
			{
				_paidAmountTotal = value;
			}
		}

		private decimal _paidAmountCurrentTotal;
		public decimal PaidAmountCurrentTotal
		{
			get
			{
				return _paidAmountCurrentTotal;
			}
			set
			{
				_paidAmountCurrentTotal = value;
			}
		}

		private decimal _paidAmount30DaysTotal;
		public decimal PaidAmount30DaysTotal
		{
			get
			{
				return _paidAmount30DaysTotal;
			}
			set
			{
				_paidAmount30DaysTotal = value;
			}
		}

		private decimal _paidAmount60DaysTotal;
		public decimal PaidAmount60DaysTotal
		{
			get
			{
				return _paidAmount60DaysTotal;
			}
			set
			{
				_paidAmount60DaysTotal = value;
			}
		}

		private decimal _paidAmount90DaysTotal;
		public decimal PaidAmount90DaysTotal
		{
			get
			{
				return _paidAmount90DaysTotal;
			}
			set
			{
				_paidAmount90DaysTotal = value;
			}
		}

		private decimal _totalPurchaseAmount;
		public decimal TotalPurchaseAmount
		{
			get
			{
				return _totalPurchaseAmount;
			}
			set
			{
				_totalPurchaseAmount = value;
			}
		}

		private int _totalDelay;
		public int TotalDelay
		{
			get
			{
				return _totalDelay;
			}
			set
			{
				_totalDelay = value;
			}
		}

		private int _nbTransactionsToPay;
		public int NbTransactionsToPay
		{
			get
			{
				return _nbTransactionsToPay;
			}
			set
			{
				_nbTransactionsToPay = value;
			}
		}

		/// <summary>
		/// Uses integer division, so the fraction is dropped: a total delay of 95 over 4
		/// transactions gives 23. The zero check returns 0 instead of throwing
		/// DivideByZeroException when there is nothing to pay.
		/// </summary>
		public int MeanPaymentDelay
		{
			get
			{
				if (NbTransactionsToPay == 0)
				{
					return 0;
				}
				return TotalDelay
					/
					NbTransactionsToPay;
			}
		}

		private decimal _totalInterestAmount;
		/// <summary>
		/// interest charged by the client
		/// </summary>
		public decimal TotalInterestAmount
		{
			get
			{
				return _totalInterestAmount;
			}
			set
			{
				_totalInterestAmount = value;
			}
		}

		private decimal _totalAdjustmentAmount;
		/// <summary>
		/// Adjustment amount done by the client (payment)
		/// </summary>
		public decimal TotalAdjustmentAmount
		{
			get
			{
				return _totalAdjustmentAmount;
			}
			set
			{
				_totalAdjustmentAmount = value;
			}
		}

		private decimal _totalDiscountAmount;
		/// <summary>
		/// Discount amount done by the client (payment)
		/// </summary>
		public decimal TotalDiscountAmount
		{
			get
			{
				return _totalDiscountAmount;
			}
			set
			{
				_totalDiscountAmount = value;
			}
		}

		/// <summary>
		/// Twelve balances, where index 0 is January and index 11 is December. It is a public
		/// field, so callers can replace the whole array; the month accessors and the maximum
		/// balance scan expect exactly twelve entries.
		/// </summary>
		public decimal[] MontlyAccountStatement = new decimal[12];

		/// <summary>
		/// True as soon as any monthly balance or any paid, purchase, adjustment, discount or
		/// interest total is non-zero. YearDescription, TotalDelay and NbTransactionsToPay are not
		/// considered, so a year with only delay data reads as empty.
		/// </summary>
		public bool HasTransactionAmount
		{
			get
			{
				if (
					MontlyAccountStatement.Any(amount => amount != 0)
					||
					PaidAmountTotal != 0 || PaidAmountCurrentTotal != 0 || PaidAmount30DaysTotal != 0
					||
					PaidAmount60DaysTotal != 0 || PaidAmount90DaysTotal != 0
					||
					TotalPurchaseAmount != 0
					||
					TotalAdjustmentAmount != 0 || TotalDiscountAmount != 0 || TotalInterestAmount != 0)
				{
					return true;
				}
				return false;
			}
		}


		/// <summary>
		/// Each month property reads a fixed index of MontlyAccountStatement, from index 0 for
		/// January to index 11 for December.
		/// </summary>
		public decimal AccountStatementJanuary
		{
			get
			{
				return MontlyAccountStatement[0];
			}
		}

		public decimal AccountStatementFebruary
		{
			get
			{
				return MontlyAccountStatement[1];
			}
		}

		public decimal AccountStatementMarch
		{
			get
			{
				return MontlyAccountStatement[2];
			}
		}

		public decimal AccountStatementApril
		{
			get
			{
				return MontlyAccountStatement[3];
			}
		}

		public decimal AccountStatementMay
		{
			get
			{
				return MontlyAccountStatement[4];
			}
		}

		public decimal AccountStatementJune
		{
			get
			{
				return MontlyAccountStatement[5];
			}
		}

		public decimal AccountStatementJuly
		{
			get
			{
				return MontlyAccountStatement[6];
			}
		}

		public decimal AccountStatementAugust
		{
			get
			{
				return MontlyAccountStatement[7];
			}
		}

		public decimal AccountStatementSeptember
		{
			get
			{
				return MontlyAccountStatement[8];
			}
		}

		public decimal AccountStatementOctober
		{
			get
			{
				return MontlyAccountStatement[9];
			}
		}

		public decimal AccountStatementNovember
		{
			get
			{
				return MontlyAccountStatement[10];
			}
		}

		public decimal AccountStatementDecember
		{
			get
			{
				return MontlyAccountStatement[11];
			}
		}
	}
}
