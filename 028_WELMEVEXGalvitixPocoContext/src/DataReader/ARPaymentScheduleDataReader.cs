/*
 * Converts ARPaymentSchedule objects into nine-value rows kept in the rows collection inherited
 * from BaseDataReader, and exposes the column names by ordinal through GetName. The array built in
 * AddPoco and the switch in GetName share one order, so index 6 of each row is the AREntryId value
 * that GetName(6) names.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARPaymentScheduleDataReader : BaseDataReader, IBAFDataReader
    {
        public ARPaymentScheduleDataReader()
        {
        }

        public int FieldCount => 9;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return nameof(ARPaymentSchedule.Id);
                case 1: return nameof(ARPaymentSchedule.TimeStamp);
                case 2: return nameof(ARPaymentSchedule.DueDate);
                case 3: return nameof(ARPaymentSchedule.DiscountDate);
                case 4: return nameof(ARPaymentSchedule.Amount);
                case 5: return nameof(ARPaymentSchedule.DiscountAmount);
                case 6: return nameof(ARPaymentSchedule.AREntryId);
                case 7: return nameof(ARPaymentSchedule.PaidAmount);
                case 8: return nameof(ARPaymentSchedule.DiscountedAmount);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Unlike the other readers here, no member is coalesced to DBNull.Value, so every value is
        /// stored exactly as read. An argument that is not an ARPaymentSchedule throws
        /// InvalidCastException.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            var newARPaymentSchedule = (ARPaymentSchedule)poco;
            rows.Add(new object[]
            {
                    newARPaymentSchedule.Id,
                    newARPaymentSchedule.TimeStamp,
                    newARPaymentSchedule.DueDate,
                    newARPaymentSchedule.DiscountDate,
                    newARPaymentSchedule.Amount,
                    newARPaymentSchedule.DiscountAmount,
                    newARPaymentSchedule.AREntryId,
                    newARPaymentSchedule.PaidAmount,
                    newARPaymentSchedule.DiscountedAmount
            });
        }
    }
}
