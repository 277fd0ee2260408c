/*
 * Flattens ProductStatus objects into 12-column rows for a BaseDataReader table. AddPoco writes
 * values in the order in which GetName names them, and FieldCount reports that width. The five
 * Description columns, numbered 0 to 4 in their names, occupy ordinals 6 to 10, so adding 6 to the
 * suffix gives the ordinal.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductStatusDataReader : BaseDataReader
    {
        public ProductStatusDataReader()
        {

        }
        public override int FieldCount
        {
            get
            {
                return 12;
            }
        }
        /// <summary>
        /// GetName(9) returns "Description_3"; ordinals outside 0 to 11 fall through to an empty
        /// string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductStatus.Id);
                case 1: return nameof(ProductStatus.TimeStamp);
                case 2: return nameof(ProductStatus.Number);
                case 3: return nameof(ProductStatus.IsActive);
                case 4: return nameof(ProductStatus.IsAvailableForSale);
                case 5: return nameof(ProductStatus.IsAvailableForPurchase);
                case 6: return nameof(ProductStatus.Description_0);
                case 7    : return nameof(ProductStatus.Description_1);
                case 8    : return nameof(ProductStatus.Description_2);
                case 9    : return nameof(ProductStatus.Description_3);
                case 10    : return nameof(ProductStatus.Description_4);
                case 11: return nameof(ProductStatus.NoteSetId);
            }

            return string.Empty;
        }
        public override void AddPoco(IPoco poco)
        {
            ProductStatus productStatus = (ProductStatus)poco;
            // The five Description values and NoteSetId turn null into DBNull.Value, six columns
            // in all; Id, TimeStamp, Number and the three flags are stored as read.
            rows.Add(new object[]{
                productStatus.Id, //0
                productStatus.TimeStamp, //1
                productStatus.Number,//2
                productStatus.IsActive,//3
                productStatus.IsAvailableForSale,//4
                productStatus.IsAvailableForPurchase,//5
                (object)productStatus.Description_0??DBNull.Value,//6
                (object)productStatus.Description_1??DBNull.Value,//7
                (object)productStatus.Description_2??DBNull.Value,//8
                (object)productStatus.Description_3??DBNull.Value,//9
                (object)productStatus.Description_4??DBNull.Value,//10
                productStatus.NoteSetId !=null?(object)productStatus.NoteSetId :DBNull.Value//11
            });
        }
    }
}
