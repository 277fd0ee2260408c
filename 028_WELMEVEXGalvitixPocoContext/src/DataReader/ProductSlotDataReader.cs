/*
 * Converts ProductSlot objects into seven-column rows for a BaseDataReader table; FieldCount,
 * GetName and the array built in AddPoco share one column order.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductSlotDataReader : BaseDataReader
    {
        public ProductSlotDataReader()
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
        /// GetName(3) returns "Date" and GetName(4) returns "Sequence", matching where AddPoco
        /// places those values.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductSlot.Id);
                case 1: return nameof(ProductSlot.TimeStamp);
                case 2: return nameof(ProductSlot.Number);
                case 3: return nameof(ProductSlot.Date);
                case 4: return nameof(ProductSlot.Sequence);
                case 5: return nameof(ProductSlot.ProductId);
                case 6: return nameof(ProductSlot.LocationId);
            }

            return string.Empty;
        }
        /// <summary>
        /// The cast requires a ProductSlot and throws InvalidCastException for any other IPoco
        /// type.
        /// </summary>
        public override void AddPoco(IPoco poco)
        {
            ProductSlot productSlot = (ProductSlot)poco;
            // Only Date becomes DBNull.Value when it is null; the other six values are passed
            // through as they are.
            rows.Add(new object[]{
                productSlot.Id, //0
                productSlot.TimeStamp, //1
                productSlot.Number,//2
                (object)productSlot.Date??DBNull.Value,//3
                productSlot.Sequence,//4
                productSlot.ProductId,//5
                productSlot.LocationId//6
            });
        }
    }
}
