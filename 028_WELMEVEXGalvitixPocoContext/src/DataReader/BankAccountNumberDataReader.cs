/*
 * Presents BankAccountNumber objects as data reader rows: each AddPoco call appends a five-value
 * array to the inherited rows collection, in the order GetName names the columns.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class BankAccountNumberDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public BankAccountNumberDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Must stay equal to the five names in GetName and the array length in AddPoco.
                return 5;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "InstitutionNumber";
                case 3: return "BranchNumber";
                case 4: return "AccountNumber";
            }
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            // A poco of another type throws InvalidCastException at this cast.
            BankAccountNumber i = (BankAccountNumber)poco;
            rows.Add(new object[] { i.Id, i.TimeStamp, i.InstitutionNumber, i.BranchNumber, i.AccountNumber });
        }
    }
}
