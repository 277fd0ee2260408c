/*
 * Turns TransaxionLog objects into twenty-three-value rows for an IDataReader. FieldCount, GetName
 * and the array built by AddPoco share one column order, from Id at 0 to AuthorizedByUserId at 22,
 * and must be kept in step.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TransaxionLogDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public TransaxionLogDataReader() : base()
        {
        }
        

        /// <summary>
        /// Equals the 23 names in GetName and the 23 entries added per row.
        /// </summary>
        public int FieldCount { get { return 23; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Date";
                case 3: return "Value01";
                case 4: return "Value02";
                case 5: return "Value03";
                case 6: return "Value04";
                case 7: return "Value05";
                case 8: return "Value06";
                case 9: return "Value07";
                case 10: return "Value08";
                case 11: return "Value09";
                case 12: return "Value10";
                case 13: return "BigValue";
                case 14: return "OwnerId";
                case 15: return "ParentId";
                case 16: return "WorkstationId";
                case 17: return "LocationId";
                case 18: return "LogOperationType";
                case 19: return "OwnerEntityType";
                case 20: return "ParentEntityType";
                case 21: return "DoneByUserId";
                case 22: return "AuthorizedByUserId";
				// Any index outside 0 to 22 gets an empty name.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            // Fails with InvalidCastException for any other poco type.
            var c = (TransaxionLog) poco;

            // Date, Value01 to Value10, BigValue, OwnerId, ParentId, WorkstationId and the two
            // user ids become DBNull.Value when null, while LocationId and the three type columns
            // (17 to 20) are stored unchanged; for example, an entry with Value01 set and Value02
            // to Value10 null stores the value at 3 and DBNull at 4 to 12.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
   				c.Date ?? (object) DBNull.Value,
				c.Value01 ?? (object) DBNull.Value,
				c.Value02 ?? (object) DBNull.Value,
				c.Value03 ?? (object) DBNull.Value,
				c.Value04 ?? (object) DBNull.Value,
				c.Value05 ?? (object) DBNull.Value,
				c.Value06 ?? (object) DBNull.Value,
				c.Value07 ?? (object) DBNull.Value,
				c.Value08 ?? (object) DBNull.Value,
				c.Value09 ?? (object) DBNull.Value,
				c.Value10 ?? (object) DBNull.Value,
   				c.BigValue ?? (object) DBNull.Value,
				c.OwnerId ?? (object) DBNull.Value,
				c.ParentId ?? (object) DBNull.Value,
				c.WorkstationId ?? (object) DBNull.Value,
				c.LocationId,
				c.LogOperationType,
				c.OwnerEntityType,
				c.ParentEntityType,
				c.DoneByUserId ?? (object) DBNull.Value,
				c.AuthorizedByUserId ?? (object) DBNull.Value
            });
		}
	}
}
