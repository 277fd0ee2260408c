/*
 * Turns InventoryCurrencySetup objects into nine-value rows in the inherited rows list, with
 * GetName naming each position in the order AddPoco fills the array. Two columns carry id members
 * under shorter names.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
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
					return ColumnName.Id;
				case 1:
					return ColumnName.TimeStamp;
				case 2:
					return ColumnName.Sequence;
				case 3:
					return ColumnName.IsActive;
				case 4:
					return ColumnName.ExchangeRateType;
				case 5:
					return ColumnName.FixedExchangeRate;
				case 6:
					// Position 6 is named Currency but holds CurrencyId, and position 8 is named
					// TaxGroup but holds TaxGroupId.
					return ColumnName.Currency;
				case 7:
					return ColumnName.InventorySetupId;
				case 8:
					return ColumnName.TaxGroup;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            var inventoryCurrencySetup = (InventoryCurrencySetup)poco;
            // CurrencyId and TaxGroupId become DBNull.Value when null. The trailing comma after
            // the last element is legal C# and adds no tenth value, so the row still has nine
            // entries to match FieldCount.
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
