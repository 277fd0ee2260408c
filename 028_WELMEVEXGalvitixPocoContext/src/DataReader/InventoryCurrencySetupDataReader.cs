using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Exposes InventoryCurrencySetup records as 9 columns in the same order in GetName and
	/// AddPoco.
	/// </summary>
	public class InventoryCurrencySetupDataReader : BaseDataReader, IBAFDataReader
	{
		public InventoryCurrencySetupDataReader()
		{}

        public int FieldCount
        {
            get { return 9; }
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
					return Res.Sequence;
				case 3:
					return Res.IsActive;
				case 4:
					return Res.ExchangeRateType;
				case 5:
					return Res.FixedExchangeRate;
				case 6:
					// The columns Currency and TaxGroup are filled from CurrencyId and TaxGroupId.
					return Res.Currency;
				case 7:
					return Res.InventorySetupId;
				case 8:
					return Res.TaxGroup;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // Any other record type makes this cast throw.
            var inventoryCurrencySetup = (InventoryCurrencySetup)poco;
            // CurrencyId and TaxGroupId become DBNull when null; the trailing comma adds no
            // element, so the row still has 9 values.
            rows.Add(new object[] {
				inventoryCurrencySetup.Id,
				inventoryCurrencySetup.TimeStamp,
				inventoryCurrencySetup.Sequence,
				inventoryCurrencySetup.IsActive,
				inventoryCurrencySetup.ExchangeRateType,
				inventoryCurrencySetup.FixedExchangeRate,
				(object)inventoryCurrencySetup.CurrencyId ?? System.DBNull.Value,
				inventoryCurrencySetup.InventorySetupId,
				(object)inventoryCurrencySetup.TaxGroupId ?? System.DBNull.Value,
			});
		}
	}
}
