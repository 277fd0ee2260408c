using WELMEVEX.Core.Poco;
using System.Data.Entity;
using System.Data.SqlClient;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Adapts a PurchaseAmountTaxLine into a 12-column row; every value is written as is, so none
    /// of these columns receives DBNull.
    /// </summary>
    public class PurchaseAmountTaxLineDataReader : BaseDataReader, IBAFDataReader
	{
		#region Constructor


        public PurchaseAmountTaxLineDataReader() : base()
        {
        }
		#endregion

		#region Property	

		/// <summary>
		/// This is the number of fields to import.	
		/// </summary>
		public int FieldCount => 12;

		
		#endregion

		#region Methods

		/// <summary>
		/// Returns the column name.
		/// </summary>
		/// <param name="i">The column index.</param>
		/// <returns></returns>
		public string GetName(int i)
        {
            // Indexes outside 0..11 return an empty string instead of throwing.
            switch (i)
            {
				case 0:
					return "Id";
				case 1:
					return "TimeStamp";
				case 2:
					return "Amount";
				case 3:
					return "TaxIsTaxable";
				case 4:
					return "TaxCalculationMethod";
				case 5:
					return "TaxRate";
				case 6:
					return "TaxCreditRate";
				case 7:
					return "TaxCalculationAmount";
				case 8:
					return "TaxMinimumAmount";
				case 9:
					return "TaxMaximumAmount";
				case 10:
					return "PurchaseLineId";
				case 11:
					return "PurchaseTaxLineId";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// This method extracts the poco value and adds it in the result collection.
        /// </summary>
        /// <param name="poco"></param>
        public void AddPoco(IPoco poco)
		{
			// The cast throws if the poco is not a PurchaseAmountTaxLine.
			PurchaseAmountTaxLine _poco = (PurchaseAmountTaxLine)poco;
			// Order must match GetName, for example index 10 is PurchaseLineId and index 11 is
			// PurchaseTaxLineId.
			rows.Add(new object[]
			{
				_poco.Id,
				_poco.TimeStamp,
				_poco.Amount,
				_poco.TaxIsTaxable,
				_poco.TaxCalculationMethod,
				_poco.TaxRate,
				_poco.TaxCreditRate,
				_poco.TaxCalculationAmount,
				_poco.TaxMinimumAmount,
				_poco.TaxMaximumAmount,
				_poco.PurchaseLineId,
				_poco.PurchaseTaxLineId
			});

		}


		#endregion

	}
}
