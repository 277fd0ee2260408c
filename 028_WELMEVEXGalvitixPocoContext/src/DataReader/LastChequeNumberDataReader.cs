/*
 * Buffers LastChequeNumber objects as seven-value rows in the inherited rows list, with GetName
 * naming each position in the order AddPoco fills the array.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class LastChequeNumberDataReader : BaseDataReader, IBAFDataReader
	{
		public LastChequeNumberDataReader()
		{}

        public int FieldCount
        {
            get { return 7; }
        }

		public string GetName(int i)
		{
			switch (i)
			{
				case 0:
					return ColumnName.Id;
				case 1:
					return ColumnName.TimeStamp;
				case 2:
					return ColumnName.LastNumberUsed;
				case 3:
					return ColumnName.MaxNumber;
				case 4:
					return ColumnName.IsMaxNumberActive;
				case 5:
					return ColumnName.Ledger;
				case 6:
					return ColumnName.AccountId;
 				default:
					// Ordinals outside 0 to 6 yield an empty name.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var lastChequeNumber = (LastChequeNumber)poco;
            // Only MaxNumber becomes DBNull.Value when null; LastNumberUsed, IsMaxNumberActive,
            // Ledger and AccountId are stored as returned.
            rows.Add(new object[] {
				lastChequeNumber.Id,
				lastChequeNumber.TimeStamp,
				lastChequeNumber.LastNumberUsed,
				(object)lastChequeNumber.MaxNumber ?? System.DBNull.Value,
				lastChequeNumber.IsMaxNumberActive,
				lastChequeNumber.Ledger,
				lastChequeNumber.AccountId
			});
		}
	}
}
