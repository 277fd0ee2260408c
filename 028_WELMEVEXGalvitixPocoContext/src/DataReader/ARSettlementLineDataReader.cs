/*
 * Flattens ARSettlementLine objects into nine-value rows kept in the inherited rows collection,
 * with GetName naming each ordinal in the same order in which AddPoco fills the array.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARSettlementLineDataReader : BaseDataReader, IBAFDataReader
    {
        public ARSettlementLineDataReader()
        {
        }

        /// <summary>
        /// Must equal the nine entries of each row array and the cases 0 to 8 in GetName.
        /// </summary>
        public int FieldCount => 9;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ARSettlementLine.Id);
                case 1: return nameof(ARSettlementLine.TimeStamp);
                case 2: return nameof(ARSettlementLine.Amount);
                case 3: return nameof(ARSettlementLine.Discount);
                case 4: return nameof(ARSettlementLine.BaseCurrencyAmount);
                case 5: return nameof(ARSettlementLine.BaseCurrencyDiscount);
                case 6: return nameof(ARSettlementLine.AREntryId);
                case 7: return nameof(ARSettlementLine.ARSettlementId);
                case 8: return nameof(ARSettlementLine.ARReceiptId);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Casts to ARSettlementLine, so other IPoco types throw InvalidCastException. The three
        /// ids at ordinals 6 to 8 (AREntryId, ARSettlementId and ARReceiptId) are each checked on
        /// their own and become DBNull.Value when null. The amount and discount values are stored
        /// as read.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            var newARSettlementLine = (ARSettlementLine)poco;
            rows.Add(new object[]
            {
                    newARSettlementLine.Id,
                    newARSettlementLine.TimeStamp,
                    newARSettlementLine.Amount,
                    newARSettlementLine.Discount,
                    newARSettlementLine.BaseCurrencyAmount,
                    newARSettlementLine.BaseCurrencyDiscount,
                    newARSettlementLine.AREntryId ?? (object)System.DBNull.Value,
                    newARSettlementLine.ARSettlementId ?? (object)System.DBNull.Value,
                    newARSettlementLine.ARReceiptId ?? (object)System.DBNull.Value
            });
        }
    }
}
