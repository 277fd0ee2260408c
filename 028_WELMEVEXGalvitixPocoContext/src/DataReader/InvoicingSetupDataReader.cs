/*
 * Buffers InvoicingSetup objects as fourteen-value rows in the inherited rows list. GetName names
 * each position, and AddPoco fills the array in the same order. Several column names differ from
 * the member that supplies the value, so the position, not the name, ties a column to its member.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InvoicingSetupDataReader : BaseDataReader, IBAFDataReader
	{
		public InvoicingSetupDataReader()
		{}

        public int FieldCount
        {
            get { return 14; }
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
					return ColumnName.DefaultProductQuantity;
				case 3:
					return ColumnName.IsCategoryWarningEnabled;
				case 4:
					// DefaultARAccountingSetupCounterId at position 4 is one of four members
					// mapped from null to DBNull.Value in AddPoco.
					return ColumnName.DefaultARAccountingSetupCounterId;
				case 5:
					return ColumnName.IsWarningPriceUnderTheLastCost;
				case 6:
					return ColumnName.CostType;
				case 7:
					// Position 7 is named ProductAdjustment and is filled from
					// ProductAdjustmentId.
					return ColumnName.ProductAdjustment;
				case 8:
					return ColumnName.PrintOn;
				case 9:
					return ColumnName.DefaultSaleInvoiceReceiptFormatId;
				case 10:
					return ColumnName.IsKeepInvoiceDateEnabled;
				case 11:
					return ColumnName.IsPriceNavigationEnabled;
				case 12:
					return ColumnName.IsInvoiceModificationEnabled;
				case 13:
					// Position 13 is named IsReversalDefaultDate and receives the
					// IsInvoiceReversedAtInvoiceDate member.
					return ColumnName.IsReversalDefaultDate;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var invoicingSetup = (InvoicingSetup)poco;
            // DefaultARAccountingSetupCounterId, ProductAdjustmentId, PrintOn and
            // DefaultSaleInvoiceReceiptFormatId become DBNull.Value when null; all other values
            // are stored as returned.
            rows.Add(new object[] {
				invoicingSetup.Id,
				invoicingSetup.TimeStamp,
				invoicingSetup.DefaultProductQuantity,
				invoicingSetup.IsCategoryWarningEnabled,
				(object)invoicingSetup.DefaultARAccountingSetupCounterId ?? System.DBNull.Value,
				invoicingSetup.IsWarningPriceUnderTheLastCost,
				invoicingSetup.CostType,
				(object)invoicingSetup.ProductAdjustmentId ?? System.DBNull.Value,
				(object)invoicingSetup.PrintOn ?? System.DBNull.Value,
				(object)invoicingSetup.DefaultSaleInvoiceReceiptFormatId ?? System.DBNull.Value,
				invoicingSetup.IsKeepInvoiceDateEnabled,
				invoicingSetup.IsPriceNavigationEnabled,
				invoicingSetup.IsInvoiceModificationEnabled,
				invoicingSetup.IsInvoiceReversedAtInvoiceDate
			});
		}
	}
}
