/*
 * Presents CashRegisterReportSale objects as four-column data reader rows, appending one array per
 * AddPoco call to the inherited rows collection in GetName order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class CashRegisterReportSaleDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public CashRegisterReportSaleDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Must match the four names in GetName and the four values AddPoco stores.
                return 4;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "SaleId";
                case 3: return "CashRegisterReportCurrencyId";
            }
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            CashRegisterReportSale i = (CashRegisterReportSale)poco;
            // Both Id columns are stored as read, with no DBNull conversion.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.SaleId, i.CashRegisterReportCurrencyId });
        }
    }
}
