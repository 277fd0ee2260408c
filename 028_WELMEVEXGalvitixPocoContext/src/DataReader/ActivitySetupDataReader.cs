using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Implementation of the IDataReader interface that allow to load the "ActivitySetup" 
	/// objects to a SQL table with the SqlBulkCopy class.
	/// </summary>
	/// <seealso cref="WELMEVEX.Core.Poco.IBAFDataReader" />
	public class ActivitySetupDataReader : BaseDataReader, IBAFDataReader
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ActivitySetupDataReader"/> class.
		/// </summary>
		public ActivitySetupDataReader()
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
				// Must equal the number of cases in GetName and the length of each row built by
				// AddPoco; with 17 here, indexes 0 to 16 are the only valid ordinals.
				return 17; 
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
			// Each ordinal must match the position of the same value in the array built by
			// AddPoco, because rows carry no names and columns are matched only by position.
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "IsActive";
				case 3: return "MaxNumberOfSegment";
				case 4: return "IsSegmentLenghtFixed";
				case 5: return "Separator";
				case 6: return "Name_0";
				case 7: return "Name_1";
				case 8: return "Name_2";
				case 9: return "Name_3";
				case 10: return "Name_4";
				case 11: return "DefaultActivityId";
				case 12: return "IncomeExpenseEntryStatus";
				case 13: return "IsSegmented";
				case 14: return "DefaultActivitySegmentId";
				case 15: return "IsActivityRequiredInInvoicing";
				case 16: return "IsActivityRequiredInPurchase";
				// An ordinal outside 0 to 16 yields an empty name rather than an exception.
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Converts the Poco IPoco to a custom type and adds it to the collection rows.
		/// </summary>
		/// <param name="poco">The poco.</param>
		public void AddPoco(IPoco poco)
		{
			// The cast throws InvalidCastException if the poco is not an ActivitySetup, so only
			// that type may be passed in.
			var p = (ActivitySetup)poco;
			// Null values become DBNull.Value because a bulk load writes database null only from
			// DBNull; fields passed without that fallback are stored as given.
			rows.Add(new object[]{
					/*Id*/p.Id,
					/*TimeStamp*/p.TimeStamp,
					/*IsActive*/p.IsActive,
					/*MaxNumberOfSegment*/p.MaxNumberOfSegment,
					/*IsSegmentLenghtFixed*/p.IsSegmentLenghtFixed,
					/*Separator*/p.Separator,
					/*Name_0*/(object)p.Name_0 ?? DBNull.Value,
					/*Name_1*/(object)p.Name_1 ?? DBNull.Value,
					/*Name_2*/(object)p.Name_2 ?? DBNull.Value,
					/*Name_3*/(object)p.Name_3 ?? DBNull.Value,
					/*Name_4*/(object)p.Name_4 ?? DBNull.Value,
					/*DefaultActivityId*/(object)p.DefaultActivityId ?? DBNull.Value,
					/*IncomeExpenseEntryStatus*/p.IncomeExpenseEntryStatus,
					/*IsSegmented*/p.IsSegmented,
					/*DefaultActivitySegmentId*/(object)p.DefaultActivitySegmentId ?? DBNull.Value,
					/*IsActivityRequiredInInvoicing*/p.IsActivityRequiredInInvoicing,
					/*IsActivityRequiredInPurchase*/p.IsActivityRequiredInPurchase});
		}
	}
}
