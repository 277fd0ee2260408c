/*
 * Turns EnumLookupValue objects into rows of a 6-column IDataReader. For each object, AddPoco
 * appends a six-value array to the inherited rows collection, and FieldCount and GetName describe
 * those positions, so the three must be edited together.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EnumLookupValueDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                return 6;
            }
        }

        public EnumLookupValueDataReader()
        { }

        /// <summary>
        /// Ordinal 3 gives EnumId and 5 gives Sequence. Any value outside 0 to 5 returns an empty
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
                    return ColumnName.Language;
                case 3:
                    return ColumnName.EnumId;
                case 4:
                    return ColumnName.Value;
                case 5:
                    return ColumnName.Sequence;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            EnumLookupValue typedPoco = (EnumLookupValue)poco;
            // Only Sequence becomes DBNull.Value when null; Language, EnumId and Value are stored
            // unchanged. The cast above throws for another IPoco type.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.Language
                                                , typedPoco.EnumId
                                                , typedPoco.Value
                                                , (object)typedPoco.Sequence ?? System.DBNull.Value
                                                });
        }
    }
}
