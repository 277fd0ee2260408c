/*
 * Declares the WCF query contract for accounts payable. Report operations take a setup context and
 * return an IReportResult, and lookup operations take ids and return entities, counts, totals or
 * yes/no answers. The contract holds no state, and each operation stands alone, so calls can come
 * in any order. Polymorphic results cross the wire only because of the known-type lists on the
 * interface and on each operation, and clients can catch as typed faults only the fault types each
 * operation declares. A small flag enum for payments sits beside the contract.
 */
using WELMEVEX.AP.Common.Shared;
using WELMEVEX.AP.Common.Shared.APEntryReport;
using WELMEVEX.AP.Common.Shared.AgedTrialBalanceDetailReport;
using WELMEVEX.AP.Common.Shared.AgedTrialBalanceReport;
using WELMEVEX.AP.Common.Shared.Cheque;
using WELMEVEX.AP.Common.Shared.DirectDepositList;
using WELMEVEX.AP.Common.Shared.DirectDepositStatement;
using WELMEVEX.AP.Common.Shared.PaymentAuditTrailReport;
using WELMEVEX.AP.Common.Shared.PaymentsOnHoldReport;
using WELMEVEX.AP.Common.Shared.PurchaseRecordReport;
using WELMEVEX.AP.Common.Shared.PurchaseRecordDetail;
using WELMEVEX.AP.Common.Shared.SupplierReport;
using WELMEVEX.AP.Common.Shared.UpcomingAPPaymentReport;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.CompanyInfo.Common.Shared.ExtractTaxes;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Service.Contract;
using System;
using System.Collections.Generic;
using System.ServiceModel;

using JustInTimeValue = System.Nullable<System.Guid>;

namespace WELMEVEX.AP.Common.Service.Contract
{
    // IReportResult is an interface, so the data contract serializer can only send a concrete
    // result if its type is known. These entries register each report's context and result type
    // for every operation. A new report needs its result type listed here, or supplied by the
    // provider, or its calls fail during serialization.
    [ServiceContract]
    [ServiceKnownType(typeof(PurchaseRecordReportSetupContext))]
    [ServiceKnownType(typeof(PurchaseRecordReportResult))]
    [ServiceKnownType(typeof(SupplierListReportResult))]
    [ServiceKnownType(typeof(SupplierListReportSetupContext))]
    [ServiceKnownType(typeof(APEntryListReportSetupContext))]
    [ServiceKnownType(typeof(APEntryListReportResult))]
    [ServiceKnownType(typeof(PurchaseRecordDReportResult))]
    [ServiceKnownType(typeof(PurchaseRecordDReportSetupContext))]
    [ServiceKnownType(typeof(AgedTrialBalanceReportResult))]
    [ServiceKnownType(typeof(AgedTrialBalanceReportSetupContext))]
    [ServiceKnownType(typeof(AgedTrialBalanceDetailReportResult))]
    [ServiceKnownType(typeof(AgedTrialBalanceDetailReportSetupContext))]
    [ServiceKnownType(typeof(UpcomingAPPaymentReportSetupContext))]
    [ServiceKnownType(typeof(UpcomingAPPaymentReportResult))]
    [ServiceKnownType(typeof(PaymentAuditTrailReportSetupContext))]
    [ServiceKnownType(typeof(PaymentAuditTrailReportResult))]
    [ServiceKnownType(typeof(PaymentsOnHoldReportSetupContext))]
    [ServiceKnownType(typeof(PaymentsOnHoldReportResult))]
    [ServiceKnownType(typeof(ChequeReportContext))]
    [ServiceKnownType(typeof(ChequeReportResult))]
    [ServiceKnownType(typeof(APDirectDepositStatementReportContext))]
    [ServiceKnownType(typeof(APDirectDepositStatementResult))]
    [ServiceKnownType(typeof(APDirectDepositListReportContext))]
    [ServiceKnownType(typeof(APDirectDepositListResult))]
    [ServiceKnownType(typeof(AutomaticDiscountEntryInfo))]
    [ServiceKnownType(typeof(TaxGroupExtractionResult))]
    public interface JALDELIXQueryService : WELMEVEX.Core.Service.Contract.IQueryService
    {
        // Every report operation follows this pattern. It takes a report-specific setup context
        // and returns the matching result through IReportResult. It also pulls extra known types
        // from the provider and declares ServiceFault and ValidationFault as typed faults. WCF
        // finds the provider method by its name "GetKnownTypes" through reflection when the
        // contract loads, so renaming that method fails at runtime, not at compile time.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateSupplierListReport(SupplierListReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateAPEntryListReport(APEntryListReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GeneratePurchaseRecordReport(PurchaseRecordReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GeneratePurchaseDetailRecordReport(PurchaseRecordDReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateAgedTrialBalanceReport(AgedTrialBalanceReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateAgedTrialBalanceDetailReport(AgedTrialBalanceDetailReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateUpcomingPaymentsReport(UpcomingAPPaymentReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GeneratePaymentAuditTrailReport(PaymentAuditTrailReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GeneratePaymentsOnHoldReport(PaymentsOnHoldReportSetupContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateChequeReport(ChequeReportContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateAPDirectDepositStatementReport(APDirectDepositStatementReportContext context);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        IReportResult GenerateAPDirectDepositListReport(APDirectDepositListReportContext context);

