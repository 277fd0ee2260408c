/*
 * Turns DaXJSON objects into rows of 10 values, naming each column by position through GetName and
 * FieldCount. AddPoco casts each object and appends one array to the inherited rows collection, so
 * the name order in GetName and the value order in AddPoco must match.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DaXJSONDataReader : BaseDataReader, IBAFDataReader
    {
        public DaXJSONDataReader()
        {
        }

        /// <summary>
        /// Must equal the cases in GetName and the length of each array in AddPoco.
        /// </summary>
        public int FieldCount { get { return 10; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Action";
                case 3: return "Data";
                case 4: return "DataKey";
                case 5: return "ElementSequence";
                case 6: return "ImportSequence";
                case 7: return "Status";
                case 8: return "Type";
                case 9: return "DaXReceivedFileId";
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // An object of another type makes this cast throw InvalidCastException.
            DaXJSON myPoco = ((DaXJSON)poco);

            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.Action,
                myPoco.Data,
                myPoco.DataKey,
                myPoco.ElementSequence,
                myPoco.ImportSequence,
                myPoco.Status,
                myPoco.Type,
                myPoco.DaXReceivedFileId

                });
        }
    }


}
