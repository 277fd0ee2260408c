/*
 * Exposes ExchangeRate objects as rows of a 5-column IDataReader. AddPoco writes Id, TimeStamp,
 * Date, Rate and CurrencyId into the inherited rows collection in the ordinal order GetName
 * reports.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ExchangeRateDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                return 5;
            }
        }

        public ExchangeRateDataReader()
        { }

        /// <summary>
        /// Ordinal 3 gives Rate. An ordinal of 5 or more, or a negative one, returns an empty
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
                    return ColumnName.Date;
                case 3:
                    return ColumnName.Rate;
                case 4:
                    return ColumnName.CurrencyId;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            ExchangeRate typedPoco = (ExchangeRate)poco;
            // No value is converted to DBNull.Value, so every member is stored exactly as read.
            // The cast above throws for any other IPoco type.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.Date
                                                , typedPoco.Rate
                                                , typedPoco.CurrencyId
                                                });
        }
    }
}
