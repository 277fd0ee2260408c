using WELMEVEX.Core.Poco;
using System.Data.Entity;
using System.Data.SqlClient;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Adapts a RatioField into a 10-column row ending with five description slots.
    /// </summary>
    public class RatioFieldDataReader : BaseDataReader, IBAFDataReader
	{
		#region Constructor


        public RatioFieldDataReader() : base()
        {
        }
		#endregion

		#region Property	

		/// <summary>
		/// This is the number of fields to import.	
		/// </summary>
		public int FieldCount => 10;

		
		#endregion

		#region Methods

		/// <summary>
		/// Returns the column name.
		/// </summary>
		/// <param name="i">The column index.</param>
		/// <returns></returns>
		public string GetName(int i)
        {
            // Indexes outside 0..9 return an empty string rather than throwing.
            switch (i)
            {
				case 0:
					return "Id";
				case 1:
					return "TimeStamp";
				case 2:
					return "Name";
				case 3:
					return "Value";
				case 4:
					return "RatioSetupId";
				case 5:
					return "Description_0";
				case 6:
					return "Description_1";
				case 7:
					return "Description_2";
				case 8:
					return "Description_3";
				case 9:
					return "Description_4";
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
			// The cast throws if the poco is not a RatioField.
			RatioField _poco = (RatioField)poco;
			// Order must match GetName. Name and Value are passed without a null check, and only
			// the descriptions become DBNull when null.
			rows.Add(new object[]
			{
				_poco.Id,
				_poco.TimeStamp,
				_poco.Name,
				_poco.Value,
				_poco.RatioSetupId,
				(object)_poco.Description_0 ?? System.DBNull.Value,
				(object)_poco.Description_1 ?? System.DBNull.Value,
				(object)_poco.Description_2 ?? System.DBNull.Value,
				(object)_poco.Description_3 ?? System.DBNull.Value,
				(object)_poco.Description_4 ?? System.DBNull.Value
			});

		}


		#endregion

	}
}
