/*
 * Carries one product line of a profit analysis: identifiers and descriptive text plus a Price and
 * Cost, from which profit amount and percentage are computed on every read rather than stored.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
	public class ProfitAnalysisProductLine
	{
		#region Members
		private string _ProductNumber;
		private Guid? _ProductId;
		private Guid? _ItemId;
		private string _Description;
		private string _ItemSpecification1Value;
		private string _ItemSpecification2Value;
		private string _ItemSpecification3Value;
		private decimal _Price;
		private decimal _Cost;
		#endregion

		#region Init
		public ProfitAnalysisProductLine()
		{

		}
		#endregion

		#region Properties
		public string ProductNumber { get => _ProductNumber; set => _ProductNumber = value; }
		public Guid? ProductId { get => _ProductId; set => _ProductId = value; }
		public Guid? ItemId { get => _ItemId; set => _ItemId = value; }
		public string Description { get => _Description; set => _Description = value; }
		public string ItemSpecification1Value { get => _ItemSpecification1Value; set => _ItemSpecification1Value = value; }
		public string ItemSpecification2Value { get => _ItemSpecification2Value; set => _ItemSpecification2Value = value; }
		public string ItemSpecification3Value { get => _ItemSpecification3Value; set => _ItemSpecification3Value = value; }

		public decimal Price { get => _Price; set => _Price = value; }
		public decimal Cost { get => _Cost; set => _Cost = value; }
		public decimal ProfitAmount => Price - Cost;
		/// <summary>
		/// The percentage is of price, not cost: Price 200 and Cost 150 give ProfitAmount 50 and 50
		/// / 200 * 100 = 25. A Cost above Price gives a negative result, and Price 0 returns 0
		/// instead of letting decimal division throw.
		/// </summary>
		public decimal ProfitPercentage => (Price == 0)
			? 0
			: ProfitAmount / this.Price * 100;
		#endregion

	}
}
