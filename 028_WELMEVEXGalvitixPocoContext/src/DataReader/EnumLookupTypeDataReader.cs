/*
 * Exposes EnumLookupType objects as rows of a 4-column IDataReader. AddPoco appends arrays to the
 * inherited rows collection in the order GetName names: Id, TimeStamp, EnumName, IsFixed.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EnumLookupTypeDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        /// <summary>
        /// Equals the four values in each AddPoco row.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return 4;
            }
        }

        public EnumLookupTypeDataReader()
        { }

        /// <summary>
        /// Ordinals outside 0 to 3 return an empty string.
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
                    return ColumnName.EnumName;
                case 3:
                    return ColumnName.IsFixed;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            EnumLookupType typedPoco = (EnumLookupType)poco;
            // IsFixed goes through ?? DBNull.Value, so a null IsFixed becomes a database null.
            // EnumName is stored as it is, and the cast above throws for another IPoco type.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.EnumName
                                                , (object)typedPoco.IsFixed ?? System.DBNull.Value
                                                });
        }
    }
}
