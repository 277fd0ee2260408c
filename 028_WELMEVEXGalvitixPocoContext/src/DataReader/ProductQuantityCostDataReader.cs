/*
 * Lays out ProductQuantityCost objects as 27-column rows for a BaseDataReader table. AddPoco casts
 * the incoming IPoco and adds an array in the same order in which GetName names the columns, with
 * FieldCount fixing the width at 27. Costs sit at 2 to 4 and current quantities at 5 and 8 to 14,
 * with LocationId and ProductId at 6 and 7. A block of Legacy quantities follows at 15 to 24, then
 * two more quantities at 25 and 26. No value is swapped for DBNull.Value.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductQuantityCostDataReader : BaseDataReader
    {
        public ProductQuantityCostDataReader()
        {

        }
        /// <summary>
        /// Must match the 27 cases in GetName and the 27 array elements; inserting a column in the
        /// middle shifts every later ordinal, so all three need the same edit.
        /// </summary>
        public override int FieldCount
        {
            get
            {
                return 27;
            }
        }
        /// <summary>
        /// For example GetName(20) returns "LegacyQuantityOnHand" while GetName(5) returns
        /// "QuantityOnHand", two separate columns; out-of-range ordinals return the empty string.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ProductQuantityCost.Id);
                case 1: return nameof(ProductQuantityCost.TimeStamp);
                case 2: return nameof(ProductQuantityCost.LastCost);
                case 3: return nameof(ProductQuantityCost.AverageCost);
                case 4: return nameof(ProductQuantityCost.NextCost);
                case 5: return nameof(ProductQuantityCost.QuantityOnHand);
                case 6: return nameof(ProductQuantityCost.LocationId);
                case 7: return nameof(ProductQuantityCost.ProductId);
                case 8: return nameof(ProductQuantityCost.QuantityReserved);
                case 9: return nameof(ProductQuantityCost.QuantityDemonstration);
                case 10: return nameof(ProductQuantityCost.QuantityUndergoingRepair);
                case 11: return nameof(ProductQuantityCost.QuantityUnlinked);
                case 12: return nameof(ProductQuantityCost.QuantityBO);
                case 13: return nameof(ProductQuantityCost.QuantityLinked);
                case 14: return nameof(ProductQuantityCost.QuantityPurchased);
                case 15: return nameof(ProductQuantityCost.LegacyQuantityAvailable);
                case 16: return nameof(ProductQuantityCost.LegacyQuantityBooked);
                case 17: return nameof(ProductQuantityCost.LegacyQuantityExpected);
                case 18: return nameof(ProductQuantityCost.LegacyQuantityInTransit);
                case 19: return nameof(ProductQuantityCost.LegacyQuantityInvoiced);
                case 20: return nameof(ProductQuantityCost.LegacyQuantityOnHand);
                case 21: return nameof(ProductQuantityCost.LegacyQuantityOnOrder);
                case 22: return nameof(ProductQuantityCost.LegacyQuantityPromisedBO);
                case 23: return nameof(ProductQuantityCost.LegacyQuantityPromisedShipped);
                case 24: return nameof(ProductQuantityCost.LegacyQuantityReceived);
                case 25: return nameof(ProductQuantityCost.QuantityOrdered);
                case 26: return nameof(ProductQuantityCost.QuantityInQuotation);

            }
            return string.Empty;
        }
        public override void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException when handed any other IPoco type.
            ProductQuantityCost prod = (ProductQuantityCost)poco;
            // Values are stored exactly as the properties return them, so element position alone
            // decides which column each one lands in.
            rows.Add(new object[]{
                prod.Id,
                prod.TimeStamp,
                prod.LastCost,
                prod.AverageCost,
                prod.NextCost,
                prod.QuantityOnHand,
                prod.LocationId,
                prod.ProductId,
                prod.QuantityReserved,
                prod.QuantityDemonstration,
                prod.QuantityUndergoingRepair,
                prod.QuantityUnlinked,
                prod.QuantityBO,
                prod.QuantityLinked,
                prod.QuantityPurchased,
                prod.LegacyQuantityAvailable,
                prod.LegacyQuantityBooked,
                prod.LegacyQuantityExpected,
                prod.LegacyQuantityInTransit,
                prod.LegacyQuantityInvoiced,
                prod.LegacyQuantityOnHand,
                prod.LegacyQuantityOnOrder,
                prod.LegacyQuantityPromisedBO,
                prod.LegacyQuantityPromisedShipped,
                prod.LegacyQuantityReceived,
                prod.QuantityOrdered,
                prod.QuantityInQuotation
            });
        }
    }
}
