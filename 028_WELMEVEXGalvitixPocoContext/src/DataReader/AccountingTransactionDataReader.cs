namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// One row per AccountingTransaction for bulk loading; the 29 columns named by GetName must
    /// stay in the same order as the values AddPoco puts in each row, since a column's name and its
    /// value are matched only by position.
    /// </summary>
    public class AccountingTransactionDataReader : BaseDataReader
    {
        public AccountingTransactionDataReader()
        {
        }

        /// <summary>
        /// Must equal both the number of cases in GetName and the length of each row array; adding
        /// a column means changing all three together.
        /// </summary>
        public override int FieldCount => 29;

        /// <summary>
        /// Maps a column position to its property name; any position outside 0 to 28 gives an empty
        /// string instead of throwing.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return PropertyNames.Id;
                case 1:
                    return PropertyNames.TimeStamp;
                case 2:
                    return PropertyNames.PeriodId;
                case 3:
                    return PropertyNames.TransactionStatus;
                case 4:
                    return PropertyNames.Type;
                case 5:
                    return PropertyNames.Number;
                case 6:
                    return PropertyNames.BankAccountId;
                case 7:
                    return PropertyNames.Date;
                case 8:
                    return PropertyNames.HasGLImpact;
                case 9:
                    return PropertyNames.IsCommitedToGL;
                case 10:
                    return PropertyNames.CurrencyId;
                case 11:
                    return PropertyNames.Description;
                case 12:
                    return PropertyNames.Ledger;
                case 13:
                    return PropertyNames.Module;
                case 14:
                    return PropertyNames.Reference;
                case 15:
                    return PropertyNames.Amount;
                case 16:
                    return PropertyNames.BaseCurrencyAmount;
                case 17:
                    return PropertyNames.ExchangeRate;
                case 18:
                    return PropertyNames.IsExchangeRateManual;
                case 19:
                    return PropertyNames.BatchSequence;
                case 20:
                    return PropertyNames.BatchLastTransfertDate;
                case 21:
                    return PropertyNames.AccountingBatchId;
                case 22:
                    return PropertyNames.ChequeId;
                case 23:
                    return PropertyNames.CheckPrintType;
                case 24:
                    return PropertyNames.CheckRemarks;
                case 25:
                    return PropertyNames.LastPrintDate;
                case 26:
                    return PropertyNames.ContactId;
                case 27:
                    return PropertyNames.HistorizedTransactionId;
                case 28:
                    return PropertyNames.CorrectedTransactionId;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Casts without a type check, so passing any other poco type throws InvalidCastException
        /// before a row is added.
        /// </summary>
        public override void AddPoco(IPoco poco)
        {
            var item = (AccountingTransaction)poco;

            // Each nullable or reference member is boxed and coalesced to DBNull.Value, because a
            // plain null in a data reader row is not read as a database null; members without the
            // coalesce are stored as they are.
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
