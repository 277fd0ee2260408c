/*
 * Defines the service contract through which clients request inventory reports, product lookups,
 * quantities, costs, prices, serial-number details and supplier purchases. Each of the sixteen
 * report operations takes a setup context and returns the IReportResult interface, so the concrete
 * result class must be a known type for the serializer to write or read it. The attributes on the
 * interface declare types for every operation, and the GetKnownTypes method of KnownTypeProvider,
 * named on every operation but GetCostByProduct, adds more at run time. Report operations may
 * fault with ValidationFault or ServiceFault, while the lookup and pricing operations declare only
 * ServiceFault.
 */
namespace WELMEVEX.Inv.Common.Service.Contract
{
  using WELMEVEX.Galvitix.PocoContext;
  using WELMEVEX.Core.Common.Faults;
  using WELMEVEX.Core.Service.Contract;
  using WELMEVEX.CRM.Common.Shared.Reports.Util;
  using WELMEVEX.Inv.Common.Shared;
  using WELMEVEX.Inv.Common.Shared.AdditionnalProducts;
  using WELMEVEX.Inv.Common.Shared.Adjustment;
  using WELMEVEX.Inv.Common.Shared.Data;
  using WELMEVEX.Inv.Common.Shared.DetailedMovement;
  using WELMEVEX.Inv.Common.Shared.GoodsToPurchase;
  using WELMEVEX.Inv.Common.Shared.InventoryAnalysisReport;
  using WELMEVEX.Inv.Common.Shared.ProductCategoryListReport;
  using WELMEVEX.Inv.Common.Shared.ProductListReport;
  using WELMEVEX.Inv.Common.Shared.ProductMovementReport;
  using WELMEVEX.Inv.Common.Shared.ProductValueReport;
  using WELMEVEX.Inv.Common.Shared.PurchaseJournalReport;
  using WELMEVEX.Inv.Common.Shared.PurchaseOrderReport;
  using WELMEVEX.Inv.Common.Shared.Pricing;
  using WELMEVEX.Inv.Common.Shared.Reports;
  using WELMEVEX.Inv.Common.Shared.Reports.DynamicColumn;
  using WELMEVEX.Inv.Common.Shared.Reports.GoodsToReceive;
  using WELMEVEX.Inv.Common.Shared.Reports.Labels;
  using WELMEVEX.Inv.Common.Shared.Reports.PurchaseReport;
  using WELMEVEX.Inv.Common.Shared.SCPricing;
  using WELMEVEX.Inv.Common.Shared.SerialNumberInfo;
  using WELMEVEX.Inv.Common.Shared.SerialNumberReport;
  using WELMEVEX.Inv.Common.Shared.StockValueReport;
  using WELMEVEX.Inv.Common.Shared.SupplierProductList;
  using WELMEVEX.Inv.Common.Util;
  using System;
  using System.Collections.Generic;
  using System.ServiceModel;
  using Tuple = System.Tuple;

