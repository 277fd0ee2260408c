/*
 * Turns PaymentSchedule objects into nine-column IDataReader rows. AddPoco appends one array per
 * object to the rows collection inherited from BaseDataReader, in the order GetName numbers the
 * columns. FieldCount reports 9, so the array length, the case count and the count must stay
 * equal.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PaymentScheduleDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PaymentScheduleDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 9; }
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
                return "DueDate";
            case 3:
                return "DiscountDate";
            case 4:
                return "Amount";
            case 5:
                return "DiscountAmount";
            case 6:
                return "PaidAmount";
            case 7:
                return "DiscountedAmount";
            case 8:
                return "SaleId";
            default:
                // Ordinals beyond 8, or negative ones, return an empty name.
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (PaymentSchedule)poco;
            // None of the nine values is mapped to DBNull, so dates and amounts are stored exactly
            // as the properties return them, with SaleId last at index 8.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.DueDate,
                     i.DiscountDate,
                     i.Amount,
                     i.DiscountAmount,
                     i.PaidAmount,
                     i.DiscountedAmount,
                     i.SaleId
                     });
        }
    }
}
