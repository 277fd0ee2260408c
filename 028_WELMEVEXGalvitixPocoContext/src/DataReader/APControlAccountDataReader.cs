using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Implementation of the IDataReader interface that allow to load the "APControlAccount" 
	/// objects to a SQL table with the SqlBulkCopy class.
	/// </summary>
	/// <seealso cref="WELMEVEX.Core.Poco.IBAFDataReader" />
	public class APControlAccountDataReader : BaseDataReader, IBAFDataReader
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="APControlAccountDataReader"/> class.
		/// </summary>
		public APControlAccountDataReader()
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
				// Four columns; equal to the cases in GetName and the values per row in AddPoco.
				return 4; 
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
			// Ordinal order matches the row array in AddPoco; ordinals above 3 yield an empty
			// name.
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "APAccountingSetupId";
				case 3: return "ControlAccountId";
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Converts the Poco IPoco to a custom type and adds it to the collection rows.
		/// </summary>
		/// <param name="poco">The poco.</param>
		public void AddPoco(IPoco poco)
		{
			// Throws InvalidCastException for any poco that is not an APControlAccount.
			var p = (APControlAccount)poco;
			// No value here has a DBNull fallback, so every field is written as given.
			rows.Add(new object[]{
					/*Id*/p.Id,
					/*TimeStamp*/p.TimeStamp,
					/*APAccountingSetupId*/p.APAccountingSetupId,
					/*ControlAccountId*/p.ControlAccountId});
		}
	}
}