  // ServiceKnownType entries at interface level apply to every operation below. They let the data
  // contract serializer accept these classes where a signature declares a base or interface type,
  // such as IPriceCost or IReportResult. If an entry is removed, any call that carries that class
  // fails at serialization unless KnownTypeProvider still supplies the type.
  [ServiceContract]
  [ServiceKnownType(typeof(IPriceCost))]
  [ServiceKnownType(typeof(PriceCost))]
  [ServiceKnownType(typeof(ProductPriceInfo))]
  [ServiceKnownType(typeof(KitQuantityCost))]
  [ServiceKnownType(typeof(PurchaseProductDetail))]
  [ServiceKnownType(typeof(PurchaseOrderReportSetupContext))]
  [ServiceKnownType(typeof(PurchaseReportSetupContext))]
  [ServiceKnownType(typeof(GoodsToReceiveReportResult))]
  [ServiceKnownType(typeof(GoodsToPurchaseReportResult))]
  [ServiceKnownType(typeof(GoodsToPurchaseReportSetupContext))]
  [ServiceKnownType(typeof(GoodsToReceiveReportSetupContext))]
  [ServiceKnownType(typeof(GoodToPurchase))]
  [ServiceKnownType(typeof(DynamicColumnReportResult))]
  [ServiceKnownType(typeof(StockValueReportResult))]
  [ServiceKnownType(typeof(PurchaseOrderReportResult))]
  [ServiceKnownType(typeof(AdditionalProductsReportResult))]
  [ServiceKnownType(typeof(AdditionalProductsReportSetupContext))]
  [ServiceKnownType(typeof(LabelReportResult))]
  [ServiceKnownType(typeof(LabelReportSetupContext))]
  [ServiceKnownType(typeof(SupplierProductListReportSetupContext))]
  [ServiceKnownType(typeof(PurchaseJournalReportResult))]
  [ServiceKnownType(typeof(INVReportColumnData))]
  [ServiceKnownType(typeof(ReportFieldDataTypes))]
  [ServiceKnownType(typeof(ReportField))]
  [ServiceKnownType(typeof(ReportDataField))]
  [ServiceKnownType(typeof(DetailedMovementReportResult))]
  #region Data Contract
  [ServiceKnownType(typeof(AdjustmentReportSetupContext))]
  [ServiceKnownType(typeof(ProductCategoryListReportSetupContext))]
  [ServiceKnownType(typeof(ProductCategoryListReportResult))]
  [ServiceKnownType(typeof(ProductListReportResult))]
  [ServiceKnownType(typeof(ProductListReportSetupContext))]
  [ServiceKnownType(typeof(InventoryAnalysisReportResult))]
  [ServiceKnownType(typeof(InventoryAnalysisReportSetupContext))]
  [ServiceKnownType(typeof(AdjustmentReportResult))]
  [ServiceKnownType(typeof(SerialNumberReportResult))]
  [ServiceKnownType(typeof(SerialNumberReportSetupContext))]
  [ServiceKnownType(typeof(ProductMovementReportResult))]
  [ServiceKnownType(typeof(ProductMovementReportSetupContext))]
  [ServiceKnownType(typeof(StockValueReportSetupContext))]
  [ServiceKnownType(typeof(DetailedMovementReportSetupContext))]
  [ServiceKnownType(typeof(ProductValueReportSetupContext))]
  [ServiceKnownType(typeof(ProductValueReportResult))]
  [ServiceKnownType(typeof(ProductPriceDetail))]
  [ServiceKnownType(typeof(SerialNumberDetailInfo))]
  #endregion
  public interface IInventoryQueryService : IQueryService
  {
    #region Report
    // A returned AdjustmentReportResult can cross the wire typed as IReportResult because it is
    // listed on the interface. ValidationFault lets the service reject a bad context as a typed
    // fault, which the client can catch apart from ServiceFault.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateAdjustmentReport(AdjustmentReportSetupContext context);

    // WCF needs a unique name for each operation in a contract. Every report method here therefore
    // has its own name instead of overloading one Generate method on the context type.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateProductCategoryListReport(ProductCategoryListReportSetupContext context);

    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateInventoryAnalysisReport(InventoryAnalysisReportSetupContext context);

    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateSerialNumberReport(SerialNumberReportSetupContext context);

    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateProductListReport(ProductListReportSetupContext context);

    // Both ProductMovementReportSetupContext and ProductMovementReportResult are listed on the
    // interface, as they are for most reports here. A new report needs the same pair added, or
    // KnownTypeProvider must supply them.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateProductMovementReport(ProductMovementReportSetupContext context);

    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateStockValueReport(StockValueReportSetupContext context);

    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateProductValueReport(ProductValueReportSetupContext context);

    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateDetailedMovementReport(DetailedMovementReportSetupContext context);

    // GoodsToPurchaseReportSetupContext, GoodsToPurchaseReportResult and the GoodToPurchase row
    // type are all listed on the interface. GoodToPurchase is also the element type that
    // GetGoodsToPurchase and ValidateProductToOrder return.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateGoodsToPurchaseReport(GoodsToPurchaseReportSetupContext context);

    // Pairs with GoodsToReceiveReportSetupContext and GoodsToReceiveReportResult, both of which
    // are listed at interface level.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateGoodToReceiveReport(GoodsToReceiveReportSetupContext context);

    // The interface lists PurchaseReportSetupContext but names no purchase-report result class.
    // Any concrete result this call returns must therefore be known through KnownTypeProvider.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GeneratePurchaseReport(PurchaseReportSetupContext context);

    // Only SupplierProductListReportSetupContext is listed for this report. As with
    // GeneratePurchaseReport, its concrete result must come from the types KnownTypeProvider
    // supplies.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateSupplierProductListReport(SupplierProductListReportSetupContext context);

    // LabelReportSetupContext and LabelReportResult are both listed on the interface.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateProductLabelReport(LabelReportSetupContext context);

