/*
 * String keys, one per secured feature or module. Most keys are grouped by account data, actions,
 * transactions, reports, setup, batches, exercises and tools. All but six values equal their
 * constant names; the module and multicurrency keys near the end differ, so callers must use the
 * constant, not its name as text. Being const, each value is copied into calling assemblies when
 * they are compiled, so changing one needs those assemblies rebuilt.
 */
namespace WELMEVEX.Accounting.Common
{
    public static class SecurityFeatures
    {
        public const string GodMode = "GodMode";

        //Sécurisation des données des comptes
        public const string AccountOpenBalance = "AccountOpenBalance";
        public const string AccountBalances = "AccountBalances";

        //Sécurisation des actions
        public const string Account = "Account";
        public const string AccountTabs = "AccountTabs";

        public const string AccountingBudgetScenario = "AccountingBudgetScenario";

        public const string Ratio = "Ratio";

        public const string Transaction = "Transaction";
        public const string TransactionCheck = "TransactionCheck";
        public const string TransactionDeposit = "TransactionDeposit";
        public const string TransactionEntry = "TransactionEntry";
        public const string TransactionAdjustmentEntry = "TransactionAdjustmentEntry";
        public const string TransactionExpOpenEntry = "TransactionExpOpenEntry";
        /// <summary>
        /// Reconciliation session keys sit with the transaction keys, not in a group of their own.
        /// </summary>
        public const string ReconciliationSession = "ReconciliationSession";
        public const string AutoReconciliationSession = "AutoReconciliationSession";

        public const string Activity = "Activity";
        public const string ActivityStart = "ActivityStart";
        public const string ActivitySegment = "ActivitySegment";

        public const string ReportAccount = "ReportAccount";
        public const string ReportTransaction = "ReportTransaction";
        public const string ReportTransactionBatch = "ReportTransactionBatch";
        public const string ReportActivity = "ReportActivity";

        public const string ReportBalanceSheet = "ReportBalanceSheet";
        public const string ReportTrialBalance = "ReportTrialBalance";
        public const string ReportIncomeStatement = "ReportIncomeStatement";

        public const string ReportGIFI = "ReportGIFI";
        public const string ReportRatio = "ReportRatio";

        public const string FinancialReportDefinition = "FinancialReportDefinition";

        public const string AccountingSetupBasic = "AccountingSetupBasic"; //Basic Accounting setup, but reflect a level of access for Expert page 
        public const string AccountingSetupAdvance = "AccountingSetupAdvance"; //Advance Accounting setup, but reflect a level of access for Expert page 
        public const string ActivitySetupBasic = "ActivitySetupBasic";

        public const string AccountingBatch = "AccountingBatch";
        public const string AccountingBatchTransfer = "AccountingBatchTransfer";
        public const string AccountingBatchAutoDestroy = "AccountingBatchAutoDestroy";

        public const string Expert = "Expert";
        public const string ExpertVerif = "ExpertVerif";

        public const string Exercise = "Exercise";

        public const string ExerciseNextPeriod = "ExerciseNextPeriod";

        public const string ExerciseNextExercise = "ExerciseNextExercise";

        public const string AccountingAdmin = "AccountingAdmin";

        public const string ToolsGLImport = "ToolsGLImport";
        public const string ToolsSendExpert = "ToolsSendExpert";
        public const string ToolsImportExpert = "ToolsImportExpert";
        public const string ToolsExportGIFIFile = "ToolsExportGIFIFile";
        public const string ToolsAddress = "ToolsAddress";

        /// <summary>
        /// Three of these keys use "Advance", but ToolsExpertAdvancedNewSession uses "Advanced", in
        /// both its name and its value.
        /// </summary>
        public const string ToolsExpertAdvanceImport = "ToolsExpertAdvanceImport";
        public const string ToolsExpertAdvanceAdditionList = "ToolsExpertAdvanceAdditionList";
        public const string ToolsExpertAdvanceExport = "ToolsExpertAdvanceExport";
        public const string ToolsExpertAdvancedNewSession = "ToolsExpertAdvancedNewSession";


        /// <summary>
        /// From here on, values carry prefixes such as "FA_", "OM_" and "GEF_", and OrderManagement
        /// ends in "Setup", so they do not match the constant names.
        /// </summary>
        public const string InvoicingModuleMask = "FA_InvoicingModuleMask";
        public const string OrderManagement = "OM_OrderManagementSetup";

        public const string GEFModule = "GEF_Excel";

        //Multicurrency
        public const string MulticurrencyModule = "CUR";
        /// <summary>
        /// MulticurrencyModule's value is just "CUR", and CurrencyBasic and Rate end in "2", so all
        /// three differ from their names.
        /// </summary>
        public const string CurrencyBasic = "CurrencyBasic2";
        public const string Rate = "Rate2";
    }
}
