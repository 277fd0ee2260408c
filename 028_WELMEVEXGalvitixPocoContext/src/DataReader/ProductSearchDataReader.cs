/*
 * Turns ProductSearch objects into seven-column rows for a BaseDataReader table, with the order of
 * AddPoco's array matching the GetName ordinals and the FieldCount of 7.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductSearchDataReader : BaseDataReader
    {
        public ProductSearchDataReader()
        {

        }
        public override int FieldCount
        {
            get
            {
                return 7;
            }
        }
        /// <summary>
        /// Ordinal 6 gives "Date"; ordinals outside 0 to 6 give the empty string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductSearch.Id);
                case 1: return nameof(ProductSearch.TimeStamp);
                case 2: return nameof(ProductSearch.Type);
                case 3: return nameof(ProductSearch.Value);
                case 4: return nameof(ProductSearch.ProductId);
                case 5: return nameof(ProductSearch.SupplierId);
                case 6: return nameof(ProductSearch.Date);
            }

            return string.Empty;
        }
        public override void AddPoco(IPoco poco)
        {
            ProductSearch productSearch = (ProductSearch)poco;
            // Value, SupplierId and Date fall back to DBNull.Value when null; Id, TimeStamp, Type
            // and ProductId are stored as read.
            rows.Add(new object[]{
                productSearch.Id, //0
                productSearch.TimeStamp, //1
                productSearch.Type,//2
                (object)productSearch.Value??DBNull.Value,//3
                productSearch.ProductId,//4
                (object)productSearch.SupplierId??DBNull.Value,//5
               (object)productSearch.Date??DBNull.Value//6
            });
        }
    }
}
