/*
 * Turns APPayment objects into 33-value positional rows. AddPoco casts each IPoco and appends one
 * array per payment to the inherited rows. FieldCount and GetName describe the columns of those
 * rows. The three members must stay in step: position i of each array holds the value GetName(i)
 * names, so adding, removing or reordering a field means editing the count, the switch and the
 * array together.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class APPaymentDataReader : BaseDataReader, IBAFDataReader
    {

        public APPaymentDataReader() : base() { }

        public int FieldCount
        {
            // Must equal the number of names in GetName (indexes 0 to 32) and the length of the
            // array built in AddPoco. If they differ, trailing values go unnamed or names point
            // past the end of a row.
            get { return 33; }
        }


        public string GetName(int i)
        {
            // Indexes follow the array order in AddPoco exactly, for example 16 is Date and 21 is
            // Amount.
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "TotalAmount";
                case 3:
                    return "TotalDiscount";
                case 4:
                    return "TotalWriteOff";
                case 5:
                    return "IsOnHold";
                case 6:
                    return "IsChequePrinted";
                case 7:
                    return "IsStatementPrinted";
                case 8:
                    return "IsStatementEMailed";
                case 9:
                    return "IsChequeVoid";
                case 10:
                    return "APPaymentSequence";
                case 11:
                    return "PaymentModeId";
                case 12:
                    return "Number";
                case 13:
                    return "TransactionStatus";
                case 14:
                    return "APAccountingSetupId";
                case 15:
                    return "SupplierId";
                case 16:
                    return "Date";
                case 17:
                    return "IsCommitedToGL";
                case 18:
                    return "HasGLImpact";
                case 19:
                    return "Module";
                case 20:
                    return "Ledger";
                case 21:
                    return "Amount";
                case 22:
                    return "BaseCurrencyAmount";
                case 23:
                    return "ExchangeRate";
                case 24:
                    return "IsExchangeRateManual";
                case 25:
                    return "Description";
                case 26:
                    return "Reference";
                case 27:
                    return "CurrencyId";
                case 28:
                    return "BankAccountId";
                case 29:
                    return "IsReceipt";
                case 30:
                    return "ChequeId";
                case 31:
                    return "IsFromReverse";
                case 32:
                    return "AccountingTransactionId";

                default:
                    // Indexes below 0 or above 32 return an empty string, not an exception, so
                    // callers cannot use this to detect an out-of-range index.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // A poco that is not an APPayment throws InvalidCastException. A null poco passes the
            // cast and then fails on the first member access.
            APPayment poco_ = (APPayment)poco;
            // Six members, at positions 12, 25, 26, 28, 30 and 32, become DBNull.Value when null,
            // which is ADO.NET's marker for a database NULL. For example, a payment with no
            // ChequeId stores DBNull.Value at position 30, which GetName(30) reports as
            // "ChequeId". The object cast is needed because ?? needs one result type for the
            // member and DBNull. Every other member is stored exactly as read.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.TotalAmount,
                poco_.TotalDiscount,
                poco_.TotalWriteOff,
                poco_.IsOnHold,
                poco_.IsChequePrinted,
                poco_.IsStatementPrinted,
                poco_.IsStatementEMailed,
                poco_.IsChequeVoid,
                poco_.APPaymentSequence,
                poco_.PaymentModeId,
                poco_.Number ?? (object)DBNull.Value,
                poco_.TransactionStatus,
                poco_.APAccountingSetupId,
                poco_.SupplierId,
                poco_.Date,
                poco_.IsCommitedToGL,
                poco_.HasGLImpact,
                poco_.Module,
                poco_.Ledger,
                poco_.Amount,
                poco_.BaseCurrencyAmount,
                poco_.ExchangeRate,
                poco_.IsExchangeRateManual,
                poco_.Description ?? (object)DBNull.Value,
                poco_.Reference ?? (object)DBNull.Value,
                poco_.CurrencyId,
                poco_.BankAccountId ?? (object)DBNull.Value,
                poco_.IsReceipt,
                poco_.ChequeId ?? (object)DBNull.Value,
                poco_.IsFromReverse,
                poco_.AccountingTransactionId ?? (object)DBNull.Value
            });
        }

    }
}
