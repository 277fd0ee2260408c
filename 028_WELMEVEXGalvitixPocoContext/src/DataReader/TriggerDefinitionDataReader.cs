/*
 * Turns TriggerDefinition objects into six-value rows for an IDataReader, with GetName naming the
 * columns in the order AddPoco fills them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TriggerDefinitionDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public TriggerDefinitionDataReader() : base()
        {
        }
        

        public int FieldCount { get { return 6; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Event";
                case 3: return "Action";
                case 4: return "WithClass";
                case 5: return "BelongingToClass";
				// Any index other than 0 to 5 yields an empty name.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            var c = (TriggerDefinition) poco;

            // Values are stored exactly as read, with no DBNull.Value substitution; position
            // matches GetName, so Action sits at 3.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
				c.Event,
				c.Action,
				c.WithClass,
				c.BelongingToClass
            });
		}
	}
}
