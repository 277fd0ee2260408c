/*
 * Presents BankAccount objects as data reader rows: AddPoco appends an eight-value array per
 * object to the inherited rows collection, in the column order GetName reports.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class BankAccountDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public BankAccountDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Must equal the eight names in GetName and the eight values AddPoco stores.
                return 8;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "CheckNumber";
                case 3: return "DepositNumber";
                case 4: return "InstitutionNumber";
                case 5: return "BranchNumber";
                case 6: return "AccountNumber";
                case 7: return "AccountId";
            }
            // Unknown ordinals give an empty name rather than throwing.
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            BankAccount i = (BankAccount)poco;
            // Values go in as read, with no DBNull mapping, in GetName order from Id to AccountId.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.CheckNumber, i.DepositNumber, i.InstitutionNumber, i.BranchNumber, i.AccountNumber, i.AccountId });
        }
    }
}
