/*
 * Turns ARAccountingSetup objects into 20-value positional rows. AddPoco casts each IPoco and
 * appends an array to the inherited rows. FieldCount and GetName describe those rows. GetName(i)
 * names element i, so the count, the switch and the array order have to change together.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARAccountingSetupDataReader : BaseDataReader, IBAFDataReader
    {

        public ARAccountingSetupDataReader() : base() { }

        public int FieldCount
        {
            // Must equal the twenty names in GetName (0 to 19) and the twenty values stored by
            // AddPoco.
            get { return 20; }
        }


        public string GetName(int i)
        {
            // The five description texts take indexes 3 to 7. The id and pricing members follow
            // from 9 onward, in the same order as the array in AddPoco.
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "Number";
                case 3:
                    return "Description_0";
                case 4:
                    return "Description_1";
                case 5:
                    return "Description_2";
                case 6:
                    return "Description_3";
                case 7:
                    return "Description_4";
                case 8:
                    return "IsActive";
                case 9:
                    return "TaxGroupId";
                case 10:
                    return "CurrencyId";
                case 11:
                    return "DefaultPaymentModeId";
                case 12:
                    return "InterestChargeMinimumAmount";
                case 13:
                    return "IsSaleNumberUsedInInvoices";
                case 14:
                    return "IsWarningOnSaleNumberChanges";
                case 15:
                    return "SaleNumber";
                case 16:
                    return "IsTransportNavigationEnabled";
                case 17:
                    return "ShippingExceptionTaxId";
                case 18:
                    return "PriceListId";
                case 19:
                    return "PricingCost";
            
                default:
                    // Indexes outside 0 to 19 give an empty string rather than an exception.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // A poco of another type throws InvalidCastException. A null poco fails when Id is
            // read.
            ARAccountingSetup poco_ = (ARAccountingSetup)poco;
            // Nine members become DBNull.Value when null: Description_0 to Description_4 at
            // positions 3 to 7, TaxGroupId at 9, and ShippingExceptionTaxId, PriceListId and
            // PricingCost at 17 to 19. For example, a setup with no price list stores DBNull.Value
            // at position 18, which GetName(18) names "PriceListId". CurrencyId and
            // DefaultPaymentModeId are stored as read.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.Number,
                poco_.Description_0 ?? (object)DBNull.Value,
                poco_.Description_1 ?? (object)DBNull.Value,
                poco_.Description_2 ?? (object)DBNull.Value,
                poco_.Description_3 ?? (object)DBNull.Value,
                poco_.Description_4 ?? (object)DBNull.Value,
                poco_.IsActive,
                poco_.TaxGroupId ?? (object)DBNull.Value,
                poco_.CurrencyId,
                poco_.DefaultPaymentModeId,
                poco_.InterestChargeMinimumAmount,
                poco_.IsSaleNumberUsedInInvoices,
                poco_.IsWarningOnSaleNumberChanges,
                poco_.SaleNumber,
                poco_.IsTransportNavigationEnabled,
                poco_.ShippingExceptionTaxId ?? (object)DBNull.Value,
                poco_.PriceListId ?? (object)DBNull.Value,
                poco_.PricingCost ?? (object)DBNull.Value
            });
        }

    }
}