    // PurchaseOrderReportSetupContext and PurchaseOrderReportResult are both listed on the
    // interface.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GeneratePurchaseOrderReport(PurchaseOrderReportSetupContext context);

    // AdditionalProductsReportSetupContext and AdditionalProductsReportResult are both listed on
    // the interface. This is the last report operation that declares ValidationFault.
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IReportResult GenerateAdditionalProductsReport(AdditionalProductsReportSetupContext context);
    #endregion
    // Only ServiceFault is declared here, so a client cannot receive a typed ValidationFault from
    // this or any later operation. GetProductEntity returns the same Product type by Guid key.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Product GetProductByNumber(String number);

    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Boolean GetProductCategotyUsed(Guid productCategoryId);

    // The null default for locationIds exists only in C# callers compiled against this interface.
    // WCF carries no default values, so a proxy generated from metadata must pass the argument
    // explicitly.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IEnumerable<ProductQuantityCost> GetProductQuantityCosts(IEnumerable<Guid> productIds, IEnumerable<Guid> locationIds = null);

    // Takes the kit's component list itself rather than a kit id, and returns KitQuantityCost,
    // which is listed on the interface.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    KitQuantityCost GetKitQuantityAndCost(IEnumerable<ProductComponent> components);


    // Every default here is compiled into the caller's call site, so changing the cost-type string
    // or the zero quantity affects only callers rebuilt against this interface. Leaving a nullable
    // id or the date unset passes null. The IPriceCost result serializes only as PriceCost or
    // another known type.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IPriceCost GetPrice(Guid productId,
                        Guid? systemPriceListId = null,
                        Guid? currencyId = null,
                        DateTime? date = null,
                        String costType = "010_LAST_COST",
                        Decimal quantity = Decimal.Zero,
                        Guid? locationId = null,
                        IEnumerable<Guid> promotionIds = null);

    // Works on a batch, taking ProductPriceInfo items in and returning them out. customerId may be
    // null, while the accounting setup id and the date must always be given.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IEnumerable<ProductPriceInfo> GetCustomerPrices(IEnumerable<ProductPriceInfo> productPriceInfos, Guid? customerId, Guid arAccountingSetupId, DateTime date);

    // Unlike every other operation here, this one has no KnownTypeProvider attribute. Only the
    // interface-level list, which includes ProductPriceDetail, is available for its result.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    IEnumerable<ProductPriceDetail> GetCostByProduct(IEnumerable<Guid> productIds);

    // A single-product form returning a bare Decimal. Unlike GetPrice it has no defaults, so the
    // caller supplies every argument, quantity included.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Decimal GetCustomerPrice(Guid productId, Guid? customerId, Guid arAccountingSetupId, DateTime date, Decimal quantity);

