/*
 * Presents BridgeActivity objects as data reader rows: AddPoco appends a seven-value array per
 * object to the inherited rows collection, in the order GetName names the columns.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class BridgeActivityDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public BridgeActivityDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Must match the seven names in GetName and the seven values in AddPoco.
                return 7;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
                case 3: return "Description";
                case 4: return "BridgeActivitySetId";
                case 5: return "ImportActivityId";
                case 6: return "ExportActivityId";
            }
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            BridgeActivity i = (BridgeActivity)poco;
            // Every column after Number, at indexes 3 to 6, is turned into DBNull.Value when null,
            // so readers see database nulls there.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.Number, (object)i.Description ?? DBNull.Value, (object)i.BridgeActivitySetId ?? DBNull.Value, (object)i.ImportActivityId ?? DBNull.Value, (object)i.ExportActivityId ?? DBNull.Value });
        }
    }
}
