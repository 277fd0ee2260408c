/*
 * Presents CashRegisterReportCurrency objects as data reader rows: each AddPoco call appends a
 * five-value array to the inherited rows collection, in the order GetName reports.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class CashRegisterReportCurrencyDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public CashRegisterReportCurrencyDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Must match the five names in GetName and the five values in AddPoco.
                return 5;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "InitialCash";
                case 3: return "CashRegisterReportId";
                case 4: return "CurrencyId";
            }
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            CashRegisterReportCurrency i = (CashRegisterReportCurrency)poco;
            // InitialCash goes to index 2 and the two Id columns to indexes 3 and 4, all stored
            // without DBNull conversion.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.InitialCash, i.CashRegisterReportId, i.CurrencyId });
        }
    }
}
