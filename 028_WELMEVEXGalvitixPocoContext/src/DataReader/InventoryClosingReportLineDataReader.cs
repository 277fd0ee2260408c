/*
 * Converts InventoryClosingReportLine objects into four-value rows in the inherited rows list,
 * with GetName naming each of the four positions in the same order AddPoco fills them.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InventoryClosingReportLineDataReader : BaseDataReader, IBAFDataReader
	{
		public InventoryClosingReportLineDataReader()
		{}

        public int FieldCount
        {
            get { return 4; }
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
					return ColumnName.ProductMovementId;
				case 3:
					return ColumnName.InventoryClosingReportBalanceId;
 				default:
					// Ordinals past 3 or below 0 give an empty name.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var inventoryClosingReportLine = (InventoryClosingReportLine)poco;
            // No member is null-checked here, so each value enters the row exactly as the POCO
            // returns it.
            rows.Add(new object[] {
				inventoryClosingReportLine.Id,
				inventoryClosingReportLine.TimeStamp,
				inventoryClosingReportLine.ProductMovementId,
				inventoryClosingReportLine.InventoryClosingReportBalanceId
			});
		}
	}
}
