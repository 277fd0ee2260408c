/*
 * Turns Email objects into rows of a 6-column IDataReader. AddPoco appends one six-value array per
 * object to the inherited rows collection, and FieldCount and GetName describe those positions, so
 * all three change together.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EmailDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                return 6;
            }
        }

        public EmailDataReader()
        { }

        /// <summary>
        /// Ordinal 5 gives Address. An ordinal of 6 or more, or a negative one, returns an empty
        /// string.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.ContactId;
                case 3:
                    return ColumnName.Sequence;
                case 4:
                    return ColumnName.TypeId;
                case 5:
                    return ColumnName.Address;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            Email typedPoco = (Email)poco;
            // No value here passes through DBNull.Value, so any null member is stored as a plain
            // null. The cast above throws for any other IPoco type.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.ContactId
                                                , typedPoco.Sequence
                                                , typedPoco.TypeId
                                                , typedPoco.Address
                                                });
        }
    }
}
