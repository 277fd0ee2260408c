/*
 * String keys for features, tabs, reports and actions in the payables module, grouped by area,
 * plus three French message texts. Each key is a compile-time constant, so other code gets the
 * string itself. Renaming a member leaves its key unchanged, while editing a string gives a new
 * key.
 */
namespace WELMEVEX.AP.Common
{
    public static class APSecurityKeys
    {
        public const string Supplier = "Supplier";
        public const string SupplierNotesTab = "SupplierNotesTab";
        public const string SupplierDirectDepositTab = "SupplierDirectDepositTab";
        public const string SupplierCardexTab = "SupplierCardexTab";
        public const string SupplierPrintNotes = "SupplierPrintNotes";

        /// <summary>
        /// Keys for payables entries, one for each entry kind (invoice, credit, adjustment,
        /// interest), plus one that bars activity creation and one for payment history.
        /// </summary>
        public const string APEntry = "APEntry";
        public const string APEntryActivityCreationIsDeny = "APEntryActivityCreationIsDeny";
        public const string APEntryInvoice = "APEntryInvoice";
        public const string APEntryCredit = "APEntryCredit";
        public const string APEntryAdjustment = "APEntryAdjustment";
        public const string APEntryInterest = "APEntryInterest";
        public const string APPaymentHistory = "APPaymentHistory";

        /// <summary>
        /// Payment keys, including on-hold payments, the key that authorizes them and electronic
        /// direct deposit.
        /// </summary>
        public const string APPayment = "APPayment";
        public const string APPaymentOnHold = "APPaymentOnHold";
        public const string AuthorizeAPPaymentOnHold = "AuthorizeAPPaymentOnHold";
        public const string TFEDirectDeposit = "TFEDirectDeposit";

        /// <summary>
        /// Here the member names differ from their values: Rate maps to "Rate2", CurrencyBasic to
        /// "CurrencyBasic2" and Purchase to "INV_Purchase". Code that looks up a key by its member
        /// name will not match these strings.
        /// </summary>
        public const string Rate = "Rate2";
        public const string CurrencyBasic = "CurrencyBasic2";
        public const string APReverseTransaction = "APReverseTransaction";
        public const string APModifyTransactionRealTime = "APModifyTransactionRealTime";
        public const string APSuppressTransactionRealTime = "APSuppressTransactionRealTime";
        public const string Purchase = "INV_Purchase";

        /// <summary>
        /// Report keys; the upcoming-payments pair and the weekly report transfer key are kept as
        /// spelled, since their values are the keys.
        /// </summary>
        public const string SupplierListReport = "SupplierListReport";
        public const string SupplierListPurchaseReset = "SupplierListPurchaseReset";
        public const string APEntryReport = "APEntryReport";
        public const string PurchaseRecordReport = "PurchaseRecordReport";
        public const string PaymentOnHoldReport = "PaymentOnHoldReport";
        public const string UpcommingPaymentsReport = "UpcommingPaymentsReport";
        public const string CreateUpcommingPayments = "CreateUpcommingPayments";
        public const string APAgedTrialReport = "APAgedTrialReport";
        public const string WeeklyReport = "WeeklyReport";
        public const string WeeklyReportTransfert = "WeeklyReportTransfert";

        public const string APSetup = "APSetup";
        public const string APAccountingSetup = "APAccountingSetup";
        public const string APPaymentTerm = "APPaymentTerm";

        /// <summary>
        /// These three hold French display text rather than key names, so they describe a transfer,
        /// a payment and an electronic funds transfer for display.
        /// </summary>
        public const string WeeklyReportTransferMessage = "Rapport Hebdomadaire - Transfert";
        public const string PaiementMessage = "Paiement";
        public const string TFEDirectDepositMessage = "Transfert de fond électronique";

        public const string ToolsCFImport = "ToolsCFImport";
    }

}
