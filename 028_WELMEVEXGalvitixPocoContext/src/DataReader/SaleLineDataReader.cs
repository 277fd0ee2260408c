/*
 * Exposes SaleLine objects as a tabular source indexed by column ordinal. AddPoco flattens each
 * SaleLine into one object[] row and appends it to the inherited rows list, while FieldCount and
 * GetName describe the 90 columns of that row. All three members depend on one shared ordering:
 * the column GetName calls i must be the i-th element AddPoco writes, and FieldCount must equal
 * both the number of names and the array length. Nullable properties are boxed and replaced by
 * DBNull.Value when empty, the database-null marker ADO.NET consumers expect; the other properties
 * are stored as read.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// AddPoco accepts only SaleLine instances, so every row this reader holds has the SaleLine
    /// layout described by GetName.
    /// </summary>
    public class SaleLineDataReader : BaseDataReader, IBAFDataReader
    {


        /// <summary>
        /// Must equal the number of GetName cases (0 through 89) and the element count of the array
        /// built in AddPoco, so adding a column means changing all three together. Otherwise a
        /// counted column gets an empty name, or a row holds a value that has no counted ordinal.
        /// </summary>
        public override int FieldCount => 90 ;

        /// <summary>
        /// Maps a column ordinal to its name through a fixed switch. For example, GetName(17)
        /// returns "ProductNumber", and the value for that column is the 18th element AddPoco
        /// writes. Only the ordinal binds a name to a value, so the names here must follow the
        /// element order in AddPoco.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                // AddPoco writes Id, TimeStamp, SaleId and Sequence (ordinals 0 to 3) without the
                // DBNull fallback, so if their types allow null, a null is stored as a plain null
                // reference rather than DBNull.Value.
                case 0:
                    return "Id";

                case 1:
                    return "TimeStamp";

                case 2:
                    return "SaleId";

                case 3:
                    return "Sequence";

                // From here on, most columns use (object)value ?? DBNull.Value. Casting an empty
                // nullable to object boxes it as null, and the coalesce then replaces that null,
                // so a BaseCurrencySubTotal with no value is stored as DBNull.Value while 12.5 is
                // stored as a boxed 12.5.
                case 4:
                    return "BaseCurrencySubTotal";

                case 5:
                    return "BaseCurrencyTotal";

                // Description_0 to Description_4 take five consecutive ordinals (6 to 10), and the
                // suffix is part of the column name. Each column gets its own DBNull fallback, so
                // any subset of them can be empty.
                case 6:
                    return "Description_0";

                case 7:
                    return "Description_1";

                case 8:
                    return "Description_2";

                case 9:
                    return "Description_3";

                case 10:
                    return "Description_4";

                // IsPriceTaxIncluded, IsShipping and IsPrintable are copied directly with no
                // DBNull fallback, unlike the columns around them.
                case 11:
                    return "IsPriceTaxIncluded";

                case 12:
                    return "IsShipping";

                case 13:
                    return "IsPrintable";

                case 14:
                    return "PercentageDiscount";

                case 15:
                    return "Price";

                case 16:
                    return "PriceBeforeDiscount";

                case 17:
                    return "ProductNumber";

                case 18:
                    return "QuantityCharged";

                case 19:
                    return "QuantityOrdered";

                case 20:
                    return "SubTotal";

                case 21:
                    return "Total";

                // TreeLevel is stored directly, while its neighbours Total and SalesRepId get the
                // DBNull fallback.
                case 22:
                    return "TreeLevel";

                case 23:
                    return "SalesRepId";

                case 24:
                    return "ProductId";

                case 25:
                    return "OrderLineId";

                case 26:
                    return "BillToAddressId";

                case 27:
                    return "ProductCategoryId";

                // ActivityId is the only Id-suffixed column among ordinals 23 to 28 that AddPoco
                // copies without the DBNull fallback.
                case 28:
                    return "ActivityId";

                case 29:
                    return "DiscountType";

                case 30:
                    return "DiscountValue";

                // IsArchived, IsReversal (34), IsQuantity (35) and PriceDecimalPlace (40) are also
                // stored as read, with no substitution.
                case 31:
                    return "IsArchived";

                case 32:
                    return "OriginalPrice";

                case 33:
                    return "TaxEffectiveRate";

                case 34:
                    return "IsReversal";

                case 35:
                    return "IsQuantity";

                case 36:
                    return "LineSource";

                case 37:
                    return "EffectiveRate";

                case 38:
                    return "LocationId";

                case 39:
                    return "ProductOtherQuantityId";

                case 40:
                    return "PriceDecimalPlace";

                case 41:
                    return "UnitId";

                case 42:
                    return "CustomMemo";

                case 43:
                    return "QuantityShipped";

                case 44:
                    return "QuantityBO";

                case 45:
                    return "ReturnReasonId";

                case 46:
                    return "PriceChangeReasonId";

                // ProductMemo_0 to ProductMemo_4 (ordinals 47 to 51) follow the same pattern as
                // the Description_ group: five suffixed columns, each with its own DBNull
                // fallback.
                case 47:
                    return "ProductMemo_0";

                case 48:
                    return "ProductMemo_1";

                case 49:
                    return "ProductMemo_2";

                case 50:
                    return "ProductMemo_3";

                case 51:
                    return "ProductMemo_4";

                // IsSpecialPrice and the three flags at 54 to 56 are stored directly, while
                // DeliveryCodeId at 53, between them, gets the fallback.
                case 52:
                    return "IsSpecialPrice";

                case 53:
                    return "DeliveryCodeId";

                case 54:
                    return "IsProductFee";

                case 55:
                    return "IsFrozenPrice";

                case 56:
                    return "IsProductFeeFixed";

                case 57:
                    return "OriginalRetailPrice";

                case 58:
                    return "ItemId";

                // Item1 through Item3 each take a Value and Description pair on alternating
                // ordinals 59 to 64. For example, Item2Description sits at 62, not 64.
                case 59:
                    return "Item1Value";

                case 60:
                    return "Item1Description";

                case 61:
                    return "Item2Value";

                case 62:
                    return "Item2Description";

                case 63:
                    return "Item3Value";

                case 64:
                    return "Item3Description";

                case 65:
                    return "LegacySequence";

                case 66:
                    return "IsQtyBOToPurchase";

                case 67:
                    return "SupplierId";

                case 68:
                    return "IsBOAllowed";

                case 69:
                    return "IsPOSentToLegacy";

                case 70:
                    return "PONumber";

                case 71:
                    return "PORequiredDate";

                case 72:
                    return "LegacyAccountNumber";

                // AddPoco reads this column's value from the property LegacyAccountNumber_, whose
                // name differs from the column name. Binding is by position only, so just the
                // ordinal has to line up.
                case 73:
                    return "IsSaleDistribution";

                case 74:
                    return "IsReturnFee";

                case 75:
                    return "IsReturnFeeFixed";

                case 76:
                    return "ReturnFeePercentage";

                case 77:
                    return "PurchasePrice";

                case 78:
                    return "ProductCost";

                case 79:
                    return "FeeId";

                case 80:
                    return "LoyaltyCardNumber";

                case 81:
                    return "LoyaltyAuthorizationNumber";

                case 82:
                    return "LoyaltyId";

                case 83:
                    return "LoyaltyOriginalInvoice";

                // IsPrintSerialNumber and IsAlreadyInvoiced are stored without the DBNull
                // fallback.
                case 84:
                    return "IsPrintSerialNumber";

                case 85:
                    return "IsAlreadyInvoiced";

                case 86:
                    return "BarCode";

                case 87:
                    return "Position";

                case 88:
                    return "UnitCode";
                // ProductType is ordinal 89, which is FieldCount - 1 and the last element of the
                // AddPoco array.
                case 89:
                    return "ProductType";
                // Any ordinal outside 0 to 89, negative ones included, yields an empty string
                // rather than an exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Appends one row per call, with no duplicate check, so adding the same SaleLine twice
        /// produces two identical rows in call order.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException when poco is not a SaleLine. A null poco passes the cast
            // and then fails with NullReferenceException at the first property read.
            var x = (SaleLine)poco;
            // The array literal fixes the column order: its element at index i must be the value
            // for GetName(i), and it must hold exactly FieldCount elements.
            rows.Add(new object[]
                                    {
                                         x.Id,
                                         x.TimeStamp,
                                         x.SaleId,
                                         x.Sequence,
                                         (object)x.BaseCurrencySubTotal ?? DBNull.Value,
                                         (object)x.BaseCurrencyTotal ?? DBNull.Value,
                                         (object)x.Description_0 ?? DBNull.Value,
                                         (object)x.Description_1 ?? DBNull.Value,
                                         (object)x.Description_2 ?? DBNull.Value,
                                         (object)x.Description_3 ?? DBNull.Value,
                                         (object)x.Description_4 ?? DBNull.Value,
                                         x.IsPriceTaxIncluded,
                                         x.IsShipping,
                                         x.IsPrintable,
                                         (object)x.PercentageDiscount ?? DBNull.Value,
                                         (object)x.Price ?? DBNull.Value,
                                         (object)x.PriceBeforeDiscount ?? DBNull.Value,
                                         (object)x.ProductNumber ?? DBNull.Value,
                                         (object)x.QuantityCharged ?? DBNull.Value,
                                         (object)x.QuantityOrdered ?? DBNull.Value,
                                         (object)x.SubTotal ?? DBNull.Value,
                                         (object)x.Total ?? DBNull.Value,
                                         x.TreeLevel,
                                         (object)x.SalesRepId ?? DBNull.Value,
                                         (object)x.ProductId ?? DBNull.Value,
                                         (object)x.OrderLineId ?? DBNull.Value,
                                         (object)x.BillToAddressId ?? DBNull.Value,
                                         (object)x.ProductCategoryId ?? DBNull.Value,
                                         x.ActivityId,
                                         (object)x.DiscountType ?? DBNull.Value,
                                         (object)x.DiscountValue ?? DBNull.Value,
                                         x.IsArchived,
                                         (object)x.OriginalPrice ?? DBNull.Value,
                                         (object)x.TaxEffectiveRate ?? DBNull.Value,
                                         x.IsReversal,
                                         x.IsQuantity,
                                         (object)x.LineSource ?? DBNull.Value,
                                         (object)x.EffectiveRate ?? DBNull.Value,
                                         (object)x.LocationId ?? DBNull.Value,
                                         (object)x.ProductOtherQuantityId ?? DBNull.Value,
                                         x.PriceDecimalPlace,
                                         (object)x.UnitId ?? DBNull.Value,
                                         (object)x.CustomMemo ?? DBNull.Value,
                                         (object)x.QuantityShipped ?? DBNull.Value,
                                         (object)x.QuantityBO ?? DBNull.Value,
                                         (object)x.ReturnReasonId ?? DBNull.Value,
                                         (object)x.PriceChangeReasonId ?? DBNull.Value,
                                         (object)x.ProductMemo_0 ?? DBNull.Value,
                                         (object)x.ProductMemo_1 ?? DBNull.Value,
                                         (object)x.ProductMemo_2 ?? DBNull.Value,
                                         (object)x.ProductMemo_3 ?? DBNull.Value,
                                         (object)x.ProductMemo_4 ?? DBNull.Value,
                                         x.IsSpecialPrice,
                                         (object)x.DeliveryCodeId ?? DBNull.Value,
                                         x.IsProductFee,
                                         x.IsFrozenPrice,
                                         x.IsProductFeeFixed,
                                        (object)x.OriginalRetailPrice ?? DBNull.Value,
                                        (object)x.ItemId ?? DBNull.Value,
                                        (object)x.Item1Value ?? DBNull.Value,
                                        (object)x.Item1Description ?? DBNull.Value,
                                        (object)x.Item2Value ?? DBNull.Value,
                                        (object)x.Item2Description?? DBNull.Value,
                                        (object)x.Item3Value ?? DBNull.Value,
                                        (object)x.Item3Description ?? DBNull.Value,
                                        (object)x.LegacySequence ?? DBNull.Value,
                                        x.IsQtyBOToPurchase,
                                        (object)x.SupplierId ?? DBNull.Value,
                                        x.IsBOAllowed,
                                        x.IsPOSentToLegacy,
                                        (object)x.PONumber ?? DBNull.Value,
                                        (object)x.PORequiredDate??DBNull.Value,
                                        (object)x.LegacyAccountNumber_?? DBNull.Value,
                                        x.IsSaleDistribution,
                                        x.IsReturnFee,
                                        x.IsReturnFeeFixed,
                                        (object)x.ReturnFeePercentage??DBNull.Value,
                                        (object)x.PurchasePrice??DBNull.Value,
                                        (object)x.ProductCost??DBNull.Value,
                                        (object)x.FeeId??DBNull.Value,
                                        (object)x.LoyaltyCardNumber??DBNull.Value,
                                        (object)x.LoyaltyAuthorizationNumber??DBNull.Value,
                                        (object)x.LoyaltyId??DBNull.Value,
                                        (object)x.LoyaltyOriginalInvoice??DBNull.Value,
                                        x.IsPrintSerialNumber,
                                        x.IsAlreadyInvoiced,
                                        (object)x.BarCode??DBNull.Value,
                                        (object)x.Position??DBNull.Value,
                                        (object)x.UnitCode??DBNull.Value,
                                        (object)x.ProductType??DBNull.Value

                                    }
                );
        }
    }
}