        #region Logic Methods

        // Takes a whole APEntry and a tax group id and returns a TaxGroupExtractionResult. That
        // result type is also registered at interface level, so it serializes whatever the
        // provider returns.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        TaxGroupExtractionResult ExtractTaxes(APEntry entry, Guid taxGroupId);

        // The check takes both the entry number and a supplier id, so the same number is judged
        // separately for each supplier.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool IsEntryNumberUnique(string number, Guid supplierId);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        APPurchaseAmount ReadAPPurchaseAmount(Guid supplierId);

        // The default of false is fixed into each caller at its compile time through this
        // interface's signature. Changing it affects callers only after they are recompiled.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        bool SupplierHasPurchases(Guid supplierId, bool allPaidfilter = false);
        // Counts are asked for one supplier and payable pair at a time. GetManyTransactionCount
        // below is the batch form.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        int GetTransactionCount(Guid supplierId, Guid payableId);

        // Batch form of GetTransactionCount, with the result keyed by payable id. The argument
        // order is reversed from the single call: the payable ids come first and the supplier
        // second. Swapping them by position compiles only if both are Guids, which is not the case
        // here, so mistakes show as compile errors.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<Guid, int> GetManyTransactionCount(IEnumerable<Guid> PayableIds, Guid SupplierId);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<Guid> GetPayableIdListWithPurchasesBySupplierId(Guid supplierId);
        // JustInTimeValue is an alias for Guid?, so each value in the argument may be null. The
        // result maps the same kind of Guid key to a decimal total.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        IDictionary<Guid, decimal> GetManyTotals(IDictionary<Guid, JustInTimeValue> paymentLineForTransaction);

        // Both supplier checks below take only a supplier id and return a flag, so callers can ask
        // before starting a payment or statement step.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        bool SupplierHasBankAccountNumber(Guid supplierId);

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        bool SupplierCanEmailStatement(Guid supplierId);

        // Takes no arguments and returns the currencies for suppliers as a sequence.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<Currency> GetSupplierCurrencies();

        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<EFTTransaction> GenerateEFTSupplierDataTest();

        // This and the next four fetch operations declare no per-operation known-type provider.
        // Only the interface-level list applies to what they return. Each one loads a single
        // entity by its Guid.
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        Supplier GetSupplierEntity(Guid id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        APEntry GetAPEntryEntity(Guid id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        APPayment GetAPPaymentEntity(Guid id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        APAccountingSetup GetAPAccountingSetupEntity(Guid id);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        APSetup GetAPSetupEntity(Guid id);

        // HashSet parameters mean duplicate ids are already collapsed before the call. The
        // supplier and accounting-setup ids are nullable, and queryType, a nested enum of
        // AutomaticDiscountEntryInfo, picks the kind of query. The result element type is
        // registered at interface level.
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(Exception))]
        List<AutomaticDiscountEntryInfo> GetAutomaticDiscountAPEntryInfo(HashSet<Guid> entryIds, HashSet<Guid> paymentLineIds,
            Guid? supplierId, Guid? apAccountingSetupId, AutomaticDiscountEntryInfo.EntryInfoQueryType queryType);

        // Takes both the entry id and a date, so the answer can differ for the same entry at
        // different dates.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool IsAPEntryInWeeklyReportOrClosedExercise(Guid apEntryId, DateTime date);

        // Payment counterpart of the entry check above, with the same id-plus-date shape.
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(Exception))]
        bool IsAPPaymentInWeeklyReportOrClosedExercise(Guid apPaymentId, DateTime date);
        #endregion
    }

    /// <summary>
    /// The members have explicit values, so their numbers do not depend on declaration order.
    /// Reordering or inserting members keeps existing values the same.
    /// </summary>
    public enum APPaymentFlag
    {
        IsChequePrinted = 0,
        IsStatementPrinted = 1,
        IsStatementEMailed = 2
    }

}