    // Shares GetPrice's defaults but has no price list id parameter. bestPriceOnly is passed as
    // true unless the caller sets it. Each IPriceCost in the returned sequence must again be a
    // known type.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IEnumerable<IPriceCost> GetAllPrices(Guid productId,
                                         Guid? currencyId = null,
                                         DateTime? date = null,
                                         String costType = "010_LAST_COST",
                                         Decimal quantity = Decimal.Zero,
                                         Guid? locationId = null,
                                         IEnumerable<Guid> promotionIds = null,
                                         Boolean bestPriceOnly = true);


    // The serial numbers arrive as a sequence, and the result is an Int32 count.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Int32 GetSerialNumberCount(Guid productId, IEnumerable<String> serialNumbers);

    // Takes a whole ProductQuantityCost, the same type GetProductQuantityCosts returns, so an item
    // from that result can be passed straight back here.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Decimal GetProductQuantity(ProductQuantityCost productQuantityCost);

    // The supplier product id, the three spec ids and excludedPurchaseId are nullable, so any of
    // them may be left unset. The product, the segmentation flag, the amount format and the price
    // date are always required.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    PurchaseProductDetail GetPurchaseProductDetail(Product product, Boolean isSegmentationOn, Guid? supplierProductId, Guid? spec1Id, Guid? spec2Id, Guid? spec3Id,
                                                   String amountFormat, Guid? excludedPurchaseId, DateTime dateForPrice);

    // itemId and excludedPurchaseId default to null only for callers compiled against this
    // interface. Clients generated from metadata must supply them.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Decimal GetProductQuantityInPurchases(Guid productId, Guid? itemId = null, Guid? excludedPurchaseId = null);

    // isKit is false unless the caller sets it, while isProductItem has no default and must always
    // be given.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    ProductQuantities GetProductQuantities(Guid productId, Boolean isProductItem, Boolean isKit = false);

    // Returns a concrete List, which the data contract serializer writes as a plain collection. A
    // client proxy may surface it as an array or a list, depending on how it was generated.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    List<GoodToPurchase> GetGoodsToPurchase(String supplierNumber);

    // Because the argument is a Dictionary keyed by Guid, each product can appear only once, each
    // with one Decimal. The result uses the same GoodToPurchase list type as GetGoodsToPurchase.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    List<GoodToPurchase> ValidateProductToOrder(Dictionary<Guid, Decimal> productIds);

    #region Pricing
    /// <summary>
    /// Return the product price with special categories
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IList<Tuple<SCPriceCost, Decimal, Decimal>> GetProductPrices(Guid CustId, Guid? BillToId, Guid? GroupId, Int32 PriceLevel, String PriceSelection, Guid CurrencyId,
                                                                      Guid LocationId, DateTime Date, List<Tuple<Guid, Guid, Decimal, Decimal>> prodQuantities, CustomerStatus customerStatus);
    /// <summary>
    /// Return the product price
    /// </summary>
    /// <param name="LineQuantity">The quantity of the product line, if 0 the quantity of COM is used</param>
    /// <param name="OrderQuantity">The quantity of the order the product line belongs to.  If 0 LineQuantity is used.</param>
    /// <returns>Returns a tuple with Item1 being the price category (used to describe the conditions of how the price was taken) and Item2 being the list of prices (different keys of the purchase unit, sale unit for example)</returns>
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Tuple<Int32, IList<SCPriceCost>> GetProductPrice(Guid? CustId, Guid? BillToId, Guid? GroupId, Int32 PriceLevel, String PriceSelection, Guid CurrencyId,
                                                        Guid LocationId, DateTime Date, Guid ProdId, Guid CategId, Boolean IsForPriceList, CustomerStatus customerStatus = null,
                                                          Decimal LineQuantity = 0, Decimal OrderQuantity = 0);
    /// <summary>
    /// Return the product price with special categories
    /// </summary>
    /// <param name="LineQuantity">The quantity of the product line, if 0 the quantity of COM is used</param>
    /// <param name="OrderQuantity">The total quantity of the purchase (sum of product lines with same product, location and specs). If 0 LineQuantity is used.</param>
    /// <returns>Returns a tuple with Item1 being the price category (used to describe the conditions of how the price was taken) and Item2 being the list of prices (different keys of the purchase unit, sale unit for example)</returns>
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Tuple<Int32, IList<SCPriceCost>> GetProductPriceFromPriceListBase(Guid? CustId, Guid? BillToId, Guid? GroupId, Int32 PriceLevel, String PriceSelection, Guid CurrencyId,
                                                                                Guid LocationId, DateTime Date, Guid ProdId, Guid CategId, Boolean IsForPriceList, CustomerStatus customerStatus = null,
                                                                                Decimal LineQuantity = 0, Decimal OrderQuantity = 0);
    #endregion

    // Fetches by Guid key, where GetProductByNumber fetches by a string. Both return Product.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Product GetProductEntity(Guid Id);

    // The Stocktaking entity is returned directly and is not one of the interface-level known
    // types.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Stocktaking GetStocktakingEntity(Guid Id);

    // Keys are SerialNumber objects, so lookups in the deserialized dictionary rely on how
    // SerialNumber defines equality and hashing. SerialNumberDetailInfo is listed on the
    // interface.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Dictionary<SerialNumber, SerialNumberDetailInfo> GetSerialNumberDetailInfo(Guid productId);

    // The single and batch forms have distinct names because WCF rejects overloaded operation
    // names in one contract unless each sets a Name. Any new variant needs its own name too.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    ProductPrice CalculatePriceWithoutTaxes(ProductPrice price, IEnumerable<TaxGroup> taxGroups);

    // One taxGroups collection applies across the whole batch of prices, and the result comes back
    // as a sequence of ProductPrice.
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    IEnumerable<ProductPrice> CalculatePricesWithoutTaxes(IEnumerable<ProductPrice> prices, IEnumerable<TaxGroup> taxGroups);

    /// <summary>
    /// Retrieves purchases of the supplier.
    /// </summary>
    /// <param name="supplierId">Id of the supplier</param>
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    Dictionary<Guid, Purchase> GetSupplierPurchases(Guid supplierId);
  }
}
