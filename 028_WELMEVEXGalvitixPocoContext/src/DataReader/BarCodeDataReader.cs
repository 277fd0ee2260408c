/*
 * Presents BarCode objects as data reader rows, one five-value array per AddPoco call, with
 * GetName giving each position's column name.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class BarCodeDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public BarCodeDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                return 5;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Sequence";
                case 3: return "Number";
                case 4: return "ProductId";
            }
            // Ordinals outside 0 to 4 return an empty name.
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            BarCode i = (BarCode)poco;
            // Index 2 holds Sequence and index 4 holds ProductId, matching GetName; values are
            // stored without DBNull conversion.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.Sequence, i.Number, i.ProductId });
        }
    }
}
