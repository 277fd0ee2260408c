/*
 * Describes the columns of a ratio record and turns each Ratio object into one row of values
 * appended to the inherited rows collection. GetName and AddPoco share one column order of 15
 * slots, which must stay the same in both methods.
 */
using WELMEVEX.Core.Poco;
using System.Data.Entity;
using System.Data.SqlClient;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class RatioDataReader : BaseDataReader, IBAFDataReader
	{
		#region Constructor


        public RatioDataReader() : base()
        {
        }
		#endregion

		#region Property	

		/// <summary>
		/// This is the number of fields to import.	
		/// </summary>
		public int FieldCount => 15;

		
		#endregion

		#region Methods

		/// <summary>
		/// Returns the column name.
		/// </summary>
		/// <param name="i">The column index.</param>
		/// <returns></returns>
		public string GetName(int i)
        {
            // Indices 0 to 14 match FieldCount. Any other index, for example 15, returns an empty
            // string.
            switch (i)
            {
				case 0:
					return "Id";
				case 1:
					return "TimeStamp";
				case 2:
					return "Description_0";
				case 3:
					return "Description_1";
				case 4:
					return "Description_2";
				case 5:
					return "Description_3";
				case 6:
					return "Description_4";
				case 7:
					return "Number";
				case 8:
					return "ExpressionNumeratorId";
				case 9:
					return "ExpressionDenominatorId";
				case 10:
					return "Units_0";
				case 11:
					return "Units_1";
				case 12:
					return "Units_2";
				case 13:
					return "Units_3";
				case 14:
					return "Units_4";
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
			// Any IPoco that is not a Ratio makes this cast throw InvalidCastException. A null one
			// fails on the first property access.
			Ratio _poco = (Ratio)poco;
			// The Description and Units groups, at slots 2 to 6 and 10 to 14, become DBNull.Value
			// when null. Number and the two expression ids at slots 7 to 9 are added without
			// substitution.
			rows.Add(new object[]
			{
				_poco.Id,
				_poco.TimeStamp,
				(object)_poco.Description_0 ?? System.DBNull.Value,
				(object)_poco.Description_1 ?? System.DBNull.Value,
				(object)_poco.Description_2 ?? System.DBNull.Value,
				(object)_poco.Description_3 ?? System.DBNull.Value,
				(object)_poco.Description_4 ?? System.DBNull.Value,
				_poco.Number,
				_poco.ExpressionNumeratorId,
				_poco.ExpressionDenominatorId,
				(object)_poco.Units_0 ?? System.DBNull.Value,
				(object)_poco.Units_1 ?? System.DBNull.Value,
				(object)_poco.Units_2 ?? System.DBNull.Value,
				(object)_poco.Units_3 ?? System.DBNull.Value,
				(object)_poco.Units_4 ?? System.DBNull.Value
			});

		}


		#endregion

	}
}
