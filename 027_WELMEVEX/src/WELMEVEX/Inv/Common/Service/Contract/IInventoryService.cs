/*
 * Declares the WCF service contract through which clients call the inventory module. It covers
 * inventory closing reports and their hand-off to accounting, product movements, purchases and
 * receptions, stocktaking, price adjustment, and a family of bulk migration imports. Data crosses
 * the wire by value: arguments are serialized to the service and results are serialized back, so a
 * caller sees the service's changes only through a return value. Failures reach clients as the
 * typed SOAP faults each operation declares. Serialization relies on the known types listed on the
 * interface and, for most operations, on those supplied by KnownTypeProvider.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Service.Contract;
using WELMEVEX.Inv.Common.Shared;
using WELMEVEX.Inv.Common.Shared.InventoryClosingReport;
using WELMEVEX.Inv.Common.Shared.PriceAdjustment;
namespace WELMEVEX.Inv.Common.Service.Contract
{

    /// <summary>
    /// ServiceContract makes the interface a WCF contract. Known types declared on the interface
    /// apply to every operation in it, so these types can be deserialized wherever a value's
    /// runtime type differs from the declared type of the member that holds it, not only in the
    /// operations whose signatures name them.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(PriceAdjustmentReportResult))]
    [ServiceKnownType(typeof(PurchaseReceiving))]
    [ServiceKnownType(typeof(FifoRecalculationResult))]
    [ServiceKnownType(typeof(InventoryClosingReportResult))]
    [ServiceKnownType(typeof(InventoryClosingReportContext))]
    [ServiceKnownType(typeof(PurchaseReceivingLine))]
    [ServiceKnownType(typeof(OrderPurchaseLine))]
    [ServiceKnownType(typeof(PriceAdjustmentSetupContext))]
    [ServiceKnownType(typeof(FaultException))]
    public interface IInventoryService : IService
    {
        /// <summary>
        /// Each FaultContract lets the service send a FaultException&lt;T&gt; with that detail
        /// type, which a client can catch as typed. The method-level ServiceKnownType makes WCF
        /// call the static GetKnownTypes on KnownTypeProvider, which must take an
        /// ICustomAttributeProvider and return an IEnumerable&lt;Type&gt;, to add types for this
        /// operation.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void CompleteInvActivation();

        /// <summary>
        /// IsOneWay is not set, so this void operation is request-reply like the rest. The caller
        /// blocks until the service finishes, and any failure comes back as one of the declared
        /// faults instead of being lost.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void ConfigureInventoryBaseCurrencySetup();

        /// <summary>
        /// Only the element type is fixed by the contract. Whether an empty or null sequence is
        /// accepted is decided by the implementation.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void CreateProductItems(IEnumerable<Product> productItems);

        /// <summary>
        /// Both the context and the result type are also listed as known types on the interface, so
        /// subclasses of either can be carried.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        InventoryClosingReportResult GenerateInventoryClosingReport(InventoryClosingReportContext context);

        /// <summary>
        /// This operation and the next two take the same InventoryClosingReportContext type with
        /// identical fault lists, so a caller can build one context and pass it to each of them.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void TransferToAccounting(InventoryClosingReportContext context);

        /// <summary>
        /// The context is serialized afresh on each call, so state the service changes on it during
        /// one call is not visible in the caller's copy afterwards.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void AbortTransferToAccounting(InventoryClosingReportContext context);

        /// <summary>
        /// The operation returns void, so the caller learns of success only because no declared
        /// fault arrives.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void CompleteTransferToAccounting(InventoryClosingReportContext context);

        /// <summary>
        /// Only ServiceFault is declared here, so a business-rule or validation detail thrown by
        /// the implementation will not reach the client as a typed FaultException of those kinds.
        /// Because the method returns nothing, its check can report a failure only through a fault.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void CheckIfReportIsInValidStep(InventoryClosingReportContext context);

        /// <summary>
        /// WCF uses parameter names as message element names, so renaming IdList changes the wire
        /// format for clients built against the current contract.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void DeleteArchivedInventoryClosingReports(IList<Guid> IdList);

        /// <summary>
        /// Obsolete without the error flag gives callers a compiler warning only. The operation
        /// stays fully exposed over WCF, and callers still receive a Guid sequence for the created
        /// data.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        [Obsolete("CreateProductMovementWithNewSerialNumbers is deprecated, please use CreateProductMovement instead.")]
        IEnumerable<Guid> CreateProductMovementWithNewSerialNumbers(ProductMovement movement, IEnumerable<string> newSerialNumbers);

        /// <summary>
        /// Like the preceding operation, but it takes identifiers of serial numbers that already
        /// exist rather than strings for new ones. It is also marked obsolete and still callable.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        [Obsolete("CreateProductMovementWithExistingSerialNumbers is deprecated, please use CreateProductMovement instead.")]
        IEnumerable<Guid> CreateProductMovementWithExistingSerialNumbers(ProductMovement movement, IEnumerable<Guid> existingSerialNumbers);

        /// <summary>
        /// Unlike the two serial-number variants, this returns the ProductMovement object itself
        /// rather than a list of Guids.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        [Obsolete("CreateProductMovementWithoutSerialNumber is deprecated, please use CreateProductMovement instead.")]
        ProductMovement CreateProductMovementWithoutSerialNumber(ProductMovement movement);

        /// <summary>
        /// This is the replacement named by the three obsolete messages. It returns a collection of
        /// movements, so one creation request can yield more than one movement.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        IEnumerable<ProductMovement> CreateProductMovement(ProductMovementCreationInfo movement);

        /// <summary>
        /// There is no method-level known-type provider here. The parameters are a Guid and a
        /// string, so the interface-level known types suffice.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [OperationContract]
        void UpdateMovementComment(Guid movementId, string comment);

        /// <summary>
        /// The context returned is a new deserialized instance. Callers must use the return value,
        /// because edits the service makes to the argument are not reflected in the object they
        /// passed.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        PriceAdjustmentSetupContext AdjustPrices(PriceAdjustmentSetupContext context);

        /// <summary>
        /// The order of FaultContract attributes has no effect. Listing ValidationFault before
        /// BusinessRuleFault declares the same faults as the other operations.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        InventorySetup SaveInvSetupAndApplyNewPriceListToProduct(InventorySetup entity);

        /// <summary>
        /// Two positional bool parameters sit next to each other, so swapping them still compiles.
        /// Passing them by name avoids that mistake.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        Guid TransferStocktaking(Stocktaking stocktaking, bool isTranferingItem, bool isTransferingInactiveProducts);

        /// <summary>
        /// This declares no BusinessRuleFault, ValidationFault or OptimisticConcurrencyFault, and
        /// has no method-level known-type provider.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        void ClearProductMovementMigrationCache();

        /// <summary>
        /// Each bulk migration operation of this shape returns a sequence of ValidationData
        /// alongside the declared faults. None of them declares OptimisticConcurrencyFault or uses
        /// the KnownTypeProvider, so they depend only on the interface-level known types.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateProductInMigrationBulk(IEnumerable<Product> items);

        /// <summary>
        /// This follows the same fault and return pattern as the other bulk migration creators,
        /// here for SupplierProduct items.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateSupplierProductInMigrationBulk(IEnumerable<SupplierProduct> items);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateSpecificationItemInMigrationBulk(IEnumerable<SpecificationItem> items);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateSpecificationInMigrationBulk(IEnumerable<Specification> items);

        /// <summary>
        /// This bulk migration operation takes plain ProductMovement objects rather than the
        /// ProductMovementCreationInfo used by CreateProductMovement.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateProductMovementInMigrationBulk(IEnumerable<ProductMovement> items);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateProductComponentInMigrationBulk(IEnumerable<ProductComponent> items);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateSegmentInMigrationBulk(IEnumerable<Segment> items);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateSerialNumberInMigrationBulk(IEnumerable<SerialNumber> items);

        /// <summary>
        /// The default value is filled in by the C# compiler at call sites that bind to this
        /// interface; it is not part of the WCF metadata. For example, CreateStocktaking(2)
        /// compiles to CreateStocktaking(2, 0), and every message carries both integers.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        Guid CreateStocktaking(Int32 LanguageIndex, Int32 LockSessionKey = 0);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreatePurchaseInMigrationBulk(IEnumerable<Purchase> items);

        /// <summary>
        /// The result maps int keys to Guid lists. A key can appear only once, so all Guids for one
        /// key come back in a single sequence.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        IDictionary<int, IEnumerable<Guid>> CreatePurchaseReception(PurchaseReceiving purchaseReceiving);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> UpdateProductCategoriesInMigrationBulk(IEnumerable<ProductCategory> items);

        /// <summary>
        /// This takes a 64-bit number, whereas UpdatePurchaseSequence takes a 32-bit int. A value
        /// such as 3,000,000,000 fits only this operation, because int stops at 2,147,483,647.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void UpdatePurchaseSequenceNumber(Int64 purchaseNumber);
        
        /// <summary>
        /// When the service deserializes the HashSet, a line equal to one already added is dropped
        /// under OrderPurchaseLine's equality. Duplicate lines therefore count once, while the
        /// result can still hold several Purchase objects.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        IEnumerable<Purchase> GeneratePurchaseFromOrder(HashSet<OrderPurchaseLine> orderLines);

        /// <summary>
        /// As with CreateStocktaking, the default is applied at compile time:
        /// GeneratePurchaseInvoiceFromPurchase(id) is sent as (id, false).
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        Purchase GeneratePurchaseInvoiceFromPurchase(Guid purchaseId, Boolean useTotal = false);

        /// <summary>
        /// The order setup and its form format setups travel in one request, so both reach the
        /// service together.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        OrderSetup SaveOrderSetup(OrderSetup orderSetup, IEnumerable<FormFormatSetup> formFormatSetups);

        /// <summary>
        /// Unlike the bulk creators above, these migration operations declare
        /// OptimisticConcurrencyFault and use the KnownTypeProvider, and they return nothing.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void CommitMovementMigrationCache();

        /// <summary>
        /// Each Guid key can carry only one pair of decimals, so a dictionary cannot send two
        /// updates for the same key in one call.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void UpdateProductQuantitiesInMigration(Dictionary<Guid, Tuple<decimal, decimal>> productQuantitiesToUpdate);

        /// <summary>
        /// This takes no arguments, so whatever it adjusts comes from state held on the service
        /// side.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void AdjustPurchaseQuantitiesInMigration();

        /// <summary>
        /// This takes an IList, unlike the IEnumerable creators, and returns no ValidationData.
        /// Failures surface only as faults.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void UpdateSerialNumberInMigrationBulk(IList<SerialNumber> serialNumberList);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void UpdateProductMovementInMigrationBulk(IList<ProductMovement> productMovementList);

        /// <summary>
        /// This declares neither OptimisticConcurrencyFault nor the FaultException contract that
        /// the migration bulk creators list, but it does use the KnownTypeProvider.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        IEnumerable<ValidationData> BulkCreateProducts(IEnumerable<Product> products);

        /// <summary>
        /// The parameter is a 32-bit int, so sequences above 2,147,483,647 cannot be passed here.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void UpdatePurchaseSequence(int sequence);

        /// <summary>
        /// The Purchase comes back as a separate deserialized instance. Callers need the returned
        /// object to see the results of the calculation.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        Purchase PurchaseCalculateTaxes(Purchase item);

        /// <summary>
        /// The parameter is a concrete List&lt;Guid&gt;, so duplicate ids are passed through
        /// unchanged; only the HashSet parameter of GeneratePurchaseFromOrder removes equal
        /// entries.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void UpdateOrderedQuatities(List<Guid> ProductsIds);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        IEnumerable<ValidationData> CreateProductCategoryInMigrationBulk(IEnumerable<ProductCategory> items);

        /// <summary>
        /// This returns the Purchase as stored by the service. The caller's original object is not
        /// updated in place across the WCF boundary.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        Purchase CreatePurchase(Purchase item);

        /// <summary>
        /// This is the update counterpart of CreatePurchase, with the same fault list and by-value
        /// return.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        Purchase UpdatePurchase(Purchase item);

        /// <summary>
        /// Only ServiceFault is declared among the typed faults, and the defaults arrive on a
        /// returned Product rather than on the argument.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        Product GetDefaultProductValues(Product product);

        /// <summary>
        /// The header and its lines are sent as separate arguments, so a caller must pass the lines
        /// explicitly rather than rely on the Stocktaking object carrying them.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        Stocktaking SaveStocktaking(Stocktaking item, IEnumerable<StocktakingLine> lines);

        /// <summary>
        /// The DateTime is serialized together with its Kind, so the same instant can be given as a
        /// UTC or local value.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        int DeleteExpiredPurchases(DateTime expirationDate, bool deletePurchaseDetails);

        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        int DeleteInvoicedPurchases(bool deletePurchaseDetails);

        /// <summary>
        /// The ids arrive as a sequence with no duplicate removal at the contract level.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        void ActivateProducts(IEnumerable<Guid> productIds);

        /// <summary>
        /// This takes no input and returns a FifoRecalculationResult, which is also listed as a
        /// known type on the interface.
        /// </summary>
        [FaultContract(typeof(Core.Common.Faults.ServiceFault))]
        [FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
        [FaultContract(typeof(Core.Common.Faults.ValidationFault))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        FifoRecalculationResult RecalculateMovementsInBatch();
    }
}
