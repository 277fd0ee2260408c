/*
 * Turns ProductOtherQuantity objects into six-column rows for a BaseDataReader table: AddPoco
 * appends an array whose positions match the GetName ordinals and the FieldCount of 6.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductOtherQuantityDataReader : BaseDataReader
    {
        public ProductOtherQuantityDataReader()
        {

        }
        public override int FieldCount
        {
            get
            {
                return 6;
            }
        }
        /// <summary>
        /// Ordinal 2 yields "OtherQuantity"; anything outside 0 to 5 falls through to the empty
        /// string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductOtherQuantity.Id);
                case 1: return nameof(ProductOtherQuantity.TimeStamp);
                case 2: return nameof(ProductOtherQuantity.OtherQuantity);
                case 3: return nameof(ProductOtherQuantity.Type);
                case 4: return nameof(ProductOtherQuantity.LocationId);
                case 5: return nameof(ProductOtherQuantity.ProductId);
            }

            return string.Empty;
        }
        public override void AddPoco(IPoco poco)
        {
            ProductOtherQuantity productOtherQuantity = (ProductOtherQuantity)poco;
            // All six values are stored exactly as the properties return them, with no
            // DBNull.Value substitution for any column.
            rows.Add(new object[]{
                productOtherQuantity.Id,
                productOtherQuantity.TimeStamp,
                productOtherQuantity.OtherQuantity,
                productOtherQuantity.Type,
                productOtherQuantity.LocationId,
                productOtherQuantity.ProductId
            });
        }
    }
}
