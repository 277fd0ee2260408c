/*
 * Turns APPurchaseAmount objects into six-value positional rows. AddPoco casts each IPoco and
 * appends an array to the inherited rows, and GetName(i) names element i of every row.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class APPurchaseAmountDataReader : BaseDataReader, IBAFDataReader
    {

        public APPurchaseAmountDataReader() : base() { }

        public int FieldCount
        {
            // Matches the six names in GetName and the six values stored by AddPoco.
            get { return 6; }
        }


        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "PurchaseAmount";
                case 3:
                    return "LastPurchaseDate";
                case 4:
                    return "SupplierId";
                case 5:
                    return "LastResetSequence";

                default:
                    // Indexes outside 0 to 5 give an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            APPurchaseAmount poco_ = (APPurchaseAmount)poco;
            // Only LastPurchaseDate, at position 3, becomes DBNull.Value when null. The remaining
            // five values are stored as read.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.PurchaseAmount,
                poco_.LastPurchaseDate ?? (object)DBNull.Value,
                poco_.SupplierId,
                poco_.LastResetSequence
            });
        }

    }
}
