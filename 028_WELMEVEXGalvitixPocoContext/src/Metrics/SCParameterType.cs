/*
 * Holds the keys of the SC parameters as string constants on a SysEnumBase subclass that passes
 * itself as type argument. Each value is a three-digit prefix, rising in declaration order from
 * 000_NONE to 840, followed by an upper-case name with underscores. The constants are only key
 * strings: no value, type or default for any parameter is held here.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SCParameterType : SysEnumBase<SCParameterType> 
	{
		public const string None = "000_NONE";
		/// <summary>
		/// CompanyCode, PriceMandatory and CreditAutorisationCodeNeeded open the list at 010 to
		/// 030, ahead of the customer number keys.
		/// </summary>
		public const string CompanyCode = "010_COMPANY_CODE";
		public const string PriceMandatory = "020_PRICE_MANDATORY";
		public const string CreditAutorisationCodeNeeded = "030_CREDIT_AUTORISATION_CODE_NEEDED";
		/// <summary>
		/// The customer number keys sit at 040, 050 and 060 as padded flag, length and padding
		/// character; the invoice and order number keys at 570 to 600 have a length and padding
		/// character but no padded flag.
		/// </summary>
		public const string CustomerNumberPadded = "040_CUSTOMER_NUMBER_PADDED";
		public const string CustomerNumberLength = "050_CUSTOMER_NUMBER_LENGHT";
		public const string CustomerNumberPaddingCharacter = "060_CUSTOMER_NUMBER_PADDING_CHARACTER";
		/// <summary>
		/// Keys 070 to 110 are colour keys except 090_QUANTITY_AVAILABLE_WARNING, placed between
		/// PriceBelowCostColor and QuantityAvailableColor.
		/// </summary>
		public const string PriceChangeColor = "070_PRICE_CHANGE_COLOR";
		public const string PriceBelowCostColor = "080_PRICE_BELOW_COST_COLOR";
		public const string QuantityAvailableWarning = "090_QUANTITY_AVAILABLE_WARNING";
		public const string QuantityAvailableColor = "100_QUANTITY_AVAILABLE_COLOR";
		public const string SpecialPriceColor = "110_SPECIAL_PRICE_COLOR";
		/// <summary>
		/// DepositPercentage at 120 and DepositCode at 790 are separate keys, far apart in the
		/// list.
		/// </summary>
		public const string DepositPercentage = "120_DEPOSIT_PERCENTAGE";
		/// <summary>
		/// CustomerMandatorySpecialOrder and CustomerMandatoryQuotation form a pair at 130 and 140;
		/// CancelReasonMandatoryQuotation at 280 is a further quotation key.
		/// </summary>
		public const string CustomerMandatorySpecialOrder = "130_CUSTOMER_MANDATORY_SPECIAL_ORDER";
		public const string CustomerMandatoryQuotation = "140_CUSTOMER_MANDATORY_QUOTATION";
		public const string ClassMaximumDepth = "150_CLASS_MAXIMUM_DEPTH";
		public const string BOAffectQuantity = "160_BO_AFFECT_QUANTITY";
		public const string SPENumberAuto = "170_SPE_NUMBER_AUTO";
		/// <summary>
		/// Keys 180 to 230 pair a background and a text colour for Consult, InProgress and Recall,
		/// background first in each pair.
		/// </summary>
		public const string ConsultBackgroundColor = "180_CONSULT_BACKGROUND_COLOR";
		public const string ConsultTextColor = "190_CONSULT_TEXT_COLOR";
		public const string InProgressBackgroundColor = "200_IN_PROGRESS_BACKGROUND_COLOR";
		public const string InProgressTextColor = "210_IN_PROGRESS_TEXT_COLOR";
		public const string RecallBackgroundColor = "220_RECALL_BACKGROUND_COLOR";
		public const string RecallTextColor = "230_RECALL_TEXT_COLOR";
		public const string PartialOrderAllowed = "240_PARTIAL_ORDER_ALLOWED";
		public const string ShippedQuantityAuto = "250_SHIPPED_QUANTITY_AUTO";
		public const string DaysForFollowup = "260_DAYS_FOR_FOLLOWUP";
		public const string DaysForExpiration = "270_DAYS_FOR_EXPIRATION";
		public const string CancelReasonMandatoryQuotation = "280_CANCEL_REASON_MANDATORY_QUOTATION";
		/// <summary>
		/// SendOrderToLegacy at 290 is followed by 310, so no constant here takes prefix 300.
		/// </summary>
		public const string SendOrderToLegacy = "290_SEND_ORDER_TO_LEGACY";
		public const string ConfirmSummaryDetailedBid = "310_CONFIRM_SUMMARY_DETAILED_BID";
		public const string PriceListDefaultDescription = "320_PRICE_LIST_DEFAULT_DESCRIPTION";
		/// <summary>
		/// The message footers run 330, 340, 360 and 370 for order, special order, bid and invoice,
		/// with 350 left unused between them.
		/// </summary>
		public const string OrderMessageFooter = "330_ORDER_MESSAGE_FOOTER";
		public const string SpecialOrderMessageFooter = "340_SPECIAL_ORDER_MESSAGE_FOOTER";
		public const string BidMessageFooter = "360_BID_MESSAGE_FOOTER";
		public const string InvoiceMessageFooter = "370_INVOICE_MESSAGE_FOOTER";
		public const string TermMessage = "380_TERM_MESSAGE";
		public const string OnHoldAllowed = "390_ON_HOLD_ALLOWED";
		/// <summary>
		/// SPE defaults at 400 to 450 cover four category levels, a status and a unit, followed by
		/// the two SPE autofill keys at 460 and 470.
		/// </summary>
		public const string SPEDefaultCategoryLevel1 = "400_SPE_DEFAULT_CATEGORY_LEVEL_1";
		public const string SPEDefaultCategoryLevel2 = "410_SPE_DEFAULT_CATEGORY_LEVEL_2";
		public const string SPEDefaultCategoryLevel3 = "420_SPE_DEFAULT_CATEGORY_LEVEL_3";
		public const string SPEDefaultCategoryLevel4 = "430_SPE_DEFAULT_CATEGORY_LEVEL_4";
		public const string SPEDefaultStatus = "440_SPE_DEFAULT_STATUS";
		public const string SPEDefaultUnit = "450_SPE_DEFAULT_UNIT";
		public const string SPEAutofillDescription = "460_SPE_AUTO_FILL_DESCRIPTION";
		public const string SPEAutofillSortKey = "470_SPE_AUTO_FILL_SORT_KEY";
		public const string DepartmentDescriptionEditable = "480_DEPARTMENT_DESCRIPTION_EDITABLE";
		public const string CopyText = "490_COPY_TEXT";
		public const string PrintZeroQuantityItems = "500_PRINT_ZERO_QUANTITY_ITEMS";
		public const string PackagePrintFormat = "510_PACKAGE_PRINT_FORMAT";
		public const string ShowSpecialPriceDetail = "520_SHOW_SPECIAL_PRICE_DETAIL";
		public const string TenderChargeLegacyCode = "530_TENDER_CHARGE_LEGACY_CODE";
		public const string PriceListDateSelection = "540_PRICE_LIST_DATE_SELECTION";
		public const string InvoiceMandatoryForReturn = "550_INVOICE_MANDATORY_FOR_RETURN";
		public const string AskLocationForProductReturn = "560_ASK_LOCATION_FOR_PRODUCT_RETURN";
		/// <summary>
		/// Invoice and order numbering keys alternate, invoice first: lengths at 570 and 580,
		/// padding characters at 590 and 600.
		/// </summary>
		public const string LengthInvoiceNumber = "570_LENGTH_INVOICE_NUMBER";
		public const string LengthOrderNumber = "580_LENGTH_ORDER_NUMBER";
		public const string InvoicePaddingChar = "590_INVOICE_PADDING_CHAR";
		public const string OrderPaddingChar = "600_ORDER_PADDING_CHAR";
		public const string MandatoryDeliveryCharge = "610_MANDATORY_DELIVERY_CHARGE";
		/// <summary>
		/// PrintLabelCopy1 to PrintLabelCopy5 are five separate keys, 620 to 660, one for each copy
		/// number.
		/// </summary>
		public const string PrintLabelCopy1 = "620_PRINT_LABEL_COPY1";
		public const string PrintLabelCopy2 = "630_PRINT_LABEL_COPY2";
		public const string PrintLabelCopy3 = "640_PRINT_LABEL_COPY3";
		public const string PrintLabelCopy4 = "650_PRINT_LABEL_COPY4";
		public const string PrintLabelCopy5 = "660_PRINT_LABEL_COPY5";
		public const string ConsiderMasterCustomerForPriceList = "670_CONSIDER_MASTER_CUSTOMER_FOR_PRICE_LIST";
		public const string GlobalDiscountExcludeService = "680_GLOBAL_DISCOUNT_EXCLUDE_SERVICE";
		public const string DiscountEvaluationMethod = "690_DISCOUNT_EVALUATION_METHOD";
		/// <summary>
		/// Decimal-count keys at 700 to 720 run percentage, unit price, quantity; the integer-count
		/// keys at 730 to 750 run quantity, total, unit price, so the two sets do not line up by
		/// subject.
		/// </summary>
		public const string NumberOfDecimalForPercentage = "700_NUMBER_OF_DECIMAL_FOR_PERCENTAGE";
		public const string NumberOfDecimalForUnitPrice = "710_NUMBER_OF_DECIMAL_FOR_UNIT_PRICE";
		public const string NumberOfDecimalForQuantity = "720_NUMBER_OF_DECIMAL_FOR_QUANTITY";
		public const string NumberOfIntegerForQuantity = "730_NUMBER_OF_INTEGER_FOR_QUANTITY";
		public const string NumberOfIntegerForTotal = "740_NUMBER_OF_INTEGER_FOR_TOTAL";
		public const string NumberOfIntegerForUnitPrice = "750_NUMBER_OF_INTEGER_FOR_UNIT_PRICE";
		public const string NbMonthToEvaluateLowestPrice = "760_NUMBER_OF_MONTH_TO_EVALUATE_LOWEST_PRICE";
		public const string TakeLowestPriceWithoutInvoice = "770_TAKE_LOWEST_PRICED_WITHOUT_INVOICE";
		public const string PriceSelection = "780_PRICE_SELECTION";
		public const string DepositCode = "790_DEPOSIT_CODE";
		public const string TransactionTaxGroupEvaluationIsCustomer = "800_TRANSACTION_TAX_GROUP_EVALUATION_IS_CUSTOMER";
		/// <summary>
		/// The loyalty program keys follow each other at 810 and 820, the enabled flag first and
		/// the title second.
		/// </summary>
		public const string LoyaltyProgramEnabled = "810_LOYALTY_PROGRAM_ENABLED";
		public const string LoyaltyProgramTitle = "820_LOYALTY_PROGRAM_TITLE";
		public const string PriceOnQuotation = "830_PRINTING_FUNCTION";
		public const string DeviceIdLength = "840_DEVICE_ID_LENGHT";


		public SCParameterType() 
		{
		} 
	}
}
