/*
 * Presents CashRegisterReportSaleDeposit objects as four-column data reader rows, appending one
 * array per AddPoco call to the inherited rows collection in GetName order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class CashRegisterReportSaleDepositDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public CashRegisterReportSaleDepositDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                return 4;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "SaleDepositId";
                case 3: return "CashRegisterReportCurrencyId";
            }
            // Ordinals outside 0 to 3 return an empty name.
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            CashRegisterReportSaleDeposit i = (CashRegisterReportSaleDeposit)poco;
            // Only CashRegisterReportCurrencyId at index 3 becomes DBNull.Value when null;
            // SaleDepositId is stored as read.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.SaleDepositId, (object)i.CashRegisterReportCurrencyId ?? DBNull.Value });
        }
    }
}
