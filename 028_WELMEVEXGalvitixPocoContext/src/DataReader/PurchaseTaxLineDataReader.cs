/*
 * Describes the columns of a purchase tax line and turns each PurchaseTaxLine object into one row
 * of values appended to the inherited rows collection. The order of names in GetName and the order
 * of values in AddPoco must match slot for slot across all 18 columns.
 */
using WELMEVEX.Core.Poco;
using System.Data.Entity;
using System.Data.SqlClient;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PurchaseTaxLineDataReader : BaseDataReader, IBAFDataReader
	{
		#region Constructor


        public PurchaseTaxLineDataReader() : base()
        {
        }
		#endregion

		#region Property	

		/// <summary>
		/// This is the number of fields to import.	
		/// </summary>
		public int FieldCount => 18;

		
		#endregion

		#region Methods

		/// <summary>
		/// Returns the column name.
		/// </summary>
		/// <param name="i">The column index.</param>
		/// <returns></returns>
		public string GetName(int i)
        {
            // Indices 0 to 17 return names, matching FieldCount. Anything outside that range
            // returns an empty string.
            switch (i)
            {
				case 0:
					return "Id";
				case 1:
					return "TimeStamp";
				case 2:
					return "PurchaseId";
				case 3:
					return "Sequence";
				case 4:
					return "Amount";
				case 5:
					return "Number";
				case 6:
					return "TaxationNumber";
				case 7:
					// Abbreviation_0 to Abbreviation_4 take slots 7 to 11, and ShortAbbreviation_0
					// to ShortAbbreviation_4 take slots 12 to 16. AddPoco fills them in the same
					// order.
					return "Abbreviation_0";
				case 8:
					return "Abbreviation_1";
				case 9:
					return "Abbreviation_2";
				case 10:
					return "Abbreviation_3";
				case 11:
					return "Abbreviation_4";
				case 12:
					return "ShortAbbreviation_0";
				case 13:
					return "ShortAbbreviation_1";
				case 14:
					return "ShortAbbreviation_2";
				case 15:
					return "ShortAbbreviation_3";
				case 16:
					return "ShortAbbreviation_4";
				case 17:
					return "TaxCalculationId";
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
			// The cast throws InvalidCastException for a different IPoco type. A null poco throws
			// NullReferenceException when its first member is read.
			PurchaseTaxLine _poco = (PurchaseTaxLine)poco;
			// TaxationNumber and the ten abbreviation values become DBNull.Value when null. Id,
			// TimeStamp, PurchaseId, Sequence, Amount, Number and TaxCalculationId at slot 17 are
			// added directly.
			rows.Add(new object[]
			{
				_poco.Id,
				_poco.TimeStamp,
				_poco.PurchaseId,
				_poco.Sequence,
				_poco.Amount,
				_poco.Number,
				(object)_poco.TaxationNumber ?? System.DBNull.Value,
				(object)_poco.Abbreviation_0 ?? System.DBNull.Value,
				(object)_poco.Abbreviation_1 ?? System.DBNull.Value,
				(object)_poco.Abbreviation_2 ?? System.DBNull.Value,
				(object)_poco.Abbreviation_3 ?? System.DBNull.Value,
				(object)_poco.Abbreviation_4 ?? System.DBNull.Value,
				(object)_poco.ShortAbbreviation_0 ?? System.DBNull.Value,
				(object)_poco.ShortAbbreviation_1 ?? System.DBNull.Value,
				(object)_poco.ShortAbbreviation_2 ?? System.DBNull.Value,
				(object)_poco.ShortAbbreviation_3 ?? System.DBNull.Value,
				(object)_poco.ShortAbbreviation_4 ?? System.DBNull.Value,
				_poco.TaxCalculationId
			});

		}


		#endregion

	}
}
