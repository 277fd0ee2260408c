/*
 * Presents BridgeAccount objects as data reader rows: AddPoco appends a nine-value array per
 * object to the inherited rows collection, and GetName names each position.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class BridgeAccountDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public BridgeAccountDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Equals the nine names in GetName and the nine values AddPoco stores.
                return 9;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                case 3: return "Category";
                case 4: return "Description";
                case 5: return "BridgeAccountSetId";
                case 6: return "ImportAccountId";
                case 7: return "ExportAccountId";
                case 8: return "IsBank";
            }
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            BridgeAccount i = (BridgeAccount)poco;
            // Description and the three Id columns at indexes 4 to 7 become DBNull.Value when
            // null, so readers see database nulls there; Number, Category and IsBank are stored as
            // read.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.Number, i.Category, (object)i.Description ?? DBNull.Value, (object)i.BridgeAccountSetId ?? DBNull.Value, (object)i.ImportAccountId ?? DBNull.Value, (object)i.ExportAccountId ?? DBNull.Value, i.IsBank });
        }
    }
}
