/*
 * Presents Carrier objects as data reader rows: AddPoco appends an eight-value array per object to
 * the inherited rows collection, with GetName naming each position.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class CarrierDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public CarrierDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Counts Id, TimeStamp, Number and the five Description columns.
                return 8;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                case 3: return "Description_0";
                case 4: return "Description_1";
                case 5: return "Description_2";
                case 6: return "Description_3";
                case 7: return "Description_4";
            }
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            Carrier i = (Carrier)poco;
            // Number and all five descriptions map null to DBNull.Value. If all of them are null,
            // the row is Id and TimeStamp followed by six DBNull.Value entries.
            rows.Add(new object[] { i.Id, i.TimeStamp, (object)i.Number ?? DBNull.Value, (object)i.Description_0 ?? DBNull.Value, (object)i.Description_1 ?? DBNull.Value, (object)i.Description_2 ?? DBNull.Value, (object)i.Description_3 ?? DBNull.Value, (object)i.Description_4 ?? DBNull.Value });
        }
    }
}
