/*
 * Buffers InventoryControlAccount objects as seven-value rows in the inherited rows list. GetName
 * maps each ordinal to a column name, and the array in AddPoco supplies values in that same order.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InventoryControlAccountDataReader : BaseDataReader, IBAFDataReader
	{
		public InventoryControlAccountDataReader()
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
					return ColumnName.ActivityId;
				case 3:
					return ColumnName.InventoryControlAccountSetId;
				case 4:
					// Position 4 is named ControlAccount, but AddPoco fills it from the
					// ControlAccountId member.
					return ColumnName.ControlAccount;
				case 5:
					return ColumnName.ARAccountingSetupId;
				case 6:
					return ColumnName.APAccountingSetupId;
 				default:
					// Out-of-range ordinals return an empty string.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var inventoryControlAccount = (InventoryControlAccount)poco;
            // The AR and AP setup ids at positions 5 and 6 turn from null into DBNull.Value; the
            // other five values are stored unchanged.
            rows.Add(new object[] {
				inventoryControlAccount.Id,
				inventoryControlAccount.TimeStamp,
				inventoryControlAccount.ActivityId,
				inventoryControlAccount.InventoryControlAccountSetId,
				inventoryControlAccount.ControlAccountId,
				(object)inventoryControlAccount.ARAccountingSetupId ?? System.DBNull.Value,
				(object)inventoryControlAccount.APAccountingSetupId ?? System.DBNull.Value
			});
		}
	}
}
