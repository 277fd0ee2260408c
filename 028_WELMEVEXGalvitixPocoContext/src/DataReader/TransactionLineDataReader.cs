/*
 * Turns TransactionLine objects into twenty-value rows for an IDataReader. FieldCount, GetName and
 * the array built by AddPoco share one column order, so a change to any of the three needs the
 * same change in the others.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TransactionLineDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public TransactionLineDataReader() : base()
        {
        }
        

        public int FieldCount { get { return 20; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "ActivityId";
                case 3: return "AccountId";
                case 4: return "Amount";
                case 5: return "Quantity";
                case 6: return "Sequence";
                case 7: return "Description";
                case 8: return "AccountingTransactionId";
                case 9: return "AREntryId";
                case 10: return "ARReceiptId";
                case 11: return "ARSettlementId";
                case 12: return "AccountType";
                case 13: return "BaseCurrencyAmount";
                case 14: return "TransactionOFXNumber";
                case 15: return "ReconciliationSessionId";
                case 16: return "APEntryId";
                case 17: return "APPaymentId";
                case 18: return "CashTransactionId";
                case 19: return "DepositSlipId";
				// Indexes past 19 or below 0 return an empty name.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException if the poco is not a TransactionLine.
            var c = (TransactionLine) poco;

            // Positions 7 to 11 and 14 to 19 become DBNull.Value when null, while Id, TimeStamp,
            // ActivityId, AccountId, Amount, Quantity, Sequence, AccountType and
            // BaseCurrencyAmount go in as read; a line whose only set link among 8 to 11 is
            // ARReceiptId stores that id at 10 and DBNull at 8, 9 and 11.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
				c.ActivityId,
				c.AccountId,
   				c.Amount,
				c.Quantity,
				c.Sequence,
   				c.Description ?? (object) DBNull.Value,
				c.AccountingTransactionId ?? (object) DBNull.Value,
				c.AREntryId ?? (object) DBNull.Value,
				c.ARReceiptId ?? (object) DBNull.Value,
				c.ARSettlementId ?? (object) DBNull.Value,
				c.AccountType,
				c.BaseCurrencyAmount,
   				c.TransactionOFXNumber ?? (object) DBNull.Value,
				c.ReconciliationSessionId ?? (object) DBNull.Value,
				c.APEntryId ?? (object) DBNull.Value,
				c.APPaymentId ?? (object) DBNull.Value,
				c.CashTransactionId ?? (object) DBNull.Value,
				c.DepositSlipId ?? (object) DBNull.Value
            });
		}
	}
}
