/*
 * Turns ProductUnitConversion objects into five-column rows for a BaseDataReader table;
 * FieldCount, GetName and AddPoco share one column order.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductUnitConversionDataReader : BaseDataReader
    {
        public ProductUnitConversionDataReader()
        {

        }
        public override int FieldCount
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// GetName(4) returns "UnitConversionId"; ordinals outside 0 to 4 return the empty string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductUnitConversion.Id);
                case 1: return nameof(ProductUnitConversion.TimeStamp);
                case 2: return nameof(ProductUnitConversion.Sequence);
                case 3: return nameof(ProductUnitConversion.ProductId);
                case 4: return nameof(ProductUnitConversion.UnitConversionId);
            }

            return string.Empty;
        }
        /// <summary>
        /// The cast rejects any other IPoco type with InvalidCastException.
        /// </summary>
        public override void AddPoco(IPoco poco)
        {
            ProductUnitConversion productUnitConversion = (ProductUnitConversion)poco;
            // ProductId at index 3 becomes DBNull.Value when null, while UnitConversionId at index
            // 4 and the remaining values go in unchanged.
            rows.Add(new object[]{
                productUnitConversion.Id,
                productUnitConversion.TimeStamp,
                productUnitConversion.Sequence,
                (object)productUnitConversion.ProductId??DBNull.Value,
                productUnitConversion.UnitConversionId
            });
        }
    }
}
