/*
 * Codes naming each per-company sequence, grouped by area under the comments below, numbered 010
 * to 160 in steps of ten with no gaps.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class CompanySequenceType : SysEnumBase<CompanySequenceType>
    {
        public const string None = "000_NONE";

        // Débit
        public const string AREntrySequenceId = "010_ARENTRYSEQUENCEID";
        /// <summary>
        /// Constant names mix SequenceId and SequenceID casing, but the code text is all upper
        /// case, so only the constant name differs.
        /// </summary>
        public const string ARReceiptSequenceId = "020_ARRECEIPTSEQUENCEID";
        public const string ARSettlementSequenceId = "030_ARSETTLEMENTSEQUENCEID";

        // Crédit
        public const string APTransactionSequenceId = "040_APTRANSACTIONSEQUENCEID";
        public const string APPaymentSequenceId = "050_APPAYMENTSEQUENCEID";
        public const string APEntrySequenceId = "060_APENTRYSEQUENCEID";

        // Inventaire
        public const string ProductMovementID = "070_PRODUCTMOVEMENTID";

        // Ventes
        public const string SaleSequenceID = "080_SALESEQUENCEID";

        // Inventaire
        public const string InventoryClosingSequenceID = "090_INVENTORYCLOSINGSEQUENCEID";
        /// <summary>
        /// Stocktaking moves to three digits, 100, while zero padding on 090 and below keeps
        /// ordinal string order equal to the listed order.
        /// </summary>
        public const string StocktakingSequenceID = "100_STOCKTAKINGSEQUENCEID";

        // Achats
        public const string PurchaseSequenceID = "110_PURCHASESEQUENCEID";
        /// <summary>
        /// Purchases hold two codes, a sequence at 110 and a number at 120, which stay distinct
        /// values.
        /// </summary>
        public const string PurchaseNumberID = "120_PURCHASENUMBERID";

        // BAT
        public const string OrderNumberID = "130_ORDERNUMBERID";
        public const string QuotationNumberID = "140_QUOTATIONNUMBERID";
        public const string OpenOrderNumberID = "150_OPENORDERNUMBERID";

        // Banque
        public const string DepositSlipNumberID = "160_DEPOSITSLIPNUMBERID";
    }
}
