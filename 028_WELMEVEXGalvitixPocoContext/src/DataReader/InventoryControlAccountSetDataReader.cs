/*
 * Stores InventoryControlAccountSet objects as two-value rows of Id and TimeStamp in the inherited
 * rows list, with GetName naming both positions.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InventoryControlAccountSetDataReader : BaseDataReader, IBAFDataReader
	{
		public InventoryControlAccountSetDataReader()
		{}

        public int FieldCount
        {
            get { return 2; }
        }

		public string GetName(int i)
		{
			switch (i)
			{
				case 0:
					return ColumnName.Id;
				case 1:
					return ColumnName.TimeStamp;
 				default:
					// Every ordinal except 0 and 1 returns an empty name.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var inventoryControlAccountSet = (InventoryControlAccountSet)poco;
            rows.Add(new object[] {
				inventoryControlAccountSet.Id,
				inventoryControlAccountSet.TimeStamp
			});
		}
	}
}
