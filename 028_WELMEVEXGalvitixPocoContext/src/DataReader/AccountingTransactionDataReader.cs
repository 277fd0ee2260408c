/*
 * Turns AccountingTransaction objects into rows of twenty-nine column values under a
 * BaseDataReader. GetName maps each index to a column name, FieldCount reports the width, and
 * AddPoco appends one object array per transaction to the inherited rows collection in the same
 * index order. The three must agree: a value inserted into the array without a matching GetName
 * case would shift every later value onto the wrong column name.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using WELMEVEX.Core.Poco;

    public class AccountingTransactionDataReader : BaseDataReader
    {
        public AccountingTransactionDataReader()
        {
        }

        /// <summary>
        /// Equal to the 29 cases, 0 to 28, in GetName and to the 29 entries AddPoco writes; change
        /// all three together when adding a column.
        /// </summary>
        public override int FieldCount => 29;

        /// <summary>
        /// Indexes below 0 or past 28 return an empty string instead of throwing, so callers get no
        /// exception for an out-of-range index.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.PeriodId;
                case 3:
                    return ColumnName.TransactionStatus;
                case 4:
                    return ColumnName.Type;
                case 5:
                    return ColumnName.Number;
                case 6:
                    return ColumnName.BankAccountId;
                case 7:
                    return ColumnName.Date;
                case 8:
                    return ColumnName.HasGLImpact;
                case 9:
                    return ColumnName.IsCommitedToGL;
                case 10:
                    return ColumnName.CurrencyId;
                case 11:
                    return ColumnName.Description;
                case 12:
                    return ColumnName.Ledger;
                case 13:
                    return ColumnName.Module;
                case 14:
                    return ColumnName.Reference;
                case 15:
                    return ColumnName.Amount;
                case 16:
                    return ColumnName.BaseCurrencyAmount;
                case 17:
                    return ColumnName.ExchangeRate;
                case 18:
                    return ColumnName.IsExchangeRateManual;
                case 19:
                    return ColumnName.BatchSequence;
                case 20:
                    return ColumnName.BatchLastTransfertDate;
                case 21:
                    return ColumnName.AccountingBatchId;
                case 22:
                    return ColumnName.ChequeId;
                case 23:
                    return ColumnName.CheckPrintType;
                case 24:
                    return ColumnName.CheckRemarks;
                case 25:
                    return ColumnName.LastPrintDate;
                case 26:
                    return ColumnName.ContactId;
                case 27:
                    return ColumnName.HistorizedTransactionId;
                case 28:
                    return ColumnName.CorrectedTransactionId;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Nothing here checks whether a row with the same Id was already added, so adding the same
        /// transaction twice yields two rows.
        /// </summary>
        public override void AddPoco(IPoco poco)
        {
            // A different IPoco type throws InvalidCastException; a null poco passes the cast and
            // throws NullReferenceException at item.Id.
            var item = (AccountingTransaction)poco;

            // Fifteen values are cast to object and replaced by DBNull.Value when null: PeriodId,
            // Number, BankAccountId, Description, Reference, and every column from BatchSequence
            // onward. Boxing an empty nullable gives null, so an unset LastPrintDate lands at
            // index 25 as DBNull.Value. The fourteen others go in as read: Id, TimeStamp, status,
            // type, date, currency, ledger, module, the amounts, the rate and the flags.
            this.rows.Add(new object[]
            {
                // Id
                item.Id,

                // TimeStamp
                item.TimeStamp,

                // PeriodId
                (object)item.PeriodId ?? System.DBNull.Value,

                // TransactionStatus
                item.TransactionStatus,

                // Type
                item.Type,

                // Number
                (object)item.Number ?? System.DBNull.Value,

                // BankAccountId
                (object)item.BankAccountId ?? System.DBNull.Value,

                // Date
                item.Date,

                // HasGLImpact
                item.HasGLImpact,

                // IsCommitedToGL
                item.IsCommitedToGL,

                // CurrencyId
                item.CurrencyId,

                // Description
                (object)item.Description ?? System.DBNull.Value,

                // Ledger
                item.Ledger,

                // Module
                item.Module,

                // Reference
                (object)item.Reference ?? System.DBNull.Value,

                // Amount
                item.Amount,

                // BaseCurrencyAmount
                item.BaseCurrencyAmount,

                // ExchangeRate
                item.ExchangeRate,

                // IsExchangeRateManual
                item.IsExchangeRateManual,

                // BatchSequence
                (object)item.BatchSequence ?? System.DBNull.Value,

                // BatchLastTransfertDate
                (object)item.BatchLastTransfertDate ?? System.DBNull.Value,

                // AccountingBatchId
                (object)item.AccountingBatchId ?? System.DBNull.Value,

                // ChequeId
                (object)item.ChequeId ?? System.DBNull.Value,

                // CheckPrintType
                (object)item.CheckPrintType ?? System.DBNull.Value,

                // CheckRemarks
                (object)item.CheckRemarks ?? System.DBNull.Value,

                // LastPrintDate
                (object)item.LastPrintDate ?? System.DBNull.Value,

                // ContactId
                (object)item.ContactId ?? System.DBNull.Value,

                // HistorizedTransactionId
                (object)item.HistorizedTransactionId ?? System.DBNull.Value,

                // CorrectedTransactionId
                (object)item.CorrectedTransactionId ?? System.DBNull.Value
            });
        }
    }
}
