/*
 * Turns Unit objects into thirteen-value rows for an IDataReader, with GetName naming the columns
 * in the order AddPoco fills them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class UnitDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public UnitDataReader() : base()
        {
        }
        

        /// <summary>
        /// Thirteen columns: Id, TimeStamp, Number, five Code columns and five Description columns.
        /// </summary>
        public int FieldCount { get { return 13; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                case 3: return "Code_0";
                case 4: return "Code_1";
                case 5: return "Code_2";
                case 6: return "Code_3";
                case 7: return "Code_4";
                case 8: return "Description_0";
                case 9: return "Description_1";
                case 10: return "Description_2";
                case 11: return "Description_3";
                case 12: return "Description_4";
				// An index outside 0 to 12, negative ones included, returns an empty name.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException when handed any other poco type.
            var c = (Unit) poco;

            // The numbered suffixes map to consecutive positions, with Code_0 to Code_4 at 3 to 7
            // and Description_0 to Description_4 at 8 to 12, and any of these that is null is
            // stored as DBNull.Value.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
   				c.Number,
   				c.Code_0 ?? (object) DBNull.Value,
				c.Code_1 ?? (object) DBNull.Value,
				c.Code_2 ?? (object) DBNull.Value,
				c.Code_3 ?? (object) DBNull.Value,
				c.Code_4 ?? (object) DBNull.Value,
   				c.Description_0 ?? (object) DBNull.Value,
				c.Description_1 ?? (object) DBNull.Value,
				c.Description_2 ?? (object) DBNull.Value,
				c.Description_3 ?? (object) DBNull.Value,
				c.Description_4 ?? (object) DBNull.Value
            });
		}
	}
}
