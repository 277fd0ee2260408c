/*
 * Turns CustomerDiscount records into six-column rows and names the columns by index; the array
 * order in AddPoco matches GetName.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CustomerDiscountDataReader : BaseDataReader
    {

        public CustomerDiscountDataReader() : base()
        {
        }
        public override int FieldCount
        {
            get { return 6; }
        }

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                case 3: return "PriceRuleListId";
                // Type, at index 4, is the only column here that AddPoco turns into DBNull.Value
                // when the record holds null. The other five are stored as read.
                case 4: return "Type";
                case 5: return "NumberId";
                // Indexes outside 0 to 5 give an empty name.
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // Any IPoco other than a CustomerDiscount makes this cast throw InvalidCastException.
            CustomerDiscount record = (CustomerDiscount)poco;
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp, //1
                                                    record.Number, //2
                                                    record.PriceRuleListId, //3
                                                    (object)record.Type ?? DBNull.Value, //4
                                                    record.NumberId //5

                                      });



        }
    }
}
