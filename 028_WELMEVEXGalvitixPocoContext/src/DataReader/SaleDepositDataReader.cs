/*
 * Turns SaleDeposit objects into seven-value rows in the inherited rows list and names each
 * position through GetName. Index k of every row added by AddPoco matches GetName(k), and
 * FieldCount gives the row width.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SaleDepositDataReader : BaseDataReader, IBAFDataReader
    {
        public SaleDepositDataReader()
            : base()
        {
        }

        public int FieldCount
        {
            // Matches cases 0 to 6 in GetName; any other index gets string.Empty there.
            get { return 7; }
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
                    return "IsOnCashRegisterReport";
                case 3:
                    return "CashRegisterId";
                case 4:
                    return "ARReceiptId";
                case 5:
                    return "SaleId";
                case 6:
                    return "AREntryId";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // A poco of any other type makes this cast throw InvalidCastException.
            var i = (SaleDeposit)poco;
            // The four values at indices 3 to 6 are each replaced by DBNull.Value when null. A
            // deposit with no SaleId therefore holds DBNull.Value at index 5, which GetName(5)
            // names SaleId.
            this.rows.Add(new object[]{
                i.Id, 
                i.TimeStamp, 
                i.IsOnCashRegisterReport, 
                (object)i.CashRegisterId ?? DBNull.Value, 
                (object)i.ARReceiptId ?? DBNull.Value, 
                (object)i.SaleId ?? DBNull.Value, 
                (object)i.AREntryId ?? DBNull.Value, 
            });
        }
    }
}
