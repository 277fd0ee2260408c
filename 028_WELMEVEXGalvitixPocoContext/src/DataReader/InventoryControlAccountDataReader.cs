using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Exposes InventoryControlAccount records as 7 columns in the same order in GetName and
	/// AddPoco.
	/// </summary>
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
					return Res.Id;
				case 1:
					return Res.TimeStamp;
				case 2:
					return Res.ActivityId;
				case 3:
					return Res.InventoryControlAccountSetId;
				case 4:
					// The column is named ControlAccount while AddPoco fills it from
					// ControlAccountId.
					return Res.ControlAccount;
				case 5:
					return Res.ARAccountingSetupId;
				case 6:
					return Res.APAccountingSetupId;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // Any other record type makes this cast throw.
            var inventoryControlAccount = (InventoryControlAccount)poco;
            // The two accounting setup ids become DBNull when null.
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
