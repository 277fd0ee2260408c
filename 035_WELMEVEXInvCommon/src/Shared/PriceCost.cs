using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Inv.Common.Shared
{
	/// <summary>
	/// Cout et prix client sans taxes
	/// </summary>
	public class PriceCost : IPriceCost
	{
		#region Constructor

		/// <summary>
		/// Every amount defaults to zero and DecimalPrecision to 0. Callers must set them, because
		/// an unset cost cannot be told apart from a real zero.
		/// </summary>
		public PriceCost()
		{
		}

		#endregion Constructor

		#region Public properties

		/// <summary>
		/// Cout dans la devise de la compagnie.
		/// </summary>
		public decimal BaseCurrencyCost { get; set; }

		/// <summary>
		/// Cost
		/// </summary>
		public decimal Cost { get; set; }

		/// <summary>
		/// Decimal Precision
		/// </summary>
		public int DecimalPrecision { get; set; }

		/// <summary>
		/// Prix de vente.
		/// </summary>
		public decimal Price { get; set; }

		/// <summary>
		/// Liste des prix (iprd_list)
		/// NOTE: la liste des prix par défaut sera Nul.
		/// </summary>
		public PriceList priceList { get; set; }

		/// <summary>
		/// Le prix est une promotion
		/// </summary>
		public bool IsPromotion { get; set; }
		#endregion public properties
	}
}
