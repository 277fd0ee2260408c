using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Implementation of the IDataReader interface that allow to load the "AllocationLine" 
	/// objects to a SQL table with the SqlBulkCopy class.
	/// </summary>
	/// <seealso cref="WELMEVEX.Core.Poco.IBAFDataReader" />
	public class AllocationLineDataReader : BaseDataReader, IBAFDataReader
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AllocationLineDataReader"/> class.
		/// </summary>
		public AllocationLineDataReader()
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
				// Must stay equal to the eight names in GetName and the eight values per row in
				// AddPoco.
				return 8; 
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
			// Position here must match the array order in AddPoco, for example Percent is ordinal
			// 2 and the third value in each row.
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "Percent";
				case 3: return "Description";
				case 4: return "ActivityId";
				case 5: return "OwnerAccountId";
				case 6: return "AccountId";
				case 7: return "Sequence";
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Converts the Poco IPoco to a custom type and adds it to the collection rows.
		/// </summary>
		/// <param name="poco">The poco.</param>
		public void AddPoco(IPoco poco)
		{
			// Throws InvalidCastException for any poco that is not an AllocationLine.
			var p = (AllocationLine)poco;
			// Only Description and OwnerAccountId fall back to DBNull.Value; ActivityId and
			// AccountId are copied as they are.
			rows.Add(new object[]{
					/*Id*/p.Id,
					/*TimeStamp*/p.TimeStamp,
					/*Percent*/p.Percent,
					/*Description*/(object)p.Description ?? DBNull.Value,
					/*ActivityId*/p.ActivityId,
					/*OwnerAccountId*/(object)p.OwnerAccountId ?? DBNull.Value,
					/*AccountId*/p.AccountId,
					/*Sequence*/p.Sequence});
		}
	}
}
