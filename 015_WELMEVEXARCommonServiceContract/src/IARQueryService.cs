/*
 * Declares the WCF service contract through which clients query the accounts receivable module:
 * report generation, credit and currency checks, discount and payment suggestions, interest
 * charges, sales budgets, entity lookups and receipt numbering. IARQueryService adds these
 * operations to those inherited from IQueryService. The class-level ServiceKnownType list tells
 * the data contract serializer which concrete setup contexts, report lines and results may travel
 * where the signatures name only an interface such as IReportResult. Every operation declares the
 * typed faults a client may catch.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.AR.Common.Shared;
using WELMEVEX.AR.Common.Shared.AccountStatementReport;
using WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport;
using WELMEVEX.AR.Common.Shared.AgedTrialBalanceReportDetail;
using WELMEVEX.AR.Common.Shared.CreditHistoryReport;
using WELMEVEX.AR.Common.Shared.CustomerListReport;
using WELMEVEX.AR.Common.Shared.CustomerStatementReport;
using WELMEVEX.AR.Common.Shared.PaymentScheduleReport;
using WELMEVEX.AR.Common.Shared.PurchaseHistoryDetailReport;
using WELMEVEX.AR.Common.Shared.PurchaseHistoryReport;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Service.Contract;
using WELMEVEX.CompanyInfo.Common.Shared.ExtractTaxes;
using WELMEVEX.CRM.Common.Shared;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WELMEVEX.AR.Common.Shared.SaleBudget;
using DailyReport = WELMEVEX.AR.Common.Shared.Reports.DailyReport;

namespace WELMEVEX.AR.Common.Service.Contract
{
    // The known types listed here apply to every operation of this contract. Report operations
    // return the interface IReportResult, so the serializer cannot infer a concrete type from the
    // signature. Each concrete result type, and the line types it uses, must appear in this list.
    // A new report type left out still compiles but fails at runtime when its result is
    // serialized.
    [ServiceContract]
    [ServiceKnownType(typeof(CustomerListReportLine))]
    [ServiceKnownType(typeof(CustomerListReportResult))]
    [ServiceKnownType(typeof(CustomerListReportSetupContext))]
    [ServiceKnownType(typeof(TaxExemptionLine))]
    [ServiceKnownType(typeof(CustomerReportLine))]
    [ServiceKnownType(typeof(AccountStatementReportLine))]
    [ServiceKnownType(typeof(AccountStatementReportResult))]
    [ServiceKnownType(typeof(AccountStatementReportSetupContext))]
    [ServiceKnownType(typeof(AccountStatementPeriodicEntryDetailsReportLine))]
    [ServiceKnownType(typeof(AccountStatementPaymentsReportLine))]
    [ServiceKnownType(typeof(AccountStatementEntriesReportLine))]
    [ServiceKnownType(typeof(AgedTrialBalanceReportSetupContext))]
    [ServiceKnownType(typeof(AgedTrialBalanceReportLine))]
    [ServiceKnownType(typeof(AgedTrialBalanceReportResult))]
    [ServiceKnownType(typeof(CustomerStatementReportSetupContext))]
    [ServiceKnownType(typeof(ARAgedTrialBalanceDetailReportSetupContext))]
    [ServiceKnownType(typeof(ARAgedTrialBalanceDetailReportLine))]
    [ServiceKnownType(typeof(ARAgedTrialBalanceDetailReportResult))]
    [ServiceKnownType(typeof(TransactionReportLine))]
    [ServiceKnownType(typeof(CustomerStatementReportLine))]
    [ServiceKnownType(typeof(CustomerStatementReportResult))]
    [ServiceKnownType(typeof(AccountStatementTransactionsReportLine))]
    [ServiceKnownType(typeof(PaymentScheduleReportResult))]
    [ServiceKnownType(typeof(PaymentScheduleReportLine))]
    [ServiceKnownType(typeof(PaymentScheduleReportSetupContext))]
    [ServiceKnownType(typeof(PurchaseHistoryReportResult))]
    [ServiceKnownType(typeof(PurchaseHistoryReportLine))]
    [ServiceKnownType(typeof(PurchaseHistoryReportSetupContext))]
    [ServiceKnownType(typeof(PurchaseHistoryDetailReportSetupContext))]
    [ServiceKnownType(typeof(PurchaseHistoryDetailReportLine))]
    [ServiceKnownType(typeof(PurchaseHistoryDetailReportResult))]
    [ServiceKnownType(typeof(CreditHistoryReportSetupContext))]
    [ServiceKnownType(typeof(CreditHistoryReportResult))]
    [ServiceKnownType(typeof(CreditHistoryReportLine))]
    [ServiceKnownType(typeof(EmailAddress))]
    [ServiceKnownType(typeof(TaxGroupExtractionResult))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_AmountReceivedLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_ReceivableLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_ReceiptLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_SettlementLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_TransactionLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_DepositLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_EntryLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReport_SummaryLine))]
    [ServiceKnownType(typeof(DailyReport.DailyReportContext))]
    [ServiceKnownType(typeof(DailyReport.DailyReportResult))]
    public interface IARQueryService : IQueryService
    {
        #region generic

        // Whatever concrete result the implementation returns must be one of the known types
        // registered above. Each operation here declares Exception, ValidationFault and
        // ServiceFault as faults; the order of these attributes differs between operations but has
        // no effect on the contract.
        [OperationContract]
        [FaultContract(typeof(Exception))]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        IReportResult GenerateCustomerListReport(CustomerListReportSetupContext context);

        #endregion

        #region Schedule

        // Takes the payment terms and the receivable entry as data contracts and returns schedule
        // lines directly, unlike GeneratePaymentScheduleReport further down, which returns an
        // IReportResult built from a setup context.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IEnumerable<ARPaymentSchedule> GeneratePaymentSchedule(PaymentTermsParam paymentTerms,
            AREntry transaction);
        #endregion

        #region Credit Control

        // Customer and bill-to customer are separate parameters, so a caller whose bill-to
        // customer is the customer itself passes the same Guid twice. The entry type travels as a
        // free string that the contract does not constrain.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        CreditAuthorizationInfo GetCreditAuthorization(Guid customerId, Guid billToCustomerId, Guid accountingSetupId, string entryType, decimal totalTransaction);

        #endregion


        #region Maintenance de la transaction de vente - check control

        // Besides the class-level list, this operation resolves extra known types at runtime by
        // calling a static method named GetKnownTypes on KnownTypeProvider. Only ServiceFault and
        // Exception are declared as faults here, so adding ValidationFault would change the
        // published contract.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool IsEntryNumberUnique(string number, Guid customerId);
        #endregion
        

        #region check currencies

        // Takes a whole Customer data contract rather than an id, so the state the client holds
        // for that customer is what gets sent.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool CanChangeCurrencyOfReceivable(Customer customer);

        // The caller sends a CanChangeCurrencyStatusEnum value and gets one back. The data
        // contract serializer writes enum values by member name, so a member added on only one
        // side fails to deserialize on the other.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        CanChangeCurrencyStatusEnum CanChangeCurrency(Guid idReceivable, CanChangeCurrencyStatusEnum valueTest);

        #endregion
     
        #region Get discount amount

        // The payment date, the amount being paid and the isPaymentIncludeDiscount flag are all
        // sent with the entry id, so the suggestion depends on the client's current payment input
        // rather than only on stored entry data.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        decimal GetRecommendedDiscount(Guid entryId, DateTime paymentDate, decimal currentPayment,
            bool isPaymentIncludeDiscount);

        // The default of false for getNextUnpaid is a compile-time value inserted only at call
        // sites compiled against this interface. Service metadata does not carry it, so proxies
        // generated from the service description must pass the flag explicitly.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        decimal GetRecommendedAmount(Guid entryId, DateTime paymentDate, bool getNextUnpaid = false);

        #endregion
      
        #region Receivable & Deposits

        // Each of the three control account checks takes the receivable id; the payment mode
        // variant also takes a payment mode id. WCF requires unique operation names, so any
        // overload added to this interface needs its own Name on OperationContract.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool CanChangeControlAccountReceivable(Guid idReceivable);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool CanChangeControlAccountDeposit(Guid idReceivable);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool CanChangeControlAccountPaymentMode(Guid idReceivable, Guid idPaymentMode);

        #endregion

        #region reports

        #region aging

        // The summary and detail aging reports use separate setup context and result types,
        // ARAgedTrialBalanceDetail for the detail variant, and both sets are registered as known
        // types at class level.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GenerateAgedTrialBalanceReport(AgedTrialBalanceReportSetupContext context);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GenerateAgedTrialBalanceDetailReport(ARAgedTrialBalanceDetailReportSetupContext context);
        #endregion

        #region Statement

        // The customer statement and the account statement take different setup context types. A
        // context type added for either report must also be added to the known type list.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GenerateCustomerStatementReport(CustomerStatementReportSetupContext context);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GenerateAccountStatementReport(AccountStatementReportSetupContext context);
        #endregion

        #region Schedule

        // Returns an IReportResult from a PaymentScheduleReportSetupContext, unlike
        // GeneratePaymentSchedule above, which returns schedule lines from payment terms and an
        // entry.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GeneratePaymentScheduleReport(PaymentScheduleReportSetupContext context);
        #endregion

        #region History

        // The summary and detail purchase history reports each have their own context, line and
        // result types in the class-level known type list.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GeneratePurchaseHistoryReport(PurchaseHistoryReportSetupContext context);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GeneratePurchaseHistoryDetailReport(PurchaseHistoryDetailReportSetupContext context);

        #endregion
     
        #region Credit History

        // The CreditHistoryReport context, line and result types are likewise registered at class
        // level.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IReportResult GenerateCreditHistoryReport(CreditHistoryReportSetupContext context);

        #endregion

        #endregion



        #region Extract Taxes

        // Returns TaxGroupExtractionResult, which is also registered at class level, for the given
        // entry data contract and tax group id.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        TaxGroupExtractionResult ExtractTaxes(AREntry arEntry, Guid taxGroupId);

        #endregion


        #region  Interest Charges

        // The language is passed as a plain int; the contract puts no range on it.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        InterestCharges ComputeInterestCharges(DateTime date, int language);

        // The nullable return means clients must handle a null result as well as a date.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        DateTime? GetLastInterestChargeDate();

        #endregion

        #region Discounts

        // The entry ids arrive as IEnumerable<Guid>. The sequence is enumerated when the client
        // serializes the request, so the service receives a materialized collection rather than
        // the caller's own enumerable.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract( typeof(Exception))]
        List<DiscountPanelInfo> GetDiscountPanelInfo(IEnumerable<Guid> arEntryIds, DateTime settlementDate, int language);

        #endregion



        #region Sales budget

        // Parameter names such as SalesRepBudget and ReceivableId become element names in the
        // request message, so renaming them changes the wire contract even though C# callers would
        // still compile.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IList<SaleBudgetCollection> GenerateSaleBudgetCollection(bool SalesRepBudget, Guid Id, int Year, Guid ReceivableId);

        // Takes the same SalesRepBudget flag as GenerateSaleBudgetCollection, so callers should
        // pass matching flags when listing years and then building a collection.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IList<int> GetYearsSaleBudget(bool SalesRepBudget);

        #endregion

        #region Gets Entity

        // Each single-entity lookup takes one Guid and returns that entity as a data contract
        // typed to its declared class.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        Customer GetCustomerEntity(Guid id);
        
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        SalesRep GetSalesRepEntity(Guid id);
        
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        AREntry GetAREntryEntity(Guid id);
        
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        ARSettlement GetARSettlementEntity(Guid id);
        
        // The batch lookups take a List<Guid> and return IEnumerable. The service enumerates the
        // returned sequence while serializing the reply, so any deferred query runs at that point.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IEnumerable<ARReceipt> GetReceiptsByIds(List<Guid> receiptIds);
      
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        IEnumerable<AREntry> GetEntriesByIds(List<Guid> entryIds);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        ARAccountingSetup GetARAccountingSetupEntity(Guid id);

        #endregion

        #region AR Receipt

        // Returns int here, while GetSettlementSequence below returns long. Callers that store
        // either value must keep these widths.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        int GetLastReceiptNumberUsed();

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        long GetSettlementSequence();

        // Each of the three period checks takes the id of a different entity type (entry, receipt
        // or settlement) together with a date, and returns a plain bool.
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool IsAREntryInDailyReportOrClosedExercise(Guid arEntryId, DateTime date);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool IsARReceiptInDailyReportOrClosedExercise(Guid arReceiptId, DateTime date);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool IsARSettlementInDailyReportOrClosedExercise(Guid arSettlementId, DateTime date);
        #endregion

    }
}
