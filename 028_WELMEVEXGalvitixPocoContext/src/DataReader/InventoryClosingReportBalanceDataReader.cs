/*
 * Turns InventoryClosingReportBalance objects into five-value rows in the inherited rows list, and
 * GetName names each array position. The case order in GetName and the element order in AddPoco
 * must stay aligned.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InventoryClosingReportBalanceDataReader : BaseDataReader, IBAFDataReader
	{
		public InventoryClosingReportBalanceDataReader()
		{}

        public int FieldCount
        {
            get { return 5; }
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
					return ColumnName.PreviousBalance;
				case 3:
					return ColumnName.InventoryClosingReportId;
				case 4:
					return ColumnName.AccountId;
 				default:
					// Any ordinal other than 0 to 4 yields an empty string.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var inventoryClosingReportBalance = (InventoryClosingReportBalance)poco;
            // Only InventoryClosingReportId is swapped from null to DBNull.Value; AccountId and
            // PreviousBalance are stored as the POCO returns them.
            rows.Add(new object[] {
				inventoryClosingReportBalance.Id,
				inventoryClosingReportBalance.TimeStamp,
				inventoryClosingReportBalance.PreviousBalance,
				(object)inventoryClosingReportBalance.InventoryClosingReportId ?? System.DBNull.Value,
				inventoryClosingReportBalance.AccountId
			});
		}
	}
}
