/*
 * Turns DailyReport objects into rows of 10 values, with GetName and FieldCount describing the
 * columns by index. AddPoco casts each object and appends one array to the inherited rows
 * collection; the name order in GetName and the value order in AddPoco must match.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DailyReportDataReader : BaseDataReader, IBAFDataReader
    {
        public DailyReportDataReader()
        {
        }

        public int FieldCount { get { return 10; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Date";
                case 3: return "LastStepCompleted";
                case 4: return "Type";
                case 5: return "Number";
                case 6: return "IsDateActive";
                case 7: return "StartedBy";
                case 8: return "ClosedBy";
                case 9: return "StartedDate";
                // Indexes outside 0 to 9 give an empty string.
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DailyReport myPoco = ((DailyReport)poco);

            // Only ClosedBy is replaced by DBNull.Value when null; the other nine members are
            // added unchanged.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.Date,
                myPoco.LastStepCompleted,
                myPoco.Type,
                myPoco.Number,
                myPoco.IsDateActive,
                myPoco.StartedBy,
                (object)myPoco.ClosedBy ?? DBNull.Value,
                myPoco.StartedDate

                });
        }
    }


}
