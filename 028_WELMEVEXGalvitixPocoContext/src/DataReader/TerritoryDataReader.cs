/*
 * Turns Territory objects into nine-value rows for an IDataReader, with GetName naming the columns
 * in the order AddPoco fills them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TerritoryDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public TerritoryDataReader() : base()
        {
        }
        

        /// <summary>
        /// Nine columns, indexes 0 to 8, so this must change together with GetName and the array in
        /// AddPoco.
        /// </summary>
        public int FieldCount { get { return 9; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                case 3: return "IsActive";
                case 4: return "Description_0";
                case 5: return "Description_1";
                case 6: return "Description_2";
                case 7: return "Description_3";
                case 8: return "Description_4";
				// Any other index, including a negative one, yields an empty string.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            var c = (Territory) poco;

            // Only the five Description columns are swapped for DBNull.Value when null, and the
            // (object) cast gives both sides of ?? a common type so the line compiles.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
   				c.Number,
				c.IsActive,
   				c.Description_0 ?? (object) DBNull.Value,
				c.Description_1 ?? (object) DBNull.Value,
				c.Description_2 ?? (object) DBNull.Value,
				c.Description_3 ?? (object) DBNull.Value,
				c.Description_4 ?? (object) DBNull.Value
            });
		}
	}
}
