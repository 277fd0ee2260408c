/*
 * Turns TransaxionLogParameter objects into four-value rows for an IDataReader, with GetName
 * naming the columns in the order AddPoco fills them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TransaxionLogParameterDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public TransaxionLogParameterDataReader() : base()
        {
        }
        

        public int FieldCount { get { return 4; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "OperationType";
                case 3: return "IsActive";
				// Indexes outside 0 to 3 return an empty name.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            var c = (TransaxionLogParameter) poco;

            // No column is swapped for DBNull.Value, so each property goes in as read.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
				c.OperationType,
				c.IsActive
            });
		}
	}
}
