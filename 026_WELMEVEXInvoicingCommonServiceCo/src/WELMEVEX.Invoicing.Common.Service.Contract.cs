/*
 * Declares the WCF contract for querying the invoicing module. IInvoicingQueryService adds its own
 * operations to the base IQueryService, and every member here is an OperationContract with no
 * body. The operations cover lookups of sales, customers and products, helpers for sale accounting
 * and taxes, deposit slip queries, and report generators that take a setup context and return an
 * IReportResult. Because IReportResult is an interface, the serializer must know the concrete
 * result, line and context types in advance; the interface-level ServiceKnownType list supplies
 * them to every operation. Operations that name KnownTypeProvider.GetKnownTypes get extra types
 * from that method, and fault contracts and the authenticated demand are set per operation.
 */
namespace WELMEVEX.Invoicing.Common.Service.Contract
{
    #region IInvoicingQueryService 

    /// <summary>
    /// Interface defining Invoicing query services contract
    /// </summary>
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.OrderCommonReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.OrderCommonReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.OrderCommonReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductAnalysisReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductAnalysisReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductAnalysisReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterNotClosedReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport.CashRegisterClosing_Summary))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport.CashRegisterClosing_InvoiceLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport.CashRegisterClosing_Lines))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterNotClosedReportContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterNotClosedReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport.PaymentMode_AmountReceivedLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.DeliverySlipReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesHourlyAnalysisTimesSetting))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesHourlyAnalysisReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Accounting.Common.AccountingEntryLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.DepositSlipTransaction))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.DeliverySlipSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesHourlyAnalysisReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProfitAnalysisSaleLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProfitAnalysisReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProfitAnalysisReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.OrderReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.SaleReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProfitAnalysisProductLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesRepItemReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.RecevableItemReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesRepStatementReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SaleItemReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.DailySalesReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.DailySalesReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.DailySalesReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.SaleReportResult))]
    [global::System.ServiceModel.ServiceContractAttribute()]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.InvoiceReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.InvoiceReportPaymentModeLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesRepStatementReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesRepStatementReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.InvoiceReportTaxDescriptionLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesAnalysisReportLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesAnalysisReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesAnalysisReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.SalesAnalysisReportDetailLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport.CashRegisterClosing_PaymentModeLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport.CashRegisterClosingReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport.CashRegisterClosingReportContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedGroupLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedReportSetupContext))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedDetailLine))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedDetailReportResult))]
    [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedDetailReportSetupContext))]
    public interface IInvoicingQueryService :
        global::WELMEVEX.Core.Service.Contract.IQueryService
    {

        /// <summary>
        /// Returns available year range
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::System.Collections.Generic.IEnumerable<int> GetYearRange();

        // Takes payment terms and a sale and returns a sequence of PaymentSchedule entries. Both
        // arguments are serialized by value, so the call cannot change the caller's
        // PaymentTermsParam or Sale objects; any result reaches the caller only through the
        // returned sequence. The GetKnownTypes attribute lets the serializer resolve any further
        // types that KnownTypeProvider.GetKnownTypes lists inside these object graphs, beyond the
        // interface-level list. Unlike GetSaleEntity, this operation has no
        // WELMEVEXPrincipalPermissionAttribute, and FaultException is its only declared fault
        // contract.
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Galvitix.PocoContext.PaymentSchedule> GeneratePayementSchedule(global::WELMEVEX.Galvitix.PocoContext.PaymentTermsParam paymentTerms, global::WELMEVEX.Galvitix.PocoContext.Sale transaction);

        /// <summary>
        /// Returns Sale entity
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.BusinessRuleFault))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.OptimisticConcurrencyFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ValidationFault))]
        global::WELMEVEX.Galvitix.PocoContext.Sale GetSaleEntity(global::System.Guid id);

        /// <summary>
        /// Return the next sale number for the specified ARAccountingSetup
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        string GetNextSaleNumber(global::WELMEVEX.Galvitix.PocoContext.ARAccountingSetup currentARAccountingSetup);

        /// <summary>
        /// Returns the TaxGroup to use on a sale.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        global::WELMEVEX.Galvitix.PocoContext.TaxGroup GetTaxGroup(global::System.Nullable<global::System.Guid> soldToCustomerId, global::System.Guid aRAccountingSetupId);

        /// <summary>
        /// Returns the default sale account based on order type and company procduct category  group setting.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.Galvitix.PocoContext.Account GetDefaultSaleAccount(global::System.Guid arAccountingSetupId);

        /// <summary>
        /// Returns the amount of deposits associated with the specified sale.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        decimal GetReceivedDepositAmount(global::System.Guid saleId);

        /// <summary>
        /// Returns the Ids of the product to set to Ativ when (and if) sale is validated.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::System.Collections.Generic.IEnumerable<global::System.Guid> GetProductIdsToActivate(global::WELMEVEX.Galvitix.PocoContext.Sale order);

        /// <summary>
        /// Returns the product item Ids to update.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::System.Collections.Generic.IEnumerable<global::System.Guid> GetProductItemIdsToActivate(global::WELMEVEX.Galvitix.PocoContext.Sale order);

        /// <summary>
        /// Check if given client has pending debit transactions
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        bool GetClientHasPendingTransactions(global::WELMEVEX.QueryParametersData filter);

        /// <summary>
        /// Determines if an order line has at least one related invoice line.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        bool OrderLineHasRelatedInvoiceLine(global::System.Guid orderLineId);

        /// <summary>
        /// Determines order lines that have at least one relation with invoice lines.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::System.Collections.Generic.IEnumerable<global::System.Guid> GetOrderLinesRelatedToInvoiceLine(global::System.Collections.Generic.IEnumerable<global::System.Guid> orderLineIds);

        // Takes a batch of serial number ids and returns SerialNumber entities in one round trip,
        // so a caller checking many serials does not need one call per id. The returned sequence
        // is serialized in full before the reply leaves the service, so the client receives a
        // materialized collection rather than a deferred query. Like the other entity operations
        // that name KnownTypeProvider.GetKnownTypes, it relies on that method for entity types
        // reachable from each SerialNumber. FaultException is its only declared fault contract,
        // and it carries no authentication demand.
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Galvitix.PocoContext.SerialNumber> GetSerialNumberWithSaleInclude(global::System.Collections.Generic.IEnumerable<global::System.Guid> serialNumberIds);

        /// <summary>
        /// Returns sale posting accounting entry lines
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Accounting.Common.AccountingEntryLine> GetSaleEntryLines(global::WELMEVEX.Galvitix.PocoContext.Sale sale);

        /// <summary>
        /// Determines if an external receipt is linked to a deposit slip (expense report slip).
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.BusinessRuleFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ValidationFault))]
        bool GetExternalReceiptIsLinkedToDeposit(global::System.Guid externalReceiptId);

        /// <summary>
        /// Extracts the taxes according to the specified parameters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        decimal ExtractTaxes(decimal amount, decimal quantity, global::System.Guid taxGroupId, global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Galvitix.PocoContext.SaleAmountTaxLine> saleAmountTaxLines, global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Galvitix.PocoContext.SaleTaxLine> saleTaxLines);

        /// <summary>
        /// Fetches sale's record information.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        SaleRecordInfo GetSaleRecordInfos(global::System.Guid id);

        /// <summary>
        /// Generates a sale report from an invoice context.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateSaleInvoiceReport(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.InvoiceReportSetupContext context);

        /// <summary>
        /// Generates a sale report from an order context.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateSaleOrderReport(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.OrderReportSetupContext context);

        /// <summary>
        /// Generates sales rep statement report
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateSalesRepStatementReport(global::WELMEVEX.Invoicing.Common.Shared.SalesRepStatementReportSetupContext entity, int languageIndex);

        /// <summary>
        /// Generates sales analysis report
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        global::WELMEVEX.IReportResult GenerateSalesAnalysisReport(global::WELMEVEX.Invoicing.Common.Shared.SalesAnalysisReportSetupContext entity);

        /// <summary>
        /// Generates cash register not close report
        /// </summary>
        /// <param name="context">context</param>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateCashRegisterNotClosedReport(global::WELMEVEX.Invoicing.Common.Shared.CashRegisterNotClosedReportContext context);

        /// <summary>
        /// Generates products invoiced report
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateProductsInvoicedReport(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedReportSetupContext context);

        /// <summary>
        /// Generates products invoiced - detail report
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateProductsInvoicedDetailReport(global::WELMEVEX.Invoicing.Common.Shared.ProductsInvoicedDetailReportSetupContext context);

        /// <summary>
        /// Generates order common report
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateOrderCommonReport(global::WELMEVEX.Invoicing.Common.Shared.OrderCommonReportSetupContext context);

        /// <summary>
        /// Generates delivery slip report
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        global::WELMEVEX.IReportResult GenerateDeliverySlipReport(global::WELMEVEX.Invoicing.Common.Shared.DeliverySlipSetupContext context);

        // Looks up a Customer by its number, passed as a string. The operation adds no known types
        // of its own, so the serializer has only the declared Customer type, the types that
        // Customer references, and the interface-level list to deserialize the reply. Its declared
        // faults are System.Exception, FaultException and ServiceFault. The service can therefore
        // send any of these as FaultException<T> with a typed detail, and a client can catch each
        // one separately. Like GetProduct, GetProductById and GetProductCategory, it carries no
        // WELMEVEXPrincipalPermissionAttribute.
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        global::WELMEVEX.Galvitix.PocoContext.Customer GetCustomer(string number);

        // Looks up a Product by its string number and declares the same three faults as
        // GetCustomer. It pairs with GetProductById below. A caller that holds only the number
        // shown to users calls this operation, and a caller that already holds the entity key
        // calls the Guid version instead. Neither product operation adds operation-level known
        // types, so any derived product type in the reply must come from the interface-level list.
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        global::WELMEVEX.Galvitix.PocoContext.Product GetProduct(string number);

        // Looks up a Product by its Guid key. It has its own method name instead of being an
        // overload of GetProduct because WCF requires each operation name in a contract to be
        // unique. Neither OperationContractAttribute sets a Name that would tell two overloads
        // apart. If this method is renamed into an overload, the service host will fail to load
        // the contract. Its declared faults match those of GetProduct.
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        global::WELMEVEX.Galvitix.PocoContext.Product GetProductById(global::System.Guid productId);

        // Looks up a ProductCategory by its string number, following the same pattern as
        // GetCustomer and GetProduct. It declares the same three faults, adds no operation-level
        // known types and carries no authentication demand. A lookup by number needs the exact
        // string key on the wire, so any trimming or case handling happens in the implementation,
        // not in the contract.
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        global::WELMEVEX.Galvitix.PocoContext.ProductCategory GetProductCategory(string number);

        /// <summary>
        /// Generates product analysis report from context
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateProductAnalysisReport(global::WELMEVEX.Invoicing.Common.Shared.ProductAnalysisReportSetupContext context);

        /// <summary>
        /// Generates sales hourly analysis report from context
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateSalesHourlyAnalysisReport(global::WELMEVEX.Invoicing.Common.Shared.SalesHourlyAnalysisReportSetupContext entity);

        /// <summary>
        /// Generates profit analysis report from an invoice context.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateProfitAnalysisReport(global::WELMEVEX.Invoicing.Common.Shared.InvoiceReport.InvoiceReportSetupContext context);

        /// <summary>
        /// Generates Daily sales report from context
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        global::WELMEVEX.IReportResult GenerateDailySalesReport(global::WELMEVEX.Invoicing.Common.Shared.DailySalesReportSetupContext entity);

        /// <summary>
        /// Returns deposit infos associated to given parameters
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(global::WELMEVEX.Core.Service.Contract.KnownTypeProvider))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        global::System.Collections.Generic.IEnumerable<SaleDepositInfoForRefund> GetDepositInfos(string sourceSaleType, string sourceSaleNumber, global::System.Guid customerId);

        /// <summary>
        /// Returns a deposit slip with all active transaction associated to given parameters
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Invoicing.Common.Shared.DepositSlipTransaction> GetDepositSlipActiveTransaction(global::WELMEVEX.Invoicing.Common.Shared.DepositSlipQueryParameters depositSlipQueryParameters);

        /// <summary>
        /// Returns a deposit slip with inactive transaction (transaction that are not needed to compute the report)
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Invoicing.Common.Shared.DepositSlipTransaction> GetDepositSlipInactiveTransaction();

        /// <summary>
        /// Returns a deposit slip which contains the active transaction...
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Invoicing.Common.Shared.DepositSlipTransaction> GetDepositSlipTransaction(global::System.Guid depositSaleId);

        /// <summary>
        /// Returns deposit slip's ReceivableAccounting and AccountCodes
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        global::WELMEVEX.Invoicing.Common.Shared.DepositSlipSetupInfo GetDepositSetupInfo(global::WELMEVEX.QueryParametersData queryParametersData);

        /// <summary>
        /// Returns transaction lines linked to a deposit slip and its complete deposit not used amount.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::WELMEVEX.Security.WELMEVEXPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated=true)]
        global::System.Collections.Generic.IEnumerable<global::WELMEVEX.Galvitix.PocoContext.TransactionLine> GetDepositSlipTransactionLines(global::WELMEVEX.Galvitix.PocoContext.DepositSlip item);

        /// <summary>
        /// In order to have the same protactionBroker key all along service calls
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        string GetCurrentUserKey();

        /// <summary>
        /// Determines if the sale is settled only from invoicing
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute()]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.Exception))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.FaultException))]
        [global::System.ServiceModel.FaultContractAttribute(typeof(global::WELMEVEX.Core.Common.Faults.ServiceFault))]
        bool IsSettlementOnlyFromInvoicing(global::System.Guid saleId, global::System.Nullable<System.Guid> arEntryId);
    }
    #endregion
}
