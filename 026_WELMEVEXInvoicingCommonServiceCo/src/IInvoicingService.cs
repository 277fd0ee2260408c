/*
 * Declares the WCF service contract that clients use to reach the invoicing back end. It covers
 * creating, updating, merging and reversing sales, calculating taxes, producing cash register
 * closing reports, managing deposit slips and sequence counters, and bulk migration imports. Only
 * the operation signatures live here; the attributes tell WCF how to serialize arguments and which
 * typed faults each call may return. Types listed with ServiceKnownType on the interface apply to
 * every operation, while operations that also name KnownTypeProvider add the types its
 * GetKnownTypes method returns at runtime.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Service.Contract;
using WELMEVEX.Invoicing.Common.Shared;
using WELMEVEX.Invoicing.Common.Shared.Business;
using WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WELMEVEX.Invoicing.Common.Service.Contract
{
    /// <summary>
    /// Interface-level known types let the data contract serializer accept these report and deposit
    /// slip classes for every operation in the contract, including wherever a declared type is a
    /// base type or object.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(CashRegisterClosingReportResult))]
    [ServiceKnownType(typeof(SaleTransacLineInfo))]
    [ServiceKnownType(typeof(SaleTransacLineType))]
    [ServiceKnownType(typeof(CashRegisterClosing_Summary))]
    [ServiceKnownType(typeof(DepositSlipInfo))]
    [ServiceKnownType(typeof(CashRegisterClosing_PaymentModeLine))]
    [ServiceKnownType(typeof(CashRegisterClosing_Lines))]
    [ServiceKnownType(typeof(CashRegisterClosing_InvoiceLine))]
    [ServiceKnownType(typeof(PaymentMode_AmountReceivedLine))]
    [ServiceKnownType(typeof(CashRegisterClosingReportContext))]

    public interface IInvoicingService : IService
    {
        /// <summary>
        /// Its signature uses only strings, so it can be called without serializing any of the
        /// shared business types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        string Echo(string message);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        void CreateCashTransactionFromSale(Sale sale, bool isCommitedToGL, Account defaultTaxAccount);

        /// <summary>
        /// Unlike most operations here, this one names no KnownTypeProvider, so its context and
        /// result depend only on the interface-level known types listed above.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        CashRegisterClosingReportResult GenerateCashRegisterClosingReport(CashRegisterClosingReportContext context);

        /// <summary>
        /// The result is a sequence of ValidationData, so outcomes for the batch of sale ids come
        /// back as data the caller must inspect, in addition to any declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<ValidationData> SetIsPrintedToTrueBulk(IEnumerable<Guid> saleIds);

        /// <summary>
        /// Both the parameter and the result are typed as IPoco, so the concrete class sent across
        /// the wire must be one of the known types; an unlisted class fails serialization.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        IPoco CalculateTaxes(IPoco item);

        /// <summary>
        /// The line is returned rather than changed in place, because WCF passes copies of non-ref
        /// parameters and changes made by the service do not flow back to the caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        SaleLine CalculateTaxOnLine(Sale sale, SaleLine saleLine);
        
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        void ActivateProducts(IEnumerable<Guid> productIds);

        /// <summary>
        /// Returns an int and no sales, so a caller that needs the affected records must load them
        /// again.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        int ArchiveOrDeleteSales(ArchiveDeleteInfo archiveDeleteInfo);

        /// <summary>
        /// The deposit type is qualified through the AR namespace rather than imported with a using
        /// directive.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        void CreateSaleDepositInMigration(IEnumerable<AR.Common.Shared.DepositInfo> depositsInfo);

        /// <summary>
        /// Serial numbers to create are passed alongside the sale rather than inside it; the
        /// returned Sale is a newly deserialized object, and the client's argument is left
        /// untouched.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        Sale CreateSale(Sale item, IEnumerable<SerialNumber> serialNumbersToCreate);


        /// <summary>
        /// Takes the same argument shape as CreateSale, so the two calls are easy to swap by
        /// mistake.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        Sale UpdateSale(Sale item, IEnumerable<SerialNumber> serialNumbersToCreate);
        
        
        /// <summary>
        /// Takes both the edited sale and a separate original sale as well as the serial numbers,
        /// so the caller must send two full Sale graphs over the wire.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        Sale UpdateMergeSale(Sale item, Sale original, IEnumerable<SerialNumber> serialNumbersToCreate);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        void UpdateSaleEntryLinkInMigration(Guid saleId, Guid entryId);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        List<Guid> GetOrderProductToBeUpdated();

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        void UpdateQuantityReserved(List<Sale> sales);

        /// <summary>
        /// Declares the usual three faults but no KnownTypeProvider; its only argument is a
        /// primitive long.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        void UpdateSaleSequenceCounter(long sequence);

        /// <summary>
        /// Declares only ServiceFault and a FaultException contract, not the validation and
        /// business rule faults used elsewhere. Its result is a sequence of ValidationData.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(FaultException))]
        IEnumerable<ValidationData> CreateSaleInMigrationBulk(IEnumerable<Sale> items);
        
        /// <summary>
        /// Declares no fault contracts at all, so a failure here reaches the client without any
        /// declared fault detail type.
        /// </summary>
        [OperationContract]
        void UpdateQuantityInQuotationInProducts();
        
        /// <summary>
        /// Five bool flags are passed by position, so swapping two of them still compiles but
        /// changes the meaning of the call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        void UpdateInvoicingSequenceCounterIfOne(bool hasInvoice, bool hasOrder, bool hasOpenOrder, bool hasQuotation, bool hasPurchase);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<ValidationData> UpdateReceiptPaidAmountInMigration(IEnumerable<ARReceipt> receipts);

        /// <summary>
        /// ActiveDepositSlipTransaction and InactiveDepositSlipTransaction take the same argument
        /// type, so a call site must choose the right one by name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        void ActiveDepositSlipTransaction(DepositSlipTransaction depositSlipTransaction);
        
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        void InactiveDepositSlipTransaction(DepositSlipTransaction depositSlipTransaction);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        void StartDepositSlipModule();

        /// <summary>
        /// Returns a DepositSlipSetupInfo, so the caller should use the returned object, not the
        /// argument it sent.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        DepositSlipSetupInfo UpdateDepositSlipSetupInfo(DepositSlipSetupInfo item);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        DepositSlip CreateDepositSlip(DepositSlipInfo depositSlipInfo);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        DepositSlip UpdateDepositSlip(DepositSlipInfo depositSlipInfo);

        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        void DeleteExternalReceiptById(Guid externalReceiptId);

        /// <summary>
        /// SaleReversalTypes selects the kind of reversal; the returned Sale is a separate object
        /// from originalSale.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [FaultContract(typeof(ServiceFault))]
        Sale ReverseSale(Sale originalSale, SaleReversalTypes type);

        /// <summary>
        /// Takes no parameters and returns nothing; the caller learns about failure only through
        /// the three declared faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        void DeactivateInventory();

    }
}
