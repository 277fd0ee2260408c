/*
 * Flattens InventorySetup objects into 28-value rows of settings, flags and default ids, and
 * appends them to the rows list inherited from BaseDataReader. FieldCount reports the row width,
 * and GetName returns the column name for each position. Every ordinal from 0 to 27 in GetName
 * lines up with the element at the same index in AddPoco. Inserting or removing a member in only
 * one place shifts every later column.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class InventorySetupDataReader : BaseDataReader, IBAFDataReader
	{
		public InventorySetupDataReader()
		{}

        public int FieldCount
        {
            // This 28 must equal both the number of cases in GetName (0 to 27) and the length of
            // the array built in AddPoco.
            get { return 28; }
        }

		/// <summary>
		/// Example: GetName(14) returns ColumnName.TransfertType, and AddPoco places
		/// inventorySetup.TransfertType at index 14 of the row.
		/// </summary>
		public string GetName(int i)
		{
			switch (i)
			{
				case 0:
					return ColumnName.Id;
				case 1:
					return ColumnName.TimeStamp;
				case 2:
					return ColumnName.HasMultipleProductCategory;
				case 3:
					return ColumnName.IsActive;
				case 4:
					return ColumnName.IsInventoryAccountingOn;
				case 5:
					return ColumnName.InventoryControlAccountSetId;
				case 6:
					return ColumnName.PriceDecimalPlace;
				case 7:
					return ColumnName.ProductNumberMaximumLength;
				case 8:
					return ColumnName.DefaultProductCategoryId;
				case 9:
					return ColumnName.DefaultLocationId;
				case 10:
					return ColumnName.EncodingString;
				case 11:
					return ColumnName.IsKitManagingOn;
				case 12:
					return ColumnName.IsAccountingTransferOn;
				case 13:
					return ColumnName.IsProductCategoryAccountMandatory;
				case 14:
					return ColumnName.TransfertType;
				case 15:
					return ColumnName.IsMultipleCurrencyPricingOn;
				case 16:
					return ColumnName.IsProductItemCreatable;
				case 17:
					return ColumnName.IsProductItemCreationValidated;
				case 18:
					return ColumnName.IsProductItemMandatory;
				case 19:
					return ColumnName.IsSegmentationOn;
				case 20:
					return ColumnName.HasMultipleLocation;
				case 21:
					return ColumnName.DefaultInventoryClosingReportType;
				case 22:
					return ColumnName.IsSerialNumberOn;
				case 23:
					return ColumnName.DefaultCostType;
				case 24:
					return ColumnName.IsTaxIncludedOn;
				case 25:
					return ColumnName.IsFeeManagementOn;
				case 26:
					return ColumnName.IsPromotionsOn;
				case 27:
					return ColumnName.IsStocktakingProductFilterActive;
 				default:
					// Ordinals outside 0 to 27 yield an empty name.
					return string.Empty;
			}
		}

		public void AddPoco(IPoco poco)
		{
            // A POCO that is not an InventorySetup throws InvalidCastException before anything is
            // appended.
            var inventorySetup = (InventorySetup)poco;
            // No member is converted to DBNull.Value here; each of the 28 values is stored as the
            // POCO returns it.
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
