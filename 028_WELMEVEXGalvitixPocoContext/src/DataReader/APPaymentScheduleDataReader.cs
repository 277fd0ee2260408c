/*
 * Turns APPaymentSchedule objects into nine-value positional rows. AddPoco casts each IPoco and
 * appends an array to the inherited rows, and GetName(i) names element i. FieldCount reports how
 * many positions each row has.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class APPaymentScheduleDataReader : BaseDataReader, IBAFDataReader
    {

        public APPaymentScheduleDataReader() : base() { }

        public int FieldCount
        {
            // Equals the nine names in GetName (0 to 8) and the nine values AddPoco stores.
            get { return 9; }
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
                    return "APEntryId";
            

                default:
                    // Indexes outside 0 to 8 give an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            APPaymentSchedule poco_ = (APPaymentSchedule)poco;
            // Only DiscountedAmount, at position 7, becomes DBNull.Value when null. DiscountAmount
            // at position 5 is a separate member and is stored as read.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.DueDate,
                poco_.DiscountDate,
                poco_.Amount,
                poco_.DiscountAmount,
                poco_.PaidAmount,
                poco_.DiscountedAmount ?? (object)DBNull.Value,
                poco_.APEntryId
            });
        }

    }
}
