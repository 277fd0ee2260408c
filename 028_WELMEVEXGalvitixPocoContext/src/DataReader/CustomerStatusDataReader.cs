/*
 * Converts CustomerStatus records to nine-column rows: Id, TimeStamp, Number and the IsCashOnly
 * flag, then five description columns. FieldCount, the GetName switch and the array in AddPoco
 * follow the same order, so each must change along with the others.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CustomerStatusDataReader : BaseDataReader
    {

        public CustomerStatusDataReader() : base()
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
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                case 3: return "IsCashOnly";
                // Description_n sits at index n + 4 here, one later than in the CustomerGroup
                // reader, because IsCashOnly takes index 3; Description_4 is therefore at 8.
                case 4: return "Description_0";
                case 5: return "Description_1";
                case 6: return "Description_2";
                case 7: return "Description_3";
                case 8: return "Description_4";
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            CustomerStatus record = (CustomerStatus)poco;
            // Only the descriptions get the DBNull.Value substitution; IsCashOnly and the first
            // three columns are stored as read.
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp, //1
                                                    record.Number, //2
                                                    record.IsCashOnly, //3
                                                    (object)record.Description_0 ?? DBNull.Value, //4
                                                    (object)record.Description_1 ?? DBNull.Value, //5
                                                    (object)record.Description_2 ?? DBNull.Value, //6
                                                    (object)record.Description_3 ?? DBNull.Value, //7
                                                    (object)record.Description_4 ?? DBNull.Value //8

                                      });



        }
    }
}
