/*
 * Presents BridgeAccountSet objects as three-column data reader rows (Id, TimeStamp, Number),
 * appending one array per AddPoco call to the inherited rows collection.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class BridgeAccountSetDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public BridgeAccountSetDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                return 3;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Number";
            }
            // Any ordinal other than 0, 1 or 2 gets an empty name.
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            // A poco of another type throws InvalidCastException; a null one fails when Id is
            // read.
            BridgeAccountSet i = (BridgeAccountSet)poco;
            rows.Add(new object[] { i.Id, i.TimeStamp, i.Number });
        }
    }
}
