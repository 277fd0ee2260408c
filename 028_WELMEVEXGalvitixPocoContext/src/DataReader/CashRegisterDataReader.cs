/*
 * Presents CashRegister objects as data reader rows: AddPoco appends a nine-value array per object
 * to the inherited rows collection, in the order GetName names the columns.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class CashRegisterDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public CashRegisterDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Counts Id, TimeStamp, Number, the five Description columns and IsSystem.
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
                case 3: return "Description_0";
                case 4: return "Description_1";
                case 5: return "Description_2";
                case 6: return "Description_3";
                case 7: return "Description_4";
                case 8: return "IsSystem";
            }
            // Ordinals outside 0 to 8 return an empty name.
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            CashRegister i = (CashRegister)poco;
            // Only the five descriptions, at indexes 3 to 7, become DBNull.Value when null; Number
            // and IsSystem are stored as read.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.Number, (object)i.Description_0 ?? DBNull.Value, (object)i.Description_1 ?? DBNull.Value, (object)i.Description_2 ?? DBNull.Value, (object)i.Description_3 ?? DBNull.Value, (object)i.Description_4 ?? DBNull.Value, i.IsSystem });
        }
    }
}
