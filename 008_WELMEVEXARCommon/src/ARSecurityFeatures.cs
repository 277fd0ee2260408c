using WELMEVEX.Core.Common;

namespace WELMEVEX.AR.Common
{

    /// <summary>
    /// Permission keys for screens, tabs and reports. The string value, not the constant name, is
    /// the key that gets stored and checked, so changing a value breaks existing grants. Several
    /// values differ from their names: Rate maps to "Rate2", CurrencyBasic to "CurrencyBasic2",
    /// ToolsCCImport to "ToolsCCImport2", PurchaseHistoryReport to "ARPurchaseHistory" and
    /// CreditHistoryReport to "ARCreditHistory". Keys with an "FA_", "AR_" or "XRM_" prefix keep
    /// that prefix in the stored value. Renaming a constant is harmless, but editing a value means
    /// migrating every stored permission that uses it. New keys must not reuse an existing value,
    /// or two features would share one grant.
    /// </summary>
    public static class ARSecurityFeatures
    {

	   /// <summary>
	   /// Customer
	   /// </summary>
	   public const string Customer = "Customer";

	   /// <summary>
	   /// CustomerCardexTab
	   /// </summary>
	   public const string CustomerCardexTab = "CustomerCardexTab";

	   /// <summary>
	   /// CustomerCreditTab
	   /// </summary>
	   public const string CustomerCreditTab = "CustomerCreditTab";

	   /// <summary>
	   /// CustomerNotesTab
	   /// </summary>
	   public const string CustomerNotesTab = "CustomerNotesTab";

	   /// <summary>
	   /// AREntry
	   /// </summary>
	   public const string AREntry = "AREntry";

	   /// <summary>
	   /// AREntryActivityCreationIsDeny
	   /// </summary>
	   public const string AREntryActivityCreationIsDeny = "AREntryActivityCreationIsDeny";

	   /// <summary>
	   /// AREntryInvoice
	   /// </summary>
	   public const string AREntryInvoice = "AREntryInvoice";

	   /// <summary>
	   /// AREntryCredit
	   /// </summary>
	   public const string AREntryCredit = "AREntryCredit";

	   /// <summary>
	   /// AREntryAdjustment
	   /// </summary>
	   public const string AREntryAdjustment = "AREntryAdjustment";

	   /// <summary>
	   /// AREntryInterest
	   /// </summary>
	   public const string AREntryInterest = "AREntryInterest";

	   /// <summary>
	   /// ARPaymentHistory
	   /// </summary>
	   public const string ARPaymentHistory = "ARPaymentHistory";

	   /// <summary>
	   /// CreditAuthorization
	   /// </summary>
	   public const string CreditAuthorization = "CreditAuthorization";

	   /// <summary>
	   /// ARReceipt
	   /// </summary>
	   public const string ARReceipt = "ARReceipt";

	   /// <summary>
	   /// ARReceiptReceipt
	   /// </summary>
	   public const string ARReceiptReceipt = "ARReceiptReceipt";

	   /// <summary>
	   /// ARReceiptDeposit
	   /// </summary>
	   public const string ARReceiptDeposit = "ARReceiptDeposit";

	   /// <summary>
	   /// ARReceiptRefund
	   /// </summary>
	   public const string ARReceiptRefund = "ARReceiptRefund";

	   /// <summary>
	   /// ARSettlement
	   /// </summary>
	   public const string ARSettlement = "ARSettlement";

	   /// <summary>
	   /// Rate
	   /// </summary>
	   public const string Rate = "Rate2";

	   /// <summary>
	   /// CurrencyBasic
	   /// </summary>
	   public const string CurrencyBasic = "CurrencyBasic2";

	   /// <summary>
	   /// SalesRep
	   /// </summary>
	   public const string SalesRep = "SalesRep";

	   /// <summary>
	   /// Territory
	   /// </summary>
	   public const string Territory = "Territory";

