/*
 * Maps EnumLookup objects to rows of a 6-column IDataReader. Unlike the other readers here,
 * ordinal 0 is EnumId and Id comes second, so AddPoco's array order and GetName's switch must keep
 * that same shifted order.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EnumLookupDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                return 6;
            }
        }

        public EnumLookupDataReader()
        { }

        /// <summary>
        /// For example, 0 gives EnumId and 1 gives Id. An ordinal of 6 or more, or a negative one,
        /// gives an empty string.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.EnumId;
                case 1:
                    return ColumnName.Id;
                case 2:
                    return ColumnName.TimeStamp;
                case 3:
                    return ColumnName.EnumName;
                case 4:
                    return ColumnName.Sequence;
                case 5:
                    return ColumnName.IsFixed;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            EnumLookup typedPoco = (EnumLookup)poco;
            // Only Sequence is mapped to DBNull.Value when null; IsFixed is stored unchanged. The
            // cast above throws for any other IPoco type.
            rows.Add(new object[] {typedPoco.EnumId
                                                , typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.EnumName
                                                , (object)typedPoco.Sequence ?? System.DBNull.Value
                                                , typedPoco.IsFixed
                                                });
        }
    }
}
