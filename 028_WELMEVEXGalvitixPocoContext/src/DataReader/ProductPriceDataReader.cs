/*
 * Converts ProductPrice objects into 16-column rows for a BaseDataReader table. AddPoco fills each
 * row in the order GetName reports, and FieldCount must match that order's length. The five prices
 * sit at ordinals 3 to 7 and their manual flags at 8 to 12, so Price3 pairs with IsPrice3Manual
 * five slots later.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductPriceDataReader : BaseDataReader
    {
        public ProductPriceDataReader()
        {

        }
        public override int FieldCount
        {
            get
            {
                return 16;
            }
        }
        /// <summary>
        /// Returns the property name through nameof; for example GetName(14) is "PriceListId",
        /// while ordinals below 0 or above 15 give an empty string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductPrice.Id);
                case 1: return nameof(ProductPrice.TimeStamp);
                case 2: return nameof(ProductPrice.Quantity);
                case 3: return nameof(ProductPrice.Price1);
                case 4: return nameof(ProductPrice.Price2);
                case 5: return nameof(ProductPrice.Price3);
                case 6: return nameof(ProductPrice.Price4);
                case 7: return nameof(ProductPrice.Price5);
                case 8: return nameof(ProductPrice.IsPrice1Manual);
                case 9: return nameof(ProductPrice.IsPrice2Manual);
                case 10: return nameof(ProductPrice.IsPrice3Manual);
                case 11: return nameof(ProductPrice.IsPrice4Manual);
                case 12: return nameof(ProductPrice.IsPrice5Manual);
                case 13: return nameof(ProductPrice.ProductId);
                case 14: return nameof(ProductPrice.PriceListId);
                case 15: return nameof(ProductPrice.LocationId);
            }

            return string.Empty;
        }
        public override void AddPoco(IPoco poco)
        {
            ProductPrice productPrice = (ProductPrice)poco;
            // Only ProductId, at index 13, is mapped from null to DBNull.Value; the other fifteen
            // values go in unchanged, including PriceListId and LocationId.
            rows.Add(new object[]{
                productPrice.Id,
                productPrice.TimeStamp,
                productPrice.Quantity,
                productPrice.Price1,
                productPrice.Price2,
                productPrice.Price3,
                productPrice.Price4,
                productPrice.Price5,
                productPrice.IsPrice1Manual,
                productPrice.IsPrice2Manual,
                productPrice.IsPrice3Manual,
                productPrice.IsPrice4Manual,
                productPrice.IsPrice5Manual,
                (object)productPrice.ProductId??DBNull.Value,
                productPrice.PriceListId,
                productPrice.LocationId

            });
        }
    }
}
