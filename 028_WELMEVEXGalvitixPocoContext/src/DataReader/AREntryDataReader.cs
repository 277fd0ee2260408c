/*
 * Turns AREntry objects into rows of 39 positional values and names each position, so the buffered
 * rows can be read column by column. AddPoco adds one object array per entry to the rows
 * collection inherited from BaseDataReader. GetName and FieldCount describe those arrays by
 * ordinal. The three members share one column order: a value's position in the array built by
 * AddPoco must match the ordinal whose name GetName returns, and FieldCount must equal the array
 * length.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Declares no fields of its own, so every row it holds sits in the rows collection from
    /// BaseDataReader, and one instance gathers all the entries added to it.
    /// </summary>
    public class AREntryDataReader : BaseDataReader, IBAFDataReader
    {
        public AREntryDataReader()
        {
        }

        /// <summary>
        /// Fixed at 39, the number of cases 0 to 38 in GetName and of values in each AddPoco array;
        /// adding a column means changing all three together.
        /// </summary>
        public int FieldCount => 39;

        /// <summary>
        /// Returns the AREntry property name for ordinal i, taken with nameof so that renaming a
        /// property renames the column at compile time; for example GetName(20) yields "Amount".
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(AREntry.Id);
                case 1: return nameof(AREntry.TimeStamp);
                case 2: return nameof(AREntry.EntryType);
                case 3: return nameof(AREntry.Total);
                case 4: return nameof(AREntry.Subtotal);
                case 5: return nameof(AREntry.PaymentTermDescription_0);
                case 6: return nameof(AREntry.PaymentTermDescription_1);
                case 7: return nameof(AREntry.PaymentTermDescription_2);
                case 8: return nameof(AREntry.PaymentTermDescription_3);
                case 9: return nameof(AREntry.PaymentTermDescription_4);
                case 10: return nameof(AREntry.PaymentTermsParamId);
                case 11: return nameof(AREntry.TransactionStatus);
                case 12: return nameof(AREntry.ARAccountingSetupId);
                case 13: return nameof(AREntry.Date);
                case 14: return nameof(AREntry.HasGLImpact);
                case 15: return nameof(AREntry.IsCommitedToGL);
                case 16: return nameof(AREntry.Description);
                case 17: return nameof(AREntry.Ledger);
                case 18: return nameof(AREntry.Module);
                case 19: return nameof(AREntry.Reference);
                case 20: return nameof(AREntry.Amount);
                case 21: return nameof(AREntry.BillToCustomerId);
                case 22: return nameof(AREntry.CustomerId);
                case 23: return nameof(AREntry.CurrencyId);
                case 24: return nameof(AREntry.BaseCurrencyTotal);
                case 25: return nameof(AREntry.BaseCurrencySubtotal);
                case 26: return nameof(AREntry.AREntrySequence);
                case 27: return nameof(AREntry.BaseCurrencyAmount);
                case 28: return nameof(AREntry.ExchangeRate);
                case 29: return nameof(AREntry.IsExchangeRateManual);
                case 30: return nameof(AREntry.Number);
                case 31: return nameof(AREntry.SalesRepId);
                case 32: return nameof(AREntry.TerritoryId);
                case 33: return nameof(AREntry.PaymentTermNumber);
                case 34: return nameof(AREntry.PaidAmount);
                case 35: return nameof(AREntry.IsAutomaticallyCreated);
                case 36: return nameof(AREntry.IsReversed);
                case 37: return nameof(AREntry.AccountingTransactionId);
                case 38: return nameof(AREntry.SaleStatus);
                // Any i outside 0 to 38, negative values included, gives an empty string rather
                // than an exception, so a caller looking up an unknown ordinal finds no name
                // instead of failing.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Casting to AREntry makes any other IPoco type throw InvalidCastException. Each call adds
        /// exactly one 39-element row, with no check for duplicates, so adding the same entry twice
        /// gives two rows.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            var newAREntry = (AREntry)poco;
            // Values go in the same order as in GetName. The twelve members followed by ?? (the
            // five payment term descriptions, PaymentTermsParamId, Description, Reference,
            // SalesRepId, TerritoryId, PaymentTermNumber and AccountingTransactionId) are replaced
            // with DBNull.Value when null. For example, index 5 holds either the first description
            // or DBNull, never a C# null; all other members are stored as read.
            rows.Add(new object[] 
            {
                    newAREntry.Id,
                    newAREntry.TimeStamp,
                    newAREntry.EntryType,
                    newAREntry.Total,
                    newAREntry.Subtotal,
                    newAREntry.PaymentTermDescription_0 ?? (object)System.DBNull.Value,
                    newAREntry.PaymentTermDescription_1 ?? (object)System.DBNull.Value,
                    newAREntry.PaymentTermDescription_2 ?? (object)System.DBNull.Value,
                    newAREntry.PaymentTermDescription_3 ?? (object)System.DBNull.Value,
                    newAREntry.PaymentTermDescription_4 ?? (object)System.DBNull.Value,
                    newAREntry.PaymentTermsParamId ?? (object)System.DBNull.Value,
                    newAREntry.TransactionStatus,
                    newAREntry.ARAccountingSetupId,
                    newAREntry.Date,
                    newAREntry.HasGLImpact,
                    newAREntry.IsCommitedToGL,
                    newAREntry.Description ?? (object)System.DBNull.Value,
                    newAREntry.Ledger,
                    newAREntry.Module,
                    newAREntry.Reference ?? (object)System.DBNull.Value,
                    newAREntry.Amount,
                    newAREntry.BillToCustomerId,
                    newAREntry.CustomerId,
                    newAREntry.CurrencyId,
                    newAREntry.BaseCurrencyTotal,
                    newAREntry.BaseCurrencySubtotal,
                    newAREntry.AREntrySequence,
                    newAREntry.BaseCurrencyAmount,
                    newAREntry.ExchangeRate,
                    newAREntry.IsExchangeRateManual,
                    newAREntry.Number,
                    newAREntry.SalesRepId ?? (object)System.DBNull.Value,
                    newAREntry.TerritoryId ?? (object)System.DBNull.Value,
                    newAREntry.PaymentTermNumber ?? (object)System.DBNull.Value,
                    newAREntry.PaidAmount,
                    newAREntry.IsAutomaticallyCreated,
                    newAREntry.IsReversed ,
                    newAREntry.AccountingTransactionId ?? (object)System.DBNull.Value,
                    newAREntry.SaleStatus
            });
        }
    }
}
