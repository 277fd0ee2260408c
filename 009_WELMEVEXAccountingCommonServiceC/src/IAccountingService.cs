#region

using System;
using System.Collections.Generic;
using System.ServiceModel;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Service.Contract;
using WELMEVEX.Security;
using System.Security.Permissions;

#endregion

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// The four interface-level ServiceKnownType attributes register RatioMode,
    /// AccountReportSetupContext, RatioExpressionContext and ConciliationReportResult for every
    /// operation in this contract. None of these types appears in any signature here, so the
    /// serializer can only resolve them because they are listed. Removing one breaks
    /// deserialization whenever an instance of that type reaches the wire as a value typed more
    /// generally than itself.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(RatioMode))]
    [ServiceKnownType(typeof(AccountReportSetupContext))]
    [ServiceKnownType(typeof(RatioExpressionContext))]
    [ServiceKnownType(typeof(ConciliationReportResult))]
    public interface IAccountingService : IService
    {
        #region Account

        /// <summary>
        /// Updates the  account.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="accountMappings">The account mappings.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Account UpdateAllAccounts(Account item, IEnumerable<AccountMapping> accountMappings);

        /// <summary>
        /// Creates all accounts.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="accountMappings">The account mappings.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Account CreateAllAccounts(Account item, IEnumerable<AccountMapping> accountMappings);

        /// <summary>
        /// Creates the specified account mapping without new accounting year default allocation validation.
        /// </summary>
        /// <param name="item">The account.</param>
        /// <param name="accountMappings">The account mappings.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        Account CreateWithoutAllocationValidation(Account item, IEnumerable<AccountMapping> accountMappings);

        /// <summary>
        /// Creates accounts, in bulk, without new accounting year default allocation validation.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="accountMappings">The account mappings.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        IEnumerable<Account> CreateWithoutAllocationValidationBulk(IEnumerable<Account> items, IEnumerable<AccountMapping> accountMappings);

        /// <summary>
        /// Creates the chart accounts.
        /// </summary>
        /// <param name="chartAccounts">The chart accounts.</param>
        /// <param name="accountMappings">The account mappings.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        bool CreateChartAccounts(IEnumerable<Account> chartAccounts, IEnumerable<AccountMapping> accountMappings);

        #endregion

        #region Accounting address

        /// <summary>
        /// Saves the accounting address.
        /// </summary>
        /// <param name="accountingAddress">The accounting address.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ToolsAddress")]
        AccountingAddress SaveAccountingAddress(AccountingAddress accountingAddress);


        #endregion

        #region Activity

        /// <summary>
        /// Activates the activity.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="activitySegments">The segments.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Activity ActivateActivity(Activity item, IEnumerable<ActivitySegment> activitySegments);

        /// <summary>
        /// Saves the activity.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="activitySegments">The activity segments.</param>
        /// <param name="activate">if set to <c>true</c> [activate].</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Activity SaveActivity(Activity item, IEnumerable<ActivitySegment> activitySegments, bool activate);

        /// <summary>
        /// Creates all activity segments.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="activitySegments">The activity segments.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Activity CreateAllActivitySegments(Activity entity, IEnumerable<ActivitySegment> activitySegments);

        #endregion Activity

        #region Cheque

        /// <summary>
        /// Validates the deposit number for selected account.
        /// </summary>
        /// <param name="currentTransactionNumber">The current transaction number.</param>
        /// <param name="accountId">The account identifier.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        bool ValidateDepositNumber(long currentTransactionNumber, Guid accountId);

        /// <summary>
        /// Gets the next deposit number.
        /// </summary>
        /// <param name="currentTransactionNumber">The current transaction number.</param>
        /// <param name="accountId">The account id.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        long GetNextDepositNumber(long currentTransactionNumber, Guid accountId);

        /// <summary>
        /// Validates the chequeNumber.
        /// </summary>
        /// <param name="numberToValidate">The number to validate.</param>
        /// <param name="bankAccountId">The bank account id.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        bool ValidateChequeNumber(long numberToValidate, Guid bankAccountId);

        /// <summary>
        /// Gets the allready used cheque ledger.
        /// </summary>
        /// <param name="numberToTry">The number to try.</param>
        /// <param name="bankAccountId">The bank account id.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        string GetAllreadyUsedChequeLedger(long numberToTry, Guid bankAccountId);

        /// <summary>
        /// Gets the cheque number of specified bank account.
        /// </summary>
        /// <param name="numberToTry">The number to try.</param>
        /// <param name="bankAccountId">The bank account id.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        long GetChequeNumber(long? numberToTry, Guid bankAccountId);

        /// <summary>
        /// Gets the cheque.
        /// </summary>
        /// <param name="numberToTry">The number to try.</param>
        /// <param name="bankAccountId">The bank account id.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Cheque GetCheque(long? numberToTry, Guid bankAccountId);

        /// <summary>
        /// Resets the cheque is duplicable.
        /// </summary>
        /// <param name="fromChequeNumber">From cheque number.</param>
        /// <param name="accountId">The account id.</param>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        void ResetChequeIsDuplicable(long fromChequeNumber, Guid accountId);

        #endregion Cheque

        #region Currency

        /// <summary>
        /// Saves the currency configuration.
        /// </summary>
        /// <param name="currencies">The currencies.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IEnumerable<Currency> SaveCurrencyConfiguration(IEnumerable<Currency> currencies);

        #endregion

        #region Exercise

        /// <summary>
        /// Closes the exercise.
        /// </summary>
        /// <param name="exerciseToClose">The exercise to close.</param>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        void CloseExercise(Exercise exerciseToClose);

        /// <summary>
        /// Increments the current period.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ExerciseNextPeriod")]
        Period IncrementCurrentPeriod();

        #endregion

        #region GLImport

        /// <summary>
        /// Imports the GL.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="period">The period.</param>
        /// <param name="accountingBatch">The accounting batch.</param>
        /// <param name="isByDateBatchMode">if set to <c>true</c> [is by date batch mode].</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ToolsGLImport")]
        IEnumerable<string> GLImport(byte[] file, Period period, AccountingBatch accountingBatch, bool isByDateBatchMode);

        #endregion

        #region BetweenDeficit

        /// <summary>
        /// Updates all reconciliation sessions.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="transactionLines">The transaction lines.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        ReconciliationSession UpdateAllReconciliationSessions(ReconciliationSession item, IEnumerable<TransactionLine> transactionLines);

        /// <summary>
        /// Creates all reconciliation sessions.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="transactionLines">The transaction lines.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        ReconciliationSession CreateAllReconciliationSessions(ReconciliationSession item, IEnumerable<TransactionLine> transactionLines);

        #endregion BetweenDeficit

        #region AccountingTransaction

        /// <summary>
        /// Creates the accounting transaction with action.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="action">The action.</param>
        /// <param name="account">The account.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        AccountingTransaction CreateAccountingTransactionWithAction(AccountingTransaction item, SpecificAccountingTransactionAction action, Account account);

        /// <summary>
        /// Batches the print update.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="lastPrintDate">The last print date.</param>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        void BatchPrintUpdate(IEnumerable<AccountingTransaction> items, DateTime lastPrintDate);

        /// <summary>
        /// Gets the batch account sequence.
        /// </summary>
        /// <param name="accountingBatchId">The accounting batch id.</param>
        /// <param name="transactionType">Type of the transaction.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        int? GetAccountingBatchSequence(Guid accountingBatchId, string transactionType);

        /// <summary>
        /// Accounting batch transfert to GL.
        /// </summary>
        /// <param name="transfertAction">Action type. Used when transaction already transfer but unmatched posting date. Can me delete , lock or nothing</param>
        /// <param name="accountingBatch">Accounting batch to transfer.</param>
        /// <param name="transactionsToTransfert">Items can be selected by user who transfer batch</param>
        /// <param name="selectedPeriod">The selected period.</param>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "AccountingBatchTransfer")]
        void TransfertBatchToGL(BatchTransfertDeleteBahavior transfertAction, AccountingBatch accountingBatch, Period selectedPeriod, IEnumerable<Tuple<Guid, long?, DateTime?>> transactionsToTransfert);

        #endregion

        #region Expert

        /// <summary>
        /// Applies the expert data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="filePassword">The file password.</param>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ToolsImportExpert")]
        void ApplyExpertData(Byte[] data, string filePassword);

        /// <summary>
        /// Gets the expert data.
        /// </summary>
        /// <param name="filePassword">The file password.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ToolsExpertAdvanceExport")]
        byte[] GetExpertData(string filePassword);

        #endregion Expert

        #region DataBaseManagement

        /// <summary>
        /// Restores the data base.
        /// </summary>
        /// <param name="destinationDatabaseName">Name of the destination database.</param>
        /// <param name="dbData">The db data.</param>
        /// <param name="filePassword">The file password.</param>
        /// <param name="isExistingDatabase">if set to <c>true</c> [is existing database].</param>
        /// <param name="currentDomain">The current domain.</param>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ToolsExpertAdvanceImport")]
        void RestoreDataBase(string destinationDatabaseName, Byte[] dbData, string filePassword, bool isExistingDatabase, string currentDomain = "");

        /// <summary>
        /// Gets the data base backup.
        /// </summary>
        /// <param name="destinationDatabaseName">Name of the destination database.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="filePassword">The file password.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ToolsSendExpert")]
        byte[] GetDataBaseBackup(string destinationDatabaseName, string fileName, string filePassword);

        /// <summary>
        /// Copies the current data base.
        /// </summary>
        /// <param name="destinationDatabaseName">Name of the destination database.</param>
        /// <param name="exerciseFromNumber">From exercise number.</param>
        /// <param name="exerciseToNumber">To exercise number.</param>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "ToolsSendExpert")]
        void CopyCurrentDataBase(string destinationDatabaseName, int exerciseFromNumber, int exerciseToNumber);

        #endregion

        #region Migration

        /// <summary>
        /// Creates the activity in migration.
        /// </summary>
        /// <param name="activities">The activities.</param>
        /// <returns> </returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        IEnumerable<ValidationData> CreateActivityInMigration(IEnumerable<Activity> activities);

        /// <summary>
        /// Creates the accounting address in migration.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns> </returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        IEnumerable<ValidationData> ImportAccountingAddressBulk(IEnumerable<AccountingAddress> items);

        /// <summary>
        /// Updates the accounts in migration.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        IEnumerable<Account> UpdateAccountsInMigration(IEnumerable<Account> items);

        /// <summary>
        /// Creates the transaction in migration.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        AccountingTransaction ImportTransaction(AccountingTransaction item);

        /// <summary>
        /// Imports the transaction bulk.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        IEnumerable<ValidationData> ImportTransactionBulk(IEnumerable<AccountingTransaction> items);

        /// <summary>
        /// Creates the cheque in migration.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true, Feature = "GodMode")]
        Cheque ImportationCheque(Cheque item);

        /// <summary>
        /// Synchronizes the entry number.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        long SynchronizeEntryNumber();

        #endregion

        #region Accounting DI

        /// <summary>
        /// Saves all accounts.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="accountMappings">The account mappings.</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<ValidationData> DataImporterSaveAccounts(IEnumerable<Account> items, IEnumerable<AccountMapping> accountMappings);

        /// <summary>
        /// Creates the accountto migration.
        /// </summary>
        /// <param name="MaxLengthAccount">The maximum length of the account.</param>
        /// <returns></returns>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Account GetMigrationAccount(int MaxLengthAccount);

        #endregion
    }
}
