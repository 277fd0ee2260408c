/*
 * Holds string keys that name security features, as compile-time constants so they can appear in
 * attributes and switch cases. Most keys carry an FA_ prefix, and a few use other prefixes or
 * none. Because the class is static, it has no instances and only serves these constants.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class SecurityFeatures
    {
        /// <summary>
        /// nameof yields the literal text GodMode, so this value has no prefix and follows any
        /// rename of the constant.
        /// </summary>
        public const string GodMode = nameof(GodMode);
        public const string Invoice = "FA_Invoice";
        public const string InvoicingModuleMask = "FA_InvoicingModuleMask";
        public const string InvoicingCreditAuthorization = "FA_InvoicingCreditAuthorization";
        public const string InvoicingTaxes = "FA_InvoicingTaxes";
        public const string InvoicingPaymentTerm = "FA_InvoicingPaymentTerm";
        public const string InvoicingDiscounts = "FA_InvoicingDiscounts";
        public const string InvoicingPrice = "FA_InvoicingPrice";
        /// <summary>
        /// DisplayRealProfit and DisplayEncodedProfit drop the word Display from their values, so
        /// match on the values, not the constant names.
        /// </summary>
        public const string DisplayRealProfit = "FA_InvoicingRealProfit";
        public const string DisplayEncodedProfit = "FA_InvoicingEncodedProfit";
        /// <summary>
        /// The value here is Rate2. It differs from the constant's name and has no FA_ prefix, so
        /// compare the exact string.
        /// </summary>
        public const string Rate = "Rate2";
        public const string InvoiceModification = "FA_InvoiceModification";
        public const string CashRegisterReport = "FA_CashRegisterReport";
        public const string CashRegister = "FA_CashRegister";
        public const string Order = "FA_Order";
        public const string OpenOrder = "FA_OpenOrder";
        public const string Quotation = "FA_Quotation";
        public const string Format = "FA_Format";
        public const string DeliverySlip = "FA_DeliverySlip";
        public const string SalesRepReport = "FA_SalesRepReport";
        public const string SalesAnalysisReport = "FA_SalesAnalysisReport";
        public const string SalesReport = "FA_SalesReport";
        public const string CustomersOnHoldReport = "FA_CustomersOnHoldReport";
        public const string OrderJournalReport = "FA_OrderJournalReport";
        public const string ProductAnalysisReport = "FA_ProductAnalysisReport";
        public const string SalesOrderReport = "FA_SalesOrderReport";
        public const string HourlySalesAnalysisReport = "FA_HourlySalesAnalysisReport";
        public const string SalesQuotationReport = "FA_SalesQuotationReport";
        /// <summary>
        /// QuotationJournal's value ends in JournalReport while the constant's name does not, and
        /// OpenOrderJournal below follows the same pattern.
        /// </summary>
        public const string QuotationJournal = "FA_QuotationJournalReport";
        public const string SalesOpenOrderReport = "FA_SalesOpenOrderReport";
        public const string OpenOrderJournal = "FA_OpenOrderJournalReport";
        /// <summary>
        /// ProfitAnalysisReport maps to FA_ProfitAnalysis, without the Report suffix that the other
        /// report keys carry.
        /// </summary>
        public const string ProfitAnalysisReport = "FA_ProfitAnalysis";
        public const string DailySalesReport = "FA_DailySalesReport";
        public const string ProductsInvoicedReport = "FA_ProductsInvoicedReport";
        public const string SaleBudgetScenario = "FA_SaleBudgetScenario";
        public const string SaleConfig = "FA_SaleConfig";
        public const string CustomerDiscount = "FA_CustomerDiscount";
        public const string Carrier = "FA_Carrier";
        /// <summary>
        /// ProductCategory and ProductCost use the INV_ prefix rather than FA_.
        /// </summary>
        public const string ProductCategory = "INV_ProductCategory";
        public const string ProductCost = "INV_ProductCost";
        /// <summary>
        /// DepositSlip and ImportFormat each use their own prefix, ADD_ and IMP_.
        /// </summary>
        public const string DepositSlip = "ADD_DepositSlip";
        public const string ImportFormat = "IMP_ImportFormat";
        public const string Utilities = "FA_Utilities";
    }
}
