/*
 * Converts ProductSupplierRatio objects into six-column rows for a BaseDataReader table, keeping
 * AddPoco's array order, GetName's ordinals and the FieldCount of 6 aligned.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductSupplierRatioDataReader : BaseDataReader
    {
        public ProductSupplierRatioDataReader()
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
        /// GetName(3) returns "Ratio"; any ordinal outside 0 to 5 yields an empty string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductSupplierRatio.Id);
                case 1: return nameof(ProductSupplierRatio.TimeStamp);
                case 2: return nameof(ProductSupplierRatio.Sequence);
                case 3: return nameof(ProductSupplierRatio.Ratio);
                case 4: return nameof(ProductSupplierRatio.SupplierProductId);
                case 5: return nameof(ProductSupplierRatio.ProductId);
            }

            return string.Empty;
        }
        public override void AddPoco(IPoco poco)
        {
            ProductSupplierRatio productSupplierRatio = (ProductSupplierRatio)poco;
            // ProductId at index 5 is the only value mapped from null to DBNull.Value;
            // SupplierProductId at index 4 and the other values are stored as read.
            rows.Add(new object[]{
                productSupplierRatio.Id,
                productSupplierRatio.TimeStamp,
                productSupplierRatio.Sequence,
                productSupplierRatio.Ratio,
                productSupplierRatio.SupplierProductId,
                (object)productSupplierRatio.ProductId ??DBNull.Value
            });
        }
    }
}
