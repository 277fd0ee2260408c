/*
 * Describes the columns of a purchase line and turns each PurchaseLine object into one row of
 * values. GetName names columns 0 to FieldCount minus one, and AddPoco appends to the inherited
 * rows collection an array whose positions follow that same order. A column added, removed or
 * moved must be changed in FieldCount, GetName and AddPoco together, or values land under the
 * wrong names.
 */
using WELMEVEX.Core.Poco;
using System.Data.Entity;
using System.Data.SqlClient;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PurchaseLineDataReader : BaseDataReader, IBAFDataReader
	{
		#region Constructor


        public PurchaseLineDataReader() : base()
        {
        }
		#endregion

		#region Property	

		/// <summary>
		/// This is the number of fields to import.	
		/// </summary>
		public int FieldCount => 30;

		
		#endregion

		#region Methods

		/// <summary>
		/// Returns the column name.
		/// </summary>
		/// <param name="i">The column index.</param>
		/// <returns></returns>
		public string GetName(int i)
        {
            // FieldCount is 30, so indices 0 to 29 map to names. Index 30 or a negative index
            // reaches the default case and returns an empty string.
            switch (i)
            {
				case 0:
					return "Id";
				case 1:
					return "TimeStamp";
				case 2:
					return "IsBO";
				case 3:
					return "IsComment";
				case 4:
					return "IsShipping";
				case 5:
					return "Price";
				case 6:
					return "PriceDecimalPlace";
				case 7:
					return "ProductNumber";
				case 8:
					return "QuantityPurchased";
				case 9:
					return "QuantityReceived";
				case 10:
					return "Sequence";
				case 11:
					return "SubTotal";
				case 12:
					return "Total";
				case 13:
					return "PurchaseId";
				case 14:
					return "ProductId";
				case 15:
					return "ItemId";
				case 16:
					return "UnitId";
				case 17:
					return "SupplierProductId";
				case 18:
					return "ProductCategoryId";
				case 19:
					// The five Description columns take slots 19 to 23 in both this switch and the
					// row built by AddPoco. Each of them is written as DBNull.Value when it is
					// null.
					return "Description_0";
				case 20:
					return "Description_1";
				case 21:
					return "Description_2";
				case 22:
					return "Description_3";
				case 23:
					return "Description_4";
				case 24:
					return "ActivityId";
				case 25:
					// QuantityCharged comes after ActivityId here, at slot 25. It is not grouped
					// with the other quantities at slots 8 and 9, and the array in AddPoco keeps
					// this same placement.
					return "QuantityCharged";
				case 26:
					return "IsMarkedAsReceived";
				case 27:
					return "Ratio";
				case 28:
					return "ExpectedDeliveryDate";
				case 29:
					return "SourcePurchaseNumber";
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
			// The cast throws InvalidCastException for any IPoco that is not a PurchaseLine. A
			// null argument gets through the cast and fails on the first member access.
			PurchaseLine _poco = (PurchaseLine)poco;
			// Members that may be null are boxed and coalesced, so a null becomes DBNull.Value in
			// its slot; for example, a null Price at slot 5 becomes DBNull. Members such as
			// PurchaseId at slot 13, Sequence at slot 10 and Ratio at slot 27 are added directly,
			// with no substitution.
			rows.Add(new object[]
			{
				_poco.Id,
				_poco.TimeStamp,
				_poco.IsBO,
				_poco.IsComment,
				_poco.IsShipping,
				(object)_poco.Price ?? System.DBNull.Value,
				_poco.PriceDecimalPlace,
				(object)_poco.ProductNumber ?? System.DBNull.Value,
				(object)_poco.QuantityPurchased ?? System.DBNull.Value,
				(object)_poco.QuantityReceived ?? System.DBNull.Value,
				_poco.Sequence,
				(object)_poco.SubTotal ?? System.DBNull.Value,
				(object)_poco.Total ?? System.DBNull.Value,
				_poco.PurchaseId,
				(object)_poco.ProductId ?? System.DBNull.Value,
				(object)_poco.ItemId ?? System.DBNull.Value,
				(object)_poco.UnitId ?? System.DBNull.Value,
				(object)_poco.SupplierProductId ?? System.DBNull.Value,
				(object)_poco.ProductCategoryId ?? System.DBNull.Value,
				(object)_poco.Description_0 ?? System.DBNull.Value,
				(object)_poco.Description_1 ?? System.DBNull.Value,
				(object)_poco.Description_2 ?? System.DBNull.Value,
				(object)_poco.Description_3 ?? System.DBNull.Value,
				(object)_poco.Description_4 ?? System.DBNull.Value,
				_poco.ActivityId,
				(object)_poco.QuantityCharged ?? System.DBNull.Value,
				_poco.IsMarkedAsReceived,
				_poco.Ratio,
				(object)_poco.ExpectedDeliveryDate ?? System.DBNull.Value,
				(object)_poco.SourcePurchaseNumber ?? System.DBNull.Value
			});

		}


		#endregion

	}
}
