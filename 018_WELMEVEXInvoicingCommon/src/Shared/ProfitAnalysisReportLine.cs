/*
 * Groups sale lines under one sales rep and rolls their totals up into rep-level price, cost,
 * profit amount and profit percentage.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared
{
	public class ProfitAnalysisReportLine : IHasSalesRep
	{
		#region Members
		private string _SalesRepNumber;
		private string _SalesRepName;
		private Guid? _SalesRepId;
		private List<ProfitAnalysisSaleLine> _SaleLines;
		#endregion

		#region Init
		public ProfitAnalysisReportLine()
		{

		}
		#endregion

		#region Properties
		public string SalesRepNumber { get => _SalesRepNumber; set => _SalesRepNumber = value; }
		public string SalesRepName { get => _SalesRepName; set => _SalesRepName = value; }
		public Guid? SalesRepId { get => _SalesRepId; set => _SalesRepId = value; }
		#endregion

		#region Totals
		private decimal? _TotalPrice;
		private decimal? _TotalCost;

		public decimal TotalPrice
		{
			get
			{
				// Summed from each sale line's TotalPrice on first read and then kept in
				// _TotalPrice, so replacing SaleLines later does not change the result; a null or
				// empty list yields 0.
				if (_TotalPrice == null)
					_TotalPrice = (this.SaleLines?.Any() ?? false)
						? this.SaleLines.Sum(l => l.TotalPrice)
						: 0;
				return (decimal)this._TotalPrice;
			}
		}
		public decimal TotalCost
		{
			get
			{
				if (_TotalCost == null)
					_TotalCost = (this.SaleLines?.Any() ?? false)
						? this.SaleLines.Sum(l => l.TotalCost)
						: 0;
				return (decimal)this._TotalCost;
			}
		}
		public decimal TotalProfitAmount => TotalPrice - TotalCost;
		/// <summary>
		/// Follows the same rule as the sale and product lines: profit over price times 100, with 0
		/// when TotalPrice is 0.
		/// </summary>
		public decimal TotalProfitPrecentage => (TotalPrice == 0)
			? 0
			: TotalProfitAmount / this.TotalPrice * 100;
		#endregion

		#region Collections
		public List<ProfitAnalysisSaleLine> SaleLines { get => _SaleLines; set => _SaleLines = value; }
		#endregion

	}
}
