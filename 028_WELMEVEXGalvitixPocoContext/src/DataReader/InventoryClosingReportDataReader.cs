/*
 * Buffers InventoryClosingReport objects as ten-value rows in the inherited rows list. FieldCount
 * and GetName describe those rows by position, so GetName(i) must name element i of the array
 * AddPoco builds. For example, GetName(9) is ColumnName.Step, and Step is the last array element.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InventoryClosingReportDataReader : BaseDataReader, IBAFDataReader
	{
		public InventoryClosingReportDataReader()
		{}

        public int FieldCount
        {
            get { return 10; }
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
					return ColumnName.Number;
				case 3:
					return ColumnName.Date;
				case 4:
					return ColumnName.IsDateActive;
				case 5:
					return ColumnName.Type;
				case 6:
					return ColumnName.StartedBy;
				case 7:
					return ColumnName.StartDate;
				case 8:
					return ColumnName.ClosedBy;
				case 9:
					return ColumnName.Step;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // The cast fails with InvalidCastException if the POCO is not an
            // InventoryClosingReport.
            var inventoryClosingReport = (InventoryClosingReport)poco;
            // ClosedBy is the only member mapped from null to DBNull.Value; StartedBy and
            // StartDate go in unchanged.
            rows.Add(new object[] {
				inventoryClosingReport.Id,
				inventoryClosingReport.TimeStamp,
				inventoryClosingReport.Number,
				inventoryClosingReport.Date,
				inventoryClosingReport.IsDateActive,
				inventoryClosingReport.Type,
				inventoryClosingReport.StartedBy,
				inventoryClosingReport.StartDate,
				(object)inventoryClosingReport.ClosedBy ?? System.DBNull.Value,
				inventoryClosingReport.Step
			});
		}
	}
}
