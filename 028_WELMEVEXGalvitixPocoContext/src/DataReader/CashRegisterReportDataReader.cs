/*
 * Presents CashRegisterReport objects as data reader rows: AddPoco appends a thirteen-value array
 * per object to the inherited rows collection, and GetName names each of the thirteen positions.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class CashRegisterReportDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public CashRegisterReportDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Counts eight columns from Id to CashRegisterId plus five Description columns.
                return 13;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Date";
                case 3: return "Number";
                case 4: return "GroupBy";
                case 5: return "StartedBy";
                case 6: return "StartedDate";
                case 7: return "CashRegisterId";
                case 8: return "Description_0";
                case 9: return "Description_1";
                case 10: return "Description_2";
                case 11: return "Description_3";
                case 12: return "Description_4";
            }
            // Ordinals outside 0 to 12 return an empty name.
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            CashRegisterReport i = (CashRegisterReport)poco;
            // The first seven values are stored as read. CashRegisterId at index 7 and the
            // descriptions at indexes 8 to 12 become DBNull.Value when null.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.Date, i.Number, i.GroupBy, i.StartedBy, i.StartedDate, (object)i.CashRegisterId ?? DBNull.Value, (object)i.Description_0 ?? DBNull.Value, (object)i.Description_1 ?? DBNull.Value, (object)i.Description_2 ?? DBNull.Value, (object)i.Description_3 ?? DBNull.Value, (object)i.Description_4 ?? DBNull.Value });
        }
    }
}
