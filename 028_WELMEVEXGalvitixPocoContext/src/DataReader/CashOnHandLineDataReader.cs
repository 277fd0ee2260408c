/*
 * Presents CashOnHandLine objects as data reader rows, one five-value array per AddPoco call, in
 * the column order GetName reports.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class CashOnHandLineDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public CashOnHandLineDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Must match the five names in GetName and the five values AddPoco stores.
                return 5;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Amount";
                case 3: return "CashRegisterId";
                case 4: return "CurrencyId";
            }
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            CashOnHandLine i = (CashOnHandLine)poco;
            // Amount sits at index 2, CashRegisterId at 3 and CurrencyId at 4; none of them is
            // converted to DBNull.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.Amount, i.CashRegisterId, i.CurrencyId });
        }
    }
}
