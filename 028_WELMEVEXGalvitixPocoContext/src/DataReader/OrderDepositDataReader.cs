/*
 * Turns OrderDeposit objects into rows for an IDataReader. AddPoco flattens one object into an
 * eight-slot array and appends it to the rows collection inherited from BaseDataReader. GetName
 * labels the same eight ordinals, so column 5 is named "Clerk" and holds Clerk. FieldCount must
 * stay equal to both.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class OrderDepositDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public OrderDepositDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 8; }
        }
        
        public override string GetName(int i)
        {
            switch (i)
            {
            case 0:
                return "Id";
            case 1:
                return "TimeStamp";
            case 2:
                return "Number";
            case 3:
                return "Amount";
            case 4:
                return "Date";
            case 5:
                return "Clerk";
            case 6:
                return "SaleId";
            case 7:
                return "LegacyDescription";
            default:
                // Any ordinal outside 0 to 7 gets an empty name instead of an exception.
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (OrderDeposit)poco;
            // Clerk and LegacyDescription become DBNull.Value, the ADO.NET marker for a database
            // null, when they are null. If poco is another type, the cast throws
            // InvalidCastException.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.Number,
                     i.Amount,
                     i.Date,
                     (object)i.Clerk ?? System.DBNull.Value,
                     i.SaleId,
                     (object)i.LegacyDescription ?? System.DBNull.Value
                     });
        }
    }
}
