/*
 * Converts PricingListItem objects into twenty-value rows held in the inherited rows list, with
 * FieldCount and GetName describing each column by ordinal. A new column needs the count, the name
 * switch and the array in AddPoco changed together, keeping the same position in each.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PricingListItemDataReader : BaseDataReader, IBAFDataReader
    {
        public int FieldCount => 20;

        public string GetName(int i)
        {
            // Ordinals 0 to 19 are named; anything else returns an empty string instead of
            // throwing.
            return i switch
            {
                0 => "Id",
                1 => "TimeStamp",
                2 => "MinimumQuantity",
                3 => "Price",
                4 => "Factor",
                5 => "FrozenPrice",
                6 => "PricingCost",
                7 => "PricingCalculation",
                8 => "IsExcluded",
                9 => "PriceLevel",
                10 => "ProductId",
                11 => "ProductCategoryId",
                12 => "PricingListId",
                13 => "MaximumProfitMargin",
                14 => "MinimumProfitMargin",
                15 => "StartDate",
                16 => "EndDate",
                17 => "SoldQuantity",
                18 => "TotalQuantity",
                19 => "NumberId",
                _ => string.Empty,
            };
        }

        public void AddPoco(IPoco poco)
        {
            // The cast throws InvalidCastException when handed any other IPoco type.
            var instance = (PricingListItem)poco;
            // Twelve of the twenty values fall back to DBNull.Value when null, while Id,
            // TimeStamp, FrozenPrice, PricingCost, PricingCalculation, IsExcluded, PricingListId
            // and NumberId go in as read. For example, an item whose ProductId is null gets
            // DBNull.Value at index 10.
            this.rows.Add(new object[]
                {
                    instance.Id,
                    instance.TimeStamp,
                    instance.MinimumQuantity ?? (object)DBNull.Value,
                    instance.Price ?? (object)DBNull.Value,
                    instance.Factor ?? (object)DBNull.Value,
                    instance.FrozenPrice,
                    instance.PricingCost,
                    instance.PricingCalculation,
                    instance.IsExcluded,
                    instance.PriceLevel ?? (object)DBNull.Value,
                    instance.ProductId ?? (object)DBNull.Value,
                    instance.ProductCategoryId ?? (object)DBNull.Value,
                    instance.PricingListId,
                    instance.MaximumProfitMargin ?? (object)DBNull.Value,
                    instance.MinimumProfitMargin ?? (object)DBNull.Value,
                    instance.StartDate ?? (object)DBNull.Value,
                    instance.EndDate ?? (object)DBNull.Value,
                    instance.SoldQuantity ?? (object)DBNull.Value,
                    instance.TotalQuantity ?? (object)DBNull.Value,
                    instance.NumberId,
                });
        }
    }
}