	   /// <summary>
	   /// CustomerListReport
	   /// </summary>
	   public const string CustomerListReport = "CustomerListReport";

	   /// <summary>
	   /// CustomerListReset
	   /// </summary>
	   public const string CustomerListReset = "CustomerListReset";

	   /// <summary>
	   /// ARAgedTrialReport
	   /// </summary>
	   public const string ARAgedTrialReport = "ARAgedTrialReport";

	   /// <summary>
	   /// CustomerStatementReport
	   /// </summary>
	   public const string CustomerStatementReport = "CustomerStatementReport";

	   /// <summary>
	   /// AccountStatementReport
	   /// </summary>
	   public const string AccountStatementReport = "AccountStatementReport";

	   /// <summary>
	   /// DailyReportTransfer
	   /// </summary>
	   public const string DailyReportTransfer = "DailyReportTransfer";

	   /// <summary>
	   /// PurchaseHistoryReport
	   /// </summary>
	   public const string PurchaseHistoryReport = "ARPurchaseHistory";

	   /// <summary>
	   /// CreditHistoryReport
	   /// </summary>
	   public const string CreditHistoryReport = "ARCreditHistory";

	   /// <summary>
	   /// DailyReport
	   /// </summary>
	   public const string DailyReport = "DailyReport";

	   /// <summary>
	   /// InterestCharge
	   /// </summary>
	   public const string InterestCharge = "InterestCharge";

	   /// <summary>
	   /// ARReverseTransaction
	   /// </summary>
	   public const string ARReverseTransaction = "ARReverseTransaction";

	   /// <summary>
	   /// ARModifyTransactionRealTime
	   /// </summary>
	   public const string ARModifyTransactionRealTime = "ARModifyTransactionRealTime";

	   /// <summary>
	   /// ARSuppressTransactionRealTime
	   /// </summary>
	   public const string ARSuppressTransactionRealTime = "ARSuppressTransactionRealTime";

	   /// <summary>
	   /// ToolsCCImport
	   /// </summary>
	   public const string ToolsCCImport = "ToolsCCImport2";

	   /// <summary>
	   /// PaymentTerm
	   /// </summary>
	   public const string PaymentTerm = "PaymentTerm";

	   /// <summary>
	   /// ARPaymentTerm
	   /// </summary>
	   public const string ARPaymentTerm = "ARPaymentTerm";

	   /// <summary>
	   /// ARAccountingSetup
	   /// </summary>
	   public const string ARAccountingSetup = "ARAccountingSetup";

	   /// <summary>
	   /// ARSetup
	   /// </summary>
	   public const string ARSetup = "ARSetup";

	   /// <summary>
	   /// SaleBudgetScenario
	   /// </summary>
	   public const string SaleBudgetScenario = "FA_SaleBudgetScenario";

	   /// <summary>
	   /// Invoice
	   /// </summary>
	   public const string Invoice = "FA_Invoice";

	   /// <summary>
	   /// InvoicingModuleMask
	   /// </summary>
	   public const string InvoicingModuleMask = "FA_InvoicingModuleMask";

	   /// <summary>
	   /// InvoicingDiscounts
	   /// </summary>
	   public const string InvoicingDiscounts = "FA_InvoicingDiscounts";

	   /// <summary>
	   /// CustomerDiscount
	   /// </summary>
	   public const string CustomerDiscount = "FA_CustomerDiscount";

	   /// <summary>
	   /// MassEmailStatementMask
	   /// </summary>
	   public const string MassEmailStatementMask = "AR_MassEmailStatementMask";

	   /// <summary>
	   /// XRMSetup
	   /// </summary>
	   public const string XRMSetup = "XRM_XRMSetup";

	   /// <summary>
	   /// ExpertVerif
	   /// </summary>
	   public const string ExpertVerif = "ExpertVerif";

	   /// <summary>
	   /// Expert
	   /// </summary>
	   public const string Expert = "Expert";
	}
}
