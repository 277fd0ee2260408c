using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Exposes InvoicingSetup records as 14 columns in the same order in GetName and AddPoco.
	/// </summary>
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
					return Res.Id;
				case 1:
					return Res.TimeStamp;
				case 2:
					return Res.DefaultProductQuantity;
				case 3:
					return Res.IsCategoryWarningEnabled;
				case 4:
					return Res.DefaultARAccountingSetupCounterId;
				case 5:
					return Res.IsWarningPriceUnderTheLastCost;
				case 6:
					return Res.CostType;
				case 7:
					// The column ProductAdjustment is filled from ProductAdjustmentId.
					return Res.ProductAdjustment;
				case 8:
					return Res.PrintOn;
				case 9:
					return Res.DefaultSaleInvoiceReceiptFormatId;
				case 10:
					return Res.IsKeepInvoiceDateEnabled;
				case 11:
					return Res.IsPriceNavigationEnabled;
				case 12:
					return Res.IsInvoiceModificationEnabled;
				case 13:
					// The column IsReversalDefaultDate is filled from
					// IsInvoiceReversedAtInvoiceDate.
					return Res.IsReversalDefaultDate;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // Any other record type makes this cast throw.
            var invoicingSetup = (InvoicingSetup)poco;
            // The counter id, product adjustment, PrintOn and receipt format id become DBNull when
            // null.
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
