/*
 * Buffers ARReceipt objects as rows of 29 positional values and reports the name of each position,
 * so the rows held by the BaseDataReader base can be read column by column. AddPoco writes one
 * array per receipt into the inherited rows collection, and GetName and FieldCount describe that
 * array by ordinal. The order of the array initializer and the order of the switch cases are the
 * only link between a value and its name. Inserting a column therefore means shifting both lists
 * and raising FieldCount.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARReceiptDataReader : BaseDataReader, IBAFDataReader
    {
        public ARReceiptDataReader()
        {
        }

        /// <summary>
        /// Equals the 29 cases, 0 to 28, in GetName and the 29 entries in each row.
        /// </summary>
        public int FieldCount => 29;

        /// <summary>
        /// Resolves ordinal i to an ARReceipt property name through nameof; GetName(25) returns
        /// "SaleId", and any i outside 0 to 28 returns an empty string.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ARReceipt.Id);
                case 1: return nameof(ARReceipt.TimeStamp);
                case 2: return nameof(ARReceipt.ReceiptType);
                case 3: return nameof(ARReceipt.PaymentModeId);
                case 4: return nameof(ARReceipt.ARReceiptSequence);
                case 5: return nameof(ARReceipt.TransactionStatus);
                case 6: return nameof(ARReceipt.ARAccountingSetupId);
                case 7: return nameof(ARReceipt.Date);
                case 8: return nameof(ARReceipt.HasGLImpact);
                case 9: return nameof(ARReceipt.IsCommitedToGL);
                case 10: return nameof(ARReceipt.Description);
                case 11: return nameof(ARReceipt.Ledger);
                case 12: return nameof(ARReceipt.Module);
                case 13: return nameof(ARReceipt.Reference);
                case 14: return nameof(ARReceipt.Amount);
                case 15: return nameof(ARReceipt.CurrencyId);
                case 16: return nameof(ARReceipt.CustomerId);
                case 17: return nameof(ARReceipt.BaseCurrencyAmount);
                case 18: return nameof(ARReceipt.ExchangeRate);
                case 19: return nameof(ARReceipt.IsExchangeRateManual);
                case 20: return nameof(ARReceipt.Number);
                case 21: return nameof(ARReceipt.UsedAmount);
                case 22: return nameof(ARReceipt.Total);
                case 23: return nameof(ARReceipt.BaseCurrencyTotal);
                case 24: return nameof(ARReceipt.ActivityId);
                case 25: return nameof(ARReceipt.SaleId);
                case 26: return nameof(ARReceipt.PennyRoundingAmount);
                case 27: return nameof(ARReceipt.AccountingTransactionId);
                case 28: return nameof(ARReceipt.SaleStatus);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Casts to ARReceipt, so any other IPoco type throws InvalidCastException. Each call adds
        /// one row without checking for an existing receipt with the same Id.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            var newARReceipt = (ARReceipt)poco;
            // Only Description, Reference, SaleId and AccountingTransactionId, at ordinals 10, 13,
            // 25 and 27, are turned into DBNull.Value when null; ActivityId and the other members
            // are stored as read.
            rows.Add(new object[]
            {
                    newARReceipt.Id,
                    newARReceipt.TimeStamp,
                    newARReceipt.ReceiptType,
                    newARReceipt.PaymentModeId,
                    newARReceipt.ARReceiptSequence,
                    newARReceipt.TransactionStatus,
                    newARReceipt.ARAccountingSetupId,
                    newARReceipt.Date,
                    newARReceipt.HasGLImpact,
                    newARReceipt.IsCommitedToGL,
                    newARReceipt.Description ?? (object)System.DBNull.Value,
                    newARReceipt.Ledger,
                    newARReceipt.Module,
                    newARReceipt.Reference ?? (object)System.DBNull.Value,
                    newARReceipt.Amount,
                    newARReceipt.CurrencyId,
                    newARReceipt.CustomerId,
                    newARReceipt.BaseCurrencyAmount,
                    newARReceipt.ExchangeRate,
                    newARReceipt.IsExchangeRateManual,
                    newARReceipt.Number,
                    newARReceipt.UsedAmount,
                    newARReceipt.Total,
                    newARReceipt.BaseCurrencyTotal,
                    newARReceipt.ActivityId,
                    newARReceipt.SaleId ?? (object)System.DBNull.Value,
                    newARReceipt.PennyRoundingAmount,
                    newARReceipt.AccountingTransactionId ?? (object)System.DBNull.Value,
                    newARReceipt.SaleStatus
            });
        }
    }
}
