using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Implementation of the IDataReader interface that allow to load the "Address" 
	/// objects to a SQL table with the SqlBulkCopy class.
	/// </summary>
	/// <seealso cref="WELMEVEX.Core.Poco.IBAFDataReader" />
	public class AddressDataReader : BaseDataReader, IBAFDataReader
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AddressDataReader"/> class.
		/// </summary>
		public AddressDataReader()
			: base()
		{
		}

		/// <summary>
		/// Gets the number of columns in each row.
		/// </summary>
		/// <value>
		/// The number of columns in each row.
		/// </value>
		public int FieldCount
		{
			get
			{
				// Kept equal to the ten cases in GetName and the ten values added per row.
				return 10; 
			}
		}

		/// <summary>
		/// Gets the name of the specified column in the sp.
		/// </summary>
		/// <param name="i">The index of the column.</param>
		/// <returns>
		/// The name of the specified column based on the column ordinal.
		/// </returns>
		public string GetName(int i)
		{
			// Ordinals here mirror the value order in AddPoco; moving one name without its value
			// shifts data into the wrong column.
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "ContactId";
				case 3: return "CountryId";
				case 4: return "RegionId";
				case 5: return "Sequence";
				case 6: return "StreetAddress";
				case 7: return "TypeId";
				case 8: return "City";
				case 9: return "ZipCode";
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Converts the Poco IPoco to a custom type and adds it to the collection rows.
		/// </summary>
		/// <param name="poco">The poco.</param>
		public void AddPoco(IPoco poco)
		{
			// Throws InvalidCastException for any poco that is not an Address.
			var p = (Address)poco;
			// Nullable lookups and text fields map null to DBNull.Value; ContactId, Sequence and
			// TypeId are copied without that fallback.
			rows.Add(new object[]{
					/*Id*/p.Id,
					/*TimeStamp*/p.TimeStamp,
					/*ContactId*/p.ContactId,
					/*CountryId*/(object)p.CountryId ?? DBNull.Value,
					/*RegionId*/(object)p.RegionId ?? DBNull.Value,
					/*Sequence*/p.Sequence,
					/*StreetAddress*/(object)p.StreetAddress ?? DBNull.Value,
					/*TypeId*/p.TypeId,
					/*City*/(object)p.City ?? DBNull.Value,
					/*ZipCode*/(object)p.ZipCode ?? DBNull.Value});
		}
	}
}
