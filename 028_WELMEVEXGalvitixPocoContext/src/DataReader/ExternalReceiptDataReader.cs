/*
 * Describes ExternalReceipt records as seven ordered columns and collects their values as rows in
 * the row store inherited from BaseDataReader. FieldCount, GetName and the array built in AddPoco
 * must list the fields in one shared order, so ordinal 4 is named "Amount" and holds data.Amount.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class ExternalReceiptDataReader : BaseDataReader, IBAFDataReader {
        public ExternalReceiptDataReader () {
        }
        public int FieldCount { get { return 7; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "PaymentModeId";
                case 3:
                return "AccountId";
                case 4:
                return "Amount";
                case 5:
                return "Date";
                case 6:
                return "Description";
                // Any ordinal outside 0 to 6, negative ones included, yields an empty name instead
                // of an error.
                default :
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            ExternalReceipt data = (ExternalReceipt)poco;
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.PaymentModeId,
                data.AccountId,
                data.Amount,
                data.Date,
                data.Description
            });
        }
    }
}
