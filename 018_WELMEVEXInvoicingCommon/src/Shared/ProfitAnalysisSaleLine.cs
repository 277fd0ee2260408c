/*
 * Describes one sale in a profit analysis: sale, customer, sales rep and source identifiers, plus
 * the product lines it contains. Its totals sum those product lines and are in turn summed by
 * ProfitAnalysisReportLine, so the figures roll up from product to sale to rep.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared
{
	public class ProfitAnalysisSaleLine : IHasSalesRep
	{
		#region Members
		/// <summary>
		/// Null until the matching total is first read; after that it holds the cached sum.
		/// </summary>
		private decimal? _TotalPrice;
		private decimal? _TotalCost;
		private string _SaleNumber;
		private Guid? _SaleId;
		private string _CustomerNumber;
		private string _CustomerName;
		private Guid? _CustomerId;
		private string _SalesRepName;
		private Guid? _SalesRepId;
		private string _SourceNumber;
		private string _SourceType;
		private Guid? _SourceId;
		private string _Reference;
		private List<ProfitAnalysisProductLine> _ProductLines;
		#endregion

		#region Init
		public ProfitAnalysisSaleLine()
		{

		}
		#endregion

		#region Properties
		public string SaleNumber { get => _SaleNumber; set => _SaleNumber = value; }
		public Guid? SaleId { get => _SaleId; set => _SaleId = value; }
		public string CustomerNumber { get => _CustomerNumber; set => _CustomerNumber = value; }
		public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
		public Guid? CustomerId { get => _CustomerId; set => _CustomerId = value; }
		public string SalesRepName { get => _SalesRepName; set => _SalesRepName = value; }
		public Guid? SalesRepId { get => _SalesRepId; set => _SalesRepId = value; }
		public string SourceNumber { get => _SourceNumber; set => _SourceNumber = value; }
		public string SourceType { get => _SourceType; set => _SourceType = value; }
		public Guid? SourceId { get => _SourceId; set => _SourceId = value; }
		public string Reference { get => _Reference; set => _Reference = value; }
		#endregion

		#region Totals
		public decimal TotalPrice
		{
			get
			{
				// Computed once from the product lines' Price and then reused; a null or empty
				// ProductLines gives 0. For example, lines priced 100 and 50 give 150.
				if (_TotalPrice == null)
					_TotalPrice = (this.ProductLines?.Any() ?? false)
						? this.ProductLines.Sum(l => l.Price)
						: 0;
				return (decimal)this._TotalPrice;
			}
		}
		public decimal TotalCost
		{
			get
			{
				if (_TotalCost == null)
					_TotalCost = (this.ProductLines?.Any() ?? false)
						? this.ProductLines.Sum(l => l.Cost)
						: 0;
				return (decimal)this._TotalCost;
			}
		}
		public decimal TotalProfitAmount => TotalPrice - TotalCost;
		/// <summary>
		/// With TotalPrice 150 and TotalCost 90, profit is 60 and the percentage is 60 / 150 * 100
		/// = 40; a zero TotalPrice returns 0.
		/// </summary>
		public decimal TotalProfitPrecentage => (TotalPrice == 0)
			? 0
			: TotalProfitAmount / this.TotalPrice * 100;
		#endregion

		#region Collections
		public List<ProfitAnalysisProductLine> ProductLines
		{
			get
			{
				return _ProductLines;
			}
			// Assigning a new list does not clear _TotalPrice or _TotalCost, so set ProductLines
			// before any total is read.
			set
			{
				_ProductLines = value;
			}
		}
		#endregion
	}
}
