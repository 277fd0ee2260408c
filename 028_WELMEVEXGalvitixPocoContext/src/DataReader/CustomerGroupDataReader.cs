/*
 * Builds eight-column rows from CustomerGroup records: identity and number first, then five
 * description values at indexes 3 to 7. GetName and AddPoco share that order, and FieldCount
 * returns its length.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CustomerGroupDataReader : BaseDataReader
    {

        public CustomerGroupDataReader() : base()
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
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                // The five Description columns take suffixes 0 to 4 and fill indexes 3 to 7, so
                // Description_n sits at index n + 3; for example, Description_2 is at 5.
                case 3: return "Description_0";
                case 4: return "Description_1";
                case 5: return "Description_2";
                case 6: return "Description_3";
                case 7: return "Description_4";
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            CustomerGroup record = (CustomerGroup)poco;
            // Each description is boxed, and a null one becomes DBNull.Value. A group with only
            // Description_0 set therefore yields DBNull.Value at indexes 4 through 7.
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp, //1
                                                    record.Number, //2
                                                    (object)record.Description_0 ?? DBNull.Value, //3
                                                    (object)record.Description_1 ?? DBNull.Value, //4
                                                    (object)record.Description_2 ?? DBNull.Value, //5
                                                    (object)record.Description_3 ?? DBNull.Value, //6
                                                    (object)record.Description_4 ?? DBNull.Value //7

                                      });



        }
    }
}
