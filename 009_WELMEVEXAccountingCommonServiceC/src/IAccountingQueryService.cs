/*
 * Declares the WCF service contract that clients use to query the accounting module: activity
 * lookup and balances, exchange rates, expression evaluation and validation, a family of reports
 * returned as IReportResult, and a set of entity and state checks. The contract extends
 * IQueryService. The ServiceKnownType list on the interface registers concrete report results,
 * setup contexts and ratio types, so the data contract serializer can resolve values carried
 * through IReportResult or object-typed members. Operations up to GetActivityBudgetData also get
 * extra types from KnownTypeProvider.GetKnownTypes and carry an authenticated-principal demand
 * attribute; the operations after them declare neither.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.ServiceModel;
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Service.Contract;
using WELMEVEX.Security;

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// Allows to query the Accounting module
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(RatioExpressionContext))]
    [ServiceKnownType(typeof(ActivityReportResult))]
    [ServiceKnownType(typeof(RealTimeToDeferredValidation))]
    [ServiceKnownType(typeof(ActivitySegmentReportResult))]
    [ServiceKnownType(typeof(IncomeStatementReportResult))]
    [ServiceKnownType(typeof(BalanceSheetReportResult))]
    [ServiceKnownType(typeof(AccountWithTransactionsReportResult))]
    [ServiceKnownType(typeof(AccountGroupingBalanceReportResult))]
    [ServiceKnownType(typeof(ActivityReportSetupContext))]
    [ServiceKnownType(typeof(RatioReportResult))]
    [ServiceKnownType(typeof(IGRFReportResult))]
    [ServiceKnownType(typeof(AccountSummaryReportResult))]
    [ServiceKnownType(typeof(AccountReportSetupContext))]
    [ServiceKnownType(typeof(ConciliationReportResult))]
    [ServiceKnownType(typeof(RatioMode))]
    [ServiceKnownType(typeof(TrialBalanceReportResult))]
    [ServiceKnownType(typeof(AccountDetailedReportResult))]
    [ServiceKnownType(typeof(AccountingBatchReportResult))]
    [ServiceKnownType(typeof(TransactionReportResult))]
    public interface IAccountingQueryService : IQueryService
    {
        /// <summary>
        /// Looks up an activity by its string number, shaped by the supplied QueryParametersData.
        /// Each FaultContract lets a client catch that detail type as a typed FaultException; the
        /// order of these attributes has no effect. The GetKnownTypes provider is consulted per
        /// operation, on top of the interface-level list.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Activity FindActivityByNumber(string number, QueryParametersData queryPamameters);

        /// <summary>
        /// The declared return is the IReportResult interface, so the serializer must be able to
        /// resolve the concrete runtime type. Here that is ActivityReportResult, which the
        /// interface-level list registers. A new result type that appears in neither that list nor
        /// the provider makes serialization of the reply fail.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ValidationFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadActivityReport(ActivityReportSetupContext context);

        /// <summary>
        /// Declares only FaultException and ServiceFault, so clients have no typed contract for
        /// validation or business-rule faults on this call. The null default for enterpriseName
        /// only applies to C# callers compiled against this interface; it is not part of the
        /// message contract. The IEnumerable result is serialized as a whole collection, not
        /// streamed lazily.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IEnumerable<ActivityBalance> GetActivityPeriodicBalances(Guid? defaultActivityId, string enterpriseName = null);

        /// <summary>
        /// Returns the ExchangeRate for one currency, identified by Guid, on the given date.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        ExchangeRate GetRate(DateTime date, Guid currencyId);

        /// <summary>
        /// Both the expression context and the result are typed as object. Whatever is passed must
        /// therefore be a registered known type, such as RatioExpressionContext or RatioMode, or
        /// the message cannot be serialized. Callers must cast the returned value themselves.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        object EvaluateExpression(Expression expression, object expressionContext);

        /// <summary>
        /// Returns object rather than bool, so the shape of a validation outcome is defined by the
        /// implementation, not by this contract.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        object ValidateExpression(Expression expression);

        /// <summary>
        /// Account report counterpart of ReadActivityReport. It takes an AccountReportSetupContext,
        /// and both that context and several account result types appear in the interface-level
        /// known-type list.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadAccountReport(AccountReportSetupContext context);

        /// <summary>
        /// BalanceSheetReportContext is absent from the interface-level list. It needs no entry
        /// while callers pass exactly the declared parameter type; only a derived type sent in its
        /// place would have to be registered.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadBalanceSheetReport(BalanceSheetReportContext context);

        /// <summary>
        /// Same pattern as the balance sheet report; the concrete result type,
        /// IncomeStatementReportResult, is registered on the interface.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ValidationFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadIncomeStatementReport(IncomeStatementReportContext context);

        /// <summary>
        /// Takes the same IGRFReportSetupContext as ReadIGRFFile, so one setup can drive both the
        /// report result and the raw file.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadIGRFReport(IGRFReportSetupContext context);

        /// <summary>
        /// Returns the file as a single byte array inside one message. Its size is therefore
        /// bounded by the binding's message size quota rather than being streamed.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        Byte[] ReadIGRFFile(IGRFReportSetupContext context);

        /// <summary>
        /// Takes an AccountGroupingBalanceReportContext; the result type,
        /// AccountGroupingBalanceReportResult, is registered on the interface.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadAccountGroupingBalanceReport(AccountGroupingBalanceReportContext context);

        /// <summary>
        /// Returns a TrialBalanceReportResult through the IReportResult interface, which is why
        /// that type is in the known-type list.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadTrialBalanceReport(TrialBalanceReportSetupContext context);

        /// <summary>
        /// Transaction report. Its result type, TransactionReportResult, is in the interface list;
        /// its setup context needs no entry, as it is the declared parameter type.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(BusinessRuleFault))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadTransactionReport(TransactionReportSetupContext context);

        /// <summary>
        /// Accounting batch report. AccountingBatchReportResult is registered for the same reason
        /// as the other report results.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadAccountingBatchReport(AccountingBatchReportSetupContext context);

        /// <summary>
        /// The parameter is a ConciliationReportSetupContext, and the matching
        /// ConciliationReportResult is the registered result type.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadReconciliationSessionReport(ConciliationReportSetupContext context);

        /// <summary>
        /// Ratio report. RatioReportResult is registered, alongside the RatioExpressionContext and
        /// RatioMode types that expression evaluation also relies on.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IReportResult ReadRatioReport(RatioReportSetupContext context);

        /// <summary>
        /// The account id is nullable, so null is a valid argument on the wire. The whole list of
        /// OFXTransactionIds is sent in one message and a list of strings comes back.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        List<string> FindUsedOFXTransactions(Guid? accountId, List<string> OFXTransactionIds);

        /// <summary>
        /// periodNumber is a short, so period numbers are limited to the range -32768 to 32767.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        bool ExerciseHasTransactions(Guid exerciseId, short periodNumber);

        /// <summary>
        /// Takes whole Exercise and Activity objects rather than ids, so both are serialized in
        /// full into the request.
        /// </summary>
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        IEnumerable<AccountingBudget> GetActivityBudgetData(Exercise exerciseReference, Activity activityReference);

        /// <summary>
        /// From here on the operations carry no GetKnownTypes provider and no principal permission
        /// attribute, unlike those above. Each declares Exception, FaultException and ServiceFault
        /// as fault contracts, and none declares ValidationFault or BusinessRuleFault.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        [OperationContract]
        AccountingAddress GetAddressEntity(Guid id);
        
        /// <summary>
        /// Fetches one AccountingTransaction by its Guid.
        /// </summary>
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        AccountingTransaction GetAccountingTransactionEntity(Guid id);
        
        /// <summary>
        /// Same return type as the Guid lookup, but keyed by the int transaction number.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        AccountingTransaction GetAccountingTransactionEntityByNumber(int number);
        
        /// <summary>
        /// Takes no arguments; the answer comes entirely from service-side state.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsAccountingInRealTime();

        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsControlAccountForbiddenForUser();
        
        /// <summary>
        /// Returns a collection of CheckListItem values rather than a single flag, so a caller can
        /// inspect each condition separately.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IEnumerable<CheckListItem> ValidateDeferredToRealTimeConditions();

        /// <summary>
        /// A separate round trip from IsDateInOpenExercise. The contract does not state that the
        /// two results are complements of each other.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsDateInClosedExercise(DateTime date);

        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsDateInOpenExercise(DateTime date);
        
        /// <summary>
        /// Takes no arguments and returns a collection of account Guids, serialized as a whole
        /// collection.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IEnumerable<Guid> GetAccountIdsForArApDepositControlAccount();
    }
}
