/*
 * Describes the columns of a purchase record and turns each Purchase object into one row of
 * values. FieldCount gives the number of columns, GetName maps a zero-based column index to its
 * name, and AddPoco appends a row to the inherited rows collection. Every slot in that row lines
 * up with the name GetName returns for the same index, so a change to one of the three must be
 * mirrored in the others at the same position.
 */
using WELMEVEX.Core.Poco;
using System.Data.Entity;
using System.Data.SqlClient;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PurchaseDataReader : BaseDataReader, IBAFDataReader
	{
		#region Constructor


        public PurchaseDataReader() : base()
        {
        }
		#endregion

		#region Property	

		/// <summary>
		/// This is the number of fields to import.	
		/// </summary>
		public int FieldCount => 26;

		
		#endregion

		#region Methods

		/// <summary>
		/// Returns the column name.
		/// </summary>
		/// <param name="i">The column index.</param>
		/// <returns></returns>
		public string GetName(int i)
        {
            // Valid indices run from 0 to 25, matching the FieldCount of 26. Any other index, such
            // as 26 or -1, falls to the default case and returns an empty string rather than
            // throwing.
            switch (i)
            {
				case 0:
					return "Id";
				case 1:
					return "TimeStamp";
				case 2:
					return "PurchaseSequence";
				case 3:
					return "Date";
				case 4:
					return "ExpirationDate";
				case 5:
					return "Number";
				case 6:
					return "Reference";
				case 7:
					return "SubTotal";
				case 8:
					return "Total";
				case 9:
					return "IsFromMigration";
				case 10:
					return "CanDelete";
				case 11:
					return "Language";
				case 12:
					return "IsSendByEmailOn";
				case 13:
					return "Description";
				case 14:
					return "SendToAddressId";
				case 15:
					return "BillToAddressId";
				case 16:
					return "SupplierId";
				case 17:
					return "ActivityId";
				case 18:
					return "ReceivedStatus";
				case 19:
					return "InvoicedStatus";
				case 20:
					return "Type";
				case 21:
					return "SourcePurchaseNumber";
				case 22:
					return "APEntryId";
				case 23:
					return "APPaymentTermId";
				case 24:
					return "APAccountingSetupId";
				case 25:
					return "PaidToSupplierId";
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
			// Passing any other IPoco type makes this cast throw InvalidCastException. A null poco
			// passes the cast, then throws NullReferenceException on the first property read.
			Purchase _poco = (Purchase)poco;
			// Each value sits at the index GetName gives it; for example, slot 6 is Reference.
			// Where a member may be null, boxing it to object and coalescing puts DBNull.Value in
			// its slot. Other members go in as they are.
			rows.Add(new object[]
			{
				_poco.Id,
				_poco.TimeStamp,
				_poco.PurchaseSequence,
				_poco.Date,
				_poco.ExpirationDate,
				_poco.Number,
				(object)_poco.Reference ?? System.DBNull.Value,
				_poco.SubTotal,
				_poco.Total,
				_poco.IsFromMigration,
				_poco.CanDelete,
				_poco.Language,
				_poco.IsSendByEmailOn,
				(object)_poco.Description ?? System.DBNull.Value,
				(object)_poco.SendToAddressId ?? System.DBNull.Value,
				(object)_poco.BillToAddressId ?? System.DBNull.Value,
				_poco.SupplierId,
				_poco.ActivityId,
				_poco.ReceivedStatus,
				_poco.InvoicedStatus,
				_poco.Type,
				(object)_poco.SourcePurchaseNumber ?? System.DBNull.Value,
				(object)_poco.APEntryId ?? System.DBNull.Value,
				(object)_poco.APPaymentTermId ?? System.DBNull.Value,
				(object)_poco.APAccountingSetupId ?? System.DBNull.Value,
				(object)_poco.PaidToSupplierId ?? System.DBNull.Value
			});

		}


		#endregion

	}
}
