/*
 * Maps CustomerPersonalizedField records onto six-column rows, naming each column by index and
 * appending one object array per record in the same order.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CustomerPersonalizedFieldDataReader : BaseDataReader
    {

        public CustomerPersonalizedFieldDataReader() : base()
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
                // DateValue and Description, at 2 and 3, are the optional columns; AddPoco writes
                // DBNull.Value for either one when it is null.
                case 2: return "DateValue";
                case 3: return "Description";
                case 4: return "CustomerId";
                case 5: return "Sequence";
                // An index of 6 or more, or a negative one, returns an empty name.
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // A poco of another type fails here with InvalidCastException before anything is added
            // to rows.
            CustomerPersonalizedField record = (CustomerPersonalizedField)poco;
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp, //1
                                                    (object)record.DateValue ?? DBNull.Value, //2
                                                    (object)record.Description ?? DBNull.Value, //3
                                                    record.CustomerId, //4
                                                    record.Sequence //5

                                      });



        }
    }
}
