/*
 * Turns DaXJobLog objects into rows of 9 values, with GetName and FieldCount naming the columns by
 * position. AddPoco casts each object and appends one array to the inherited rows collection; a
 * name and its value are linked only by their shared index, so both orders must change together.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DaXJobLogDataReader : BaseDataReader, IBAFDataReader
    {
        public DaXJobLogDataReader()
        {
        }

        public int FieldCount { get { return 9; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Date";
                case 3: return "Description_0";
                case 4: return "Description_1";
                case 5: return "Description_2";
                case 6: return "Description_3";
                case 7: return "Description_4";
                case 8: return "DaXStorePartnerId";
                // Indexes outside 0 to 8 return an empty string, not an error.
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DaXJobLog myPoco = ((DaXJobLog)poco);

            // Only the five Description fields are swapped for DBNull.Value when null; Id,
            // TimeStamp, Date and DaXStorePartnerId go in unchanged.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.Date,
                (object)myPoco.Description_0 ?? DBNull.Value,
                (object)myPoco.Description_1 ?? DBNull.Value,
                (object)myPoco.Description_2 ?? DBNull.Value,
                (object)myPoco.Description_3 ?? DBNull.Value,
                (object)myPoco.Description_4 ?? DBNull.Value,
                myPoco.DaXStorePartnerId

                });
        }
    }


}
