using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Exposes InventorySetup records as 28 columns. When a column is added, FieldCount, the
	/// GetName cases and the AddPoco array all have to change together, or names and values fall
	/// out of line.
	/// </summary>
	public class InventorySetupDataReader : BaseDataReader, IBAFDataReader
	{
		public InventorySetupDataReader()
		{}

        public int FieldCount
        {
            get { return 28; }
        }

		public string GetName(int i)
		{
			// Indexes outside 0 to 27 return an empty name.
			switch (i)
			{
				case 0:
					return Res.Id;
				case 1:
					return Res.TimeStamp;
				case 2:
					return Res.HasMultipleProductCategory;
				case 3:
					return Res.IsActive;
				case 4:
					return Res.IsInventoryAccountingOn;
				case 5:
					return Res.InventoryControlAccountSetId;
				case 6:
					return Res.PriceDecimalPlace;
				case 7:
					return Res.ProductNumberMaximumLength;
				case 8:
					return Res.DefaultProductCategoryId;
				case 9:
					return Res.DefaultLocationId;
				case 10:
					return Res.EncodingString;
				case 11:
					return Res.IsKitManagingOn;
				case 12:
					return Res.IsAccountingTransferOn;
				case 13:
					return Res.IsProductCategoryAccountMandatory;
				case 14:
					// The name TransfertType is used as it stands in both the name and the
					// property.
					return Res.TransfertType;
				case 15:
					return Res.IsMultipleCurrencyPricingOn;
				case 16:
					return Res.IsProductItemCreatable;
				case 17:
					return Res.IsProductItemCreationValidated;
				case 18:
					return Res.IsProductItemMandatory;
				case 19:
					return Res.IsSegmentationOn;
				case 20:
					return Res.HasMultipleLocation;
				case 21:
					return Res.DefaultInventoryClosingReportType;
				case 22:
					return Res.IsSerialNumberOn;
				case 23:
					return Res.DefaultCostType;
				case 24:
					return Res.IsTaxIncludedOn;
				case 25:
					return Res.IsFeeManagementOn;
				case 26:
					return Res.IsPromotionsOn;
				case 27:
					return Res.IsStocktakingProductFilterActive;
 				default:
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // Any other record type makes this cast throw.
            var inventorySetup = (InventorySetup)poco;
            // No value is converted to DBNull here, so this code passes a null reference property
            // on as a plain null instead of DBNull.
            rows.Add(new object[] {
				inventorySetup.Id,
				inventorySetup.TimeStamp,
				inventorySetup.HasMultipleProductCategory,
				inventorySetup.IsActive,
				inventorySetup.IsInventoryAccountingOn,
				inventorySetup.InventoryControlAccountSetId,
				inventorySetup.PriceDecimalPlace,
				inventorySetup.ProductNumberMaximumLength,
				inventorySetup.DefaultProductCategoryId,
				inventorySetup.DefaultLocationId,
				inventorySetup.EncodingString,
				inventorySetup.IsKitManagingOn,
				inventorySetup.IsAccountingTransferOn,
				inventorySetup.IsProductCategoryAccountMandatory,
				inventorySetup.TransfertType,
				inventorySetup.IsMultipleCurrencyPricingOn,
				inventorySetup.IsProductItemCreatable,
				inventorySetup.IsProductItemCreationValidated,
				inventorySetup.IsProductItemMandatory,
				inventorySetup.IsSegmentationOn,
				inventorySetup.HasMultipleLocation,
				inventorySetup.DefaultInventoryClosingReportType,
				inventorySetup.IsSerialNumberOn,
				inventorySetup.DefaultCostType,
				inventorySetup.IsTaxIncludedOn,
				inventorySetup.IsFeeManagementOn,
				inventorySetup.IsPromotionsOn,
				inventorySetup.IsStocktakingProductFilterActive
			});
		}
	}
}
