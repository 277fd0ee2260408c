/*
 * Holds shared constant values for the inventory code: setting names, extended column names, style
 * names, limits and a separator character. Every member is static or const, so nothing here needs
 * an instance.
 */
using System;

namespace WELMEVEX.Inv.Common.Util
{
    public class InvConstants
    {
        public static readonly Guid DefaultReportTemplateId = Guid.Empty;

        /// <summary>
        /// The setting names in this class begin with a dot, unlike the extended column names,
        /// which are bare words.
        /// </summary>
        public const string ShowMissingAccountsWarningDialogSetting = ".ShowMissingAccountsWarningDialogSetting";

        public const string ShowPreDatedWarningDialogSetting = ".ShowPreDatedWarningDialogSetting";

        public const string ProductItemGenarationIsFiltered = ".ProductItemGenarationIsFiltered";

        public const string IsProductItemsVisible = ".IsProductItemsVisible";

        public const string IsInactiveProductsVisible = ".IsInactiveProductsVisible";

        public const string IsQuantityValidated = ".IsQuantityValidated";

        /// <summary>
        /// The five extended column names below are plain identifiers with no prefix.
        /// </summary>
        public const string OrderNumberExtendedColumn = "OrderNumber";

        public const string OpenOrderNumberExtendedColumn = "OpenOrderNumber";

        public const string PurchaseNumberExtendedColumn = "PurchaseNumber";

        public const string QuotationNumberExtendedColumn = "QuotationNumber";

        public const string FormFormatSetupExtendedColumn = "FormFormatSetup";

        public const int EXPIRATION_DATE_DELAY = 90;

        public const string NotAllowedEntityNumber = "0";

        /// <summary>
        /// The value 255 is the largest string length used as a limit in this class.
        /// </summary>
        public const int MAX_STRING_LENGTH = 255;

        public const string NormalStyleName = "Normal";

        public const string BoldStyleName = "NormalBold";

        public const string ItalicStyleName = "NormalItalic";

        /// <summary>
        /// The separator is one hyphen character, not a string.
        /// </summary>
        public const char ItemSeparator = '-';

        public const string IsUsingPurchaseTotalQty = ".IsUsingPurchaseTotalQty";

        public const string DeletePurchaseDetails = ".DeletePurchaseDetails";

        public const string OriginalLineIdExtendedColumn = "OriginalLineId";

        /// <summary>
        /// This allows nine integer digits and four decimals. NextCostLimitValue below allows seven
        /// integer digits and the same four decimals.
        /// </summary>
        public const Decimal PriceLimitValue = 999999999.9999M;

        public const Decimal NextCostLimitValue = 9999999.9999M;
    }
}
