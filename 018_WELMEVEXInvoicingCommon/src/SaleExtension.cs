/*
 * Stores and reads extra per-sale values in the ExtendedColumns dictionary of a Sale under fixed
 * string keys. It also sorts sale lines into sale, comment and empty lines, copies a sale's header
 * into a new Sale, and derives deposit totals and a payment type from receipts. Further helpers
 * build two-digit modification suffixes for invoice numbers and round decimals to currency
 * precision. Each getter returns a default when its key is absent, so it may be called before its
 * setter. IsCommentLine calls IsSaleLine and IsEmptyLine, and IsEmptyLine relies on IsNullOrZero
 * from DecimalExtension.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.CRM.Common.Shared.Extensions;
using WELMEVEX.Invoicing.Common.Shared.Business;
using Unity;
using System;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Inv.Common.Shared;
using WELMEVEX.Invoicing.Common.Shared.Properties;

namespace WELMEVEX.Invoicing.Common
{
    /// <summary>
    /// Most Sale members here keep their values in ExtendedColumns rather than in typed properties,
    /// so each Set/Get pair must use the same key constant.
    /// </summary>
    public static class SaleExtension
    {
        #region Extended columns
        /// <summary>
        /// These strings are dictionary keys; changing one leaves any value already stored under
        /// the old key unreadable by the getters.
        /// </summary>
        private const string SETIntransfertToGLKEY = "TRANSFERTTOGL_KEY";

        private const string SETHaveInvoicedLinesKEY = "ORDER_HAVE_INVOICED_LINES"; 

        private const string SETReversedInvoiceIDKEY = "REVERSEDINVOICE_KEY";

        private const string SETGeneratedOrderNumberKEY = "GENERATED_ORDER_NUMBER";

        private const string SETSuggestedNumberKEY = "SUGGESTED_NUMBER";

        private const string SalePreviousModificationEnabledKEY = "IsModificationEnabled";

        /// <summary>
        /// Unlike the other keys, this one is read and written through ExtendedColumns directly,
        /// without casting it to Dictionary.
        /// </summary>
        private const string SaleStatusKey = "SALE_STATUS";
        #endregion Extended columns

        /// <summary>
        /// Indexer assignment adds the key or overwrites it, so only the last call's value is kept.
        /// </summary>
        public static void SetIsTransfertToGL(this Sale item, bool isTransfertToGL)
        {
            ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETIntransfertToGLKEY] = isTransfertToGL;
        }
        
        public static bool GetIsTransfertToGL(this Sale item)
        {
            // Defaults to false when the key is absent; Convert.ToBoolean also turns a stored null
            // into false.
            bool isTransfertToGL = false;
            if (((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).ContainsKey(SaleExtension.SETIntransfertToGLKEY))
            {
                isTransfertToGL = System.Convert.ToBoolean(((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETIntransfertToGLKEY]);
            }
            return isTransfertToGL;
        }
        
        public static void SetSuggestedNumber(this Sale item, string number)
        {
            // The ContainsKey/Add branch behaves like a plain indexer assignment: the last call
            // wins.
            if (((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).ContainsKey(SaleExtension.SETSuggestedNumberKEY))
            {
                ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETSuggestedNumberKEY] = number;
            }
            else
            {
                ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).Add(SaleExtension.SETSuggestedNumberKEY, number);
            }
        }
        
        public static string GetSuggestedNumber(this Sale item)
        {
            // Null only when the key was never set; Convert.ToString turns a stored null into an
            // empty string instead.
            string number = null;
            if (((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).ContainsKey(SaleExtension.SETSuggestedNumberKEY))
            {
                number = Convert.ToString(((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETSuggestedNumberKEY]);
            }
            return number;
        }

        /// <summary>
        /// A null id is still stored as an entry, so the key then exists but reads back as null.
        /// </summary>
        public static void SetReversedInvoiceID(this Sale item, Guid? ReversedInvoiceID)
        {
            ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETReversedInvoiceIDKEY] = ReversedInvoiceID;
        }

        public static Guid? GetReversedInvoiceID(this Sale item)
        {
            Guid? idDoc = null;
            if (((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).ContainsKey(SaleExtension.SETReversedInvoiceIDKEY))
            {
                // The cast accepts only a stored null or a boxed Guid; a value of any other type
                // throws InvalidCastException.
                idDoc = (Guid?)((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETReversedInvoiceIDKEY];
            }
            return idDoc;
        }

        /// <summary>
        /// For example, a line with a description but no quantities is not a sale line and not
        /// empty, so it counts as a comment line. Shipping and product-fee lines never count as
        /// comment lines.
        /// </summary>
        public static bool IsCommentLine(this SaleLine value)
        {
            return IsSaleLine(value) == false &&
                IsEmptyLine(value) == false
                && value.IsShipping == false
                && value.IsProductFee == false;
        }

        public static bool IsSaleLine(this SaleLine value)
        {
            // Either quantity being non-null and non-zero is enough. For example, QuantityCharged
            // null and QuantityOrdered 3 gives true, while 0 and 0 gives false whatever the price.
            // Shipping lines are always excluded.
            return ((value.QuantityCharged != null
                && value.QuantityCharged != 0)
                || (value.QuantityOrdered != null && value.QuantityOrdered != 0))
                && value.IsShipping == false;
        }

        /// <summary>
        /// Define if an invoice line is a sale line to keep
        /// Criterias : 
        ///     - The line have been inventoried
        ///     - Unless the parameter is set to true, then uninventoried sale lines are kept too. 
        /// </summary>
        public static bool FilterUnInventoriedLine(this SaleLine value, bool acceptUninventoried = true)
        {
            // With the default of true, ProductId is ignored and the result equals IsSaleLine.
            // With false, a sale line whose ProductId is null is dropped.
            return ((acceptUninventoried == true || value.ProductId != null) && value.IsSaleLine());
        }

        public static bool IsEmptyLine(this SaleLine value)
        {
            // True only when every listed field is blank, so a single discount, category or
            // description part makes the line non-empty. Shipping lines are never empty.
            return value.QuantityCharged.IsNullOrZero() &&
                value.QuantityOrdered.IsNullOrZero() &&
                value.PriceBeforeDiscount.IsNullOrZero() &&
                value.ProductId == null &&
                string.IsNullOrEmpty(value.ProductNumber) &&
                string.IsNullOrEmpty(value.Description.Value) &&
                string.IsNullOrEmpty(value.Description_0) &&
                string.IsNullOrEmpty(value.Description_1) &&
                string.IsNullOrEmpty(value.Description_2) &&
                string.IsNullOrEmpty(value.Description_3) &&
                string.IsNullOrEmpty(value.Description_4) &&
                value.DiscountValue.IsNullOrZero() &&
                value.PercentageDiscount.IsNullOrZero() &&
                value.ProductCategoryId == null && 
                value.IsShipping == false;
        }

        /// <summary>
        /// Nullable, so the flag can hold true, false or an explicitly stored null.
        /// </summary>
        public static void SetHaveInvoicedLines(this Sale item, bool? haveInvoicedItems)
        {
            ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETHaveInvoicedLinesKEY] = haveInvoicedItems;
        }

        /// <summary>
        /// The result is null when the flag was never set. It also stays null after
        /// SetHaveInvoicedLines(null), because a stored null is returned as null and is not
        /// passed to Convert.ToBoolean.
        /// </summary>
        public static bool? GetHaveInvoicedLines(this Sale item)
        {
            bool? result = null;
            if (((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).ContainsKey(SaleExtension.SETHaveInvoicedLinesKEY))
            {
                object storedValue = ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETHaveInvoicedLinesKEY];
                result = storedValue == null ? (bool?)null : System.Convert.ToBoolean(storedValue);
            }
            return result;
        }

        public static void SetGeneratedOrderNumber(this Sale item, string orderNumber)
        {
            ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SETGeneratedOrderNumberKEY] = orderNumber;
        }
        
        public static string GetGeneratedOrderNumber(this Sale item)
        {
            string value = null;
            if (((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).ContainsKey(SaleExtension.SETGeneratedOrderNumberKEY))
            {
                // Read through ToString, unlike GetSuggestedNumber, which uses Convert.ToString.
                value = item.ExtendedColumns[SaleExtension.SETGeneratedOrderNumberKEY].ToString();
            }
            return value;
        }

        public static Sale CloneHeaderInfo(this Sale originalSale, IUnityContainer container)
        {
            // Only these header fields are copied; lines, receipts, Number, Type and extended
            // columns are not set on the new sale here.
            Sale sale = new Sale()
            {
                SoldToCustomerId = originalSale.SoldToCustomerId,
                SoldToCustomer = originalSale.SoldToCustomer,
                BillToCustomerId = originalSale.BillToCustomerId,
                Reference = originalSale.Reference,
                Description = originalSale.Description,
                ARAccountingSetupId = originalSale.ARAccountingSetupId,
                ActivityId = originalSale.ActivityId,
                SalesRepId = originalSale.SalesRepId
            };
            // Payment terms and both addresses go through ClonePaymentTermsParam and CloneContact
            // rather than being assigned directly.
            sale.PaymentTermsParam = originalSale.PaymentTermsParam.ClonePaymentTermsParam();
            sale.PaymentTermNumber = originalSale.PaymentTermNumber;
            sale.TerritoryId = originalSale.TerritoryId;
            sale.CarrierId = originalSale.CarrierId;
            sale.CurrencyId = originalSale.CurrencyId;
            sale.IsFromMigration = originalSale.IsFromMigration;
            sale.BillToAddress = originalSale.BillToAddress.CloneContact();
            sale.SendToAddress = originalSale.SendToAddress.CloneContact();
            sale.LanguageId = originalSale.LanguageId;
            sale.LocationId = originalSale.LocationId;
            sale.ExchangeRate = originalSale.ExchangeRate;
            // CopyFrom writes into the new sale's own PaymentTermDescription instead of replacing
            // it, so that property must be non-null on a freshly created Sale.
            sale.PaymentTermDescription.CopyFrom(originalSale.PaymentTermDescription);
            return sale;
        }

        public static decimal CalculateDeposit(this Sale order)
        {
            // SingleOrDefault throws when there is more than one receipt, so only zero or one
            // receipt is supported. For example, DepositReceived 50 plus a receipt of 20 gives 70,
            // and a null deposit with no receipt gives 0.
            SaleReceipt saleReceipt = order.SaleReceipts.SingleOrDefault();
            decimal amount = 0;
            if (saleReceipt != null)
            {
                amount = saleReceipt.Amount;
            }
            return (order.DepositReceived ?? 0) + amount;
        }

        /// <summary>
        /// A non-zero deposit always gives Partial. With no deposit, no receipt with an amount but
        /// no payment mode gives Cash. Otherwise a receipt count other than exactly one gives
        /// Partial, and exactly one gives Receivable. The Cash check must come before the count
        /// check, or a single cash receipt would fall through to Receivable.
        /// </summary>
        public static PaymentType GetPaymentType(this Sale item,decimal depositAmount)
        {
            if (depositAmount != 0)
            {
                return PaymentType.Partial;
            }
            else
            {
                // For example, a single receipt that has a PaymentModeId matches nothing here and
                // gives Cash. A single receipt with no payment mode and an amount of 100 goes on
                // to the count check and gives Receivable.
                if (!item.SaleReceipts.Any(c => c.PaymentModeId == null && c.Amount != 0))
                {
                    return PaymentType.Cash;
                }

                // This covers several receipts.
                if(item.SaleReceipts.Count != 1)
                {
                    return PaymentType.Partial;
                }
            }
            return PaymentType.Receivable;
        }

        public static void SetIsModificationEnabled(this Sale item, bool value)
        {
            ((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SalePreviousModificationEnabledKEY] = value;
        }

        public static bool GetIsModificationEnabled(this Sale item)
        {
            bool result = false;
            if (((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns)).ContainsKey(SaleExtension.SalePreviousModificationEnabledKEY))
            {
                result = Convert.ToBoolean(((System.Collections.Generic.Dictionary<string, object>)(item.ExtendedColumns))[SaleExtension.SalePreviousModificationEnabledKEY]);
            }
            return result;
        }


        public static string GetNextModificationNumber(this Sale item)
        {
            // Any Type other than "100_INVOICE" throws before the number is parsed. The call below
            // leaves skipReverseTransaction false, so the step is 1.
            if (item.Type != "100_INVOICE")
            {
                throw new Exception("GetNextModificationNumber() is only for Invoice.");
            }
            return GetNextModificationNumber(item.Number);
        }


        /// <summary>
        /// For example, "INV1000" gives "INV1000-01" (or "-02" when skipping), and "INV1000-03"
        /// gives "INV1000-04" (or "-05" when skipping). A null saleNumber fails at Split.
        /// </summary>
        public static string GetNextModificationNumber(string saleNumber, bool skipReverseTransaction = false)
        {
            var split = saleNumber.Split('-');
            // currentCounter is the suffix used when the number has none yet; nextCounter is the
            // step added to an existing suffix.
            int currentCounter = skipReverseTransaction ? 2 : 1;
            int nextCounter = skipReverseTransaction ? 2 : 1;

            string result = saleNumber;

            // Only split[0] and split[1] are used. A second segment that is not numeric makes
            // Convert.ToInt32 throw FormatException.
            if (split.Length > 1)
            {
                result = split[0];
                currentCounter = Convert.ToInt32(split[1]) + nextCounter;
                // 99 is the largest two-digit suffix, so "-99" plus 1 gives 100 and throws.
                if (currentCounter > 99)
                {
                    throw new Exception(Resources.A0447M005_MaxModificationCounterIsReach);
                }
            }

            // {1:00} pads to two digits, so 4 becomes "04".
            return string.Format("{0}-{1:00}", result, currentCounter);
        }

        public static string GetSaleStatus(this Sale item)
        {
            // "100_NONE" is returned when no status was ever set.
            string saleStatus = "100_NONE";
            if (item.ExtendedColumns.ContainsKey(SaleStatusKey))
            {
                saleStatus = Convert.ToString(item.ExtendedColumns[SaleStatusKey]);
            }
            return saleStatus;
        }


        public static void SetSaleStatus(this Sale item, string value)
        {
            item.ExtendedColumns[SaleStatusKey] = value;
        }
    }

    public class SaleDepositInfoForRefund
    {
        public Guid PaymentModeid { get; set; }

        public decimal Amount { get; set; }

        public decimal BaseCurrencyAmount { get; set; }

        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Under DataContract serialization, only properties marked DataMember take part.
    /// </summary>
    [DataContract]
    public class SaleRecordInfo
    {
        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }
        
        [DataMember]
        public DateTime UpdatedOn { get; set; }

        [DataMember]
        public Guid? OriginalSaleId { get; set; }

        [DataMember]
        public Guid? SaleId { get; set; }

        [DataMember]
        public Guid? LastSaleId { get; set; }
    }

    [DataContract]
    [KnownType(typeof(SaleTransacLineType))]
    public class SaleTransacLineInfo
    {
        [DataMember]
        public SaleTransacLineType Type { get; set; }

        [DataMember]
        public Guid? AccountId { get; set; }

        [DataMember]
        public Guid? LineId { get; set; }

        [DataMember]
        public Guid ActivityId { get; set; }
    }

    public class YearAndSaleScenario
    {
        public string Description { get; set; }

        public Guid? ModelGuid { get; set; }

        public ModelType Type { get; set; }

        public string TypeDescription { get; set; }

        public override string ToString()
        {
            // Gives the guid's text, or an empty string when ModelGuid is null.
            return ModelGuid.ToString();
        }
    }

    public static class DecimalExtension
    {
        /// <summary>
        /// The default number of decimal places, used by the overloads that take no precision.
        /// </summary>
        const int DECIMAL_NUMBER_NB = 2;

        /// <summary>
        /// The Currency overloads round to currency.NumberOfDigits. The nullable overloads treat
        /// null as 0, so rounding null returns 0.
        /// </summary>
        public static decimal RoundCurrency(this decimal value, Currency currency)
        {
            return value.RoundCurrency(currency.NumberOfDigits);
        }
        public static decimal RoundCurrency(this decimal? value, Currency currency)
        {
            return value.GetValueOrDefault().RoundCurrency(currency);
        }
        public static decimal RoundCurrency(this decimal value, int decimals)
        {
            // AwayFromZero turns 2.345 into 2.35 and -2.345 into -2.35, where Math.Round's default
            // to-even mode would give 2.34.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
        public static decimal RoundCurrency(this decimal? value, int decimals)
        {
            return value.GetValueOrDefault().RoundCurrency(decimals);
        }
        public static decimal RoundCurrency(this decimal? value)
        {
            return value.GetValueOrDefault().RoundCurrency();
        }
        public static decimal RoundCurrency(this decimal value)
        {
            return value.RoundCurrency(DECIMAL_NUMBER_NB);
        }
        public static decimal RoundCurrency(this decimal? value, string priceDecimalPlace)
        {
            return value.GetValueOrDefault().RoundCurrency(priceDecimalPlace);
        }

        public static decimal RoundCurrency(this decimal value, string priceDecimalPlace)
        {
            int? decimals;
            // For example, "030_TWO" applied to 1.005 gives 1.01. Any other code, including null,
            // falls to default and returns the value unrounded.
            switch (priceDecimalPlace)
            {
                case "010_ZERO":
                    decimals = 0;
                    break;
                case "020_ONE":
                    decimals = 1;
                    break;
                case "030_TWO":
                    decimals = 2;
                    break;
                case "040_THREE":
                    decimals = 3;
                    break;
                case "050_FOUR":
                    decimals = 4;
                    break;
                default:
                    decimals = null;
                    break;
            }

            if (decimals == null)
            {
                return value;
            }

            return value.RoundCurrency(decimals.Value);
        }
        public static decimal ToDecimal(this decimal? value)
        {
            // Same result as GetValueOrDefault: null becomes 0.
            if (value == null)
            {
                return 0;
            }
            return value.GetValueOrDefault();
        }
        public static bool IsNullOrZero(this decimal? value)
        {
            // True for null and for 0, including zero written with a scale such as 0.00.
            return value == null ? true : value == 0 ? true : false;
        }
        public static decimal? Negate(this decimal? amount)
        {
            // Null stays null instead of becoming 0; for example, 5 becomes -5.
            return amount.HasValue ? amount.GetValueOrDefault().Negate() : (decimal?)null;
        }

        public static decimal Negate(this decimal amount)
        {
            return Decimal.Negate(amount);
        }
    }
}
