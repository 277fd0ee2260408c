/*
 * Converts ARSettlement objects into 23-value rows added to the rows collection inherited from
 * BaseDataReader, and names each column by ordinal through GetName. FieldCount, the switch in
 * GetName and the array in AddPoco follow one column order. A value's position in the array is its
 * only tie to its name, so the lists must be edited together.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARSettlementDataReader : BaseDataReader, IBAFDataReader
    {
        public ARSettlementDataReader()
        {
        }

        /// <summary>
        /// Matches the 23 cases, 0 to 22, and the length of each row array.
        /// </summary>
        public int FieldCount => 23;

        /// <summary>
        /// Returns the ARSettlement property name for ordinal i; for example GetName(20) gives
        /// "IsFromReverse". Ordinals not listed return an empty string, not an exception.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ARSettlement.Id);
                case 1: return nameof(ARSettlement.TimeStamp);
                case 2: return nameof(ARSettlement.ARSettlementSequence);
                case 3: return nameof(ARSettlement.TransactionStatus);
                case 4: return nameof(ARSettlement.ARAccountingSetupId);
                case 5: return nameof(ARSettlement.CustomerId);
                case 6: return nameof(ARSettlement.Date);
                case 7: return nameof(ARSettlement.HasGLImpact);
                case 8: return nameof(ARSettlement.IsCommitedToGL);
                case 9: return nameof(ARSettlement.CurrencyId);
                case 10: return nameof(ARSettlement.Description);
                case 11: return nameof(ARSettlement.Ledger);
                case 12: return nameof(ARSettlement.Module);
                case 13: return nameof(ARSettlement.Reference);
                case 14: return nameof(ARSettlement.Amount);
                case 15: return nameof(ARSettlement.BaseCurrencyAmount);
                case 16: return nameof(ARSettlement.ExchangeRate);
                case 17: return nameof(ARSettlement.IsExchangeRateManual);
                case 18: return nameof(ARSettlement.Number);
                case 19: return nameof(ARSettlement.SaleId);
                case 20: return nameof(ARSettlement.IsFromReverse);
                case 21: return nameof(ARSettlement.AccountingTransactionId);
                case 22: return nameof(ARSettlement.SaleStatus);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Casts to ARSettlement, throwing InvalidCastException for any other IPoco, and adds one
        /// row per call.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            var newARSettlement = (ARSettlement)poco;
            // Description, Reference, SaleId and AccountingTransactionId, at ordinals 10, 13, 19
            // and 21, become DBNull.Value when null, so those columns never hold a C# null; other
            // members are stored as read.
            rows.Add(new object[]
            {
                    newARSettlement.Id,
                    newARSettlement.TimeStamp,
                    newARSettlement.ARSettlementSequence,
                    newARSettlement.TransactionStatus,
                    newARSettlement.ARAccountingSetupId,
                    newARSettlement.CustomerId,
                    newARSettlement.Date,
                    newARSettlement.HasGLImpact,
                    newARSettlement.IsCommitedToGL,
                    newARSettlement.CurrencyId,
                    newARSettlement.Description ?? (object)System.DBNull.Value,
                    newARSettlement.Ledger,
                    newARSettlement.Module,
                    newARSettlement.Reference ?? (object)System.DBNull.Value,
                    newARSettlement.Amount,
                    newARSettlement.BaseCurrencyAmount,
                    newARSettlement.ExchangeRate,
                    newARSettlement.IsExchangeRateManual,
                    newARSettlement.Number,
                    newARSettlement.SaleId ?? (object)System.DBNull.Value,
                    newARSettlement.IsFromReverse,
                    newARSettlement.AccountingTransactionId ?? (object)System.DBNull.Value,
                    newARSettlement.SaleStatus
            });
        }
    }
}
