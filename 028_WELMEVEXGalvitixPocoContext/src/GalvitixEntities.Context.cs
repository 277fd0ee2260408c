/*
 * Declares an Entity Framework ObjectContext for the GalvitixEntities model. It exposes the
 * configuration key and the container name as public constants, and it keeps one private ObjectSet
 * field for each entity type. Because the class derives from ObjectContext, the base class handles
 * tracking entities, materializing query results and saving changes, and the class also implements
 * IObjectContext and IQueryCache. Each field is null until it is assigned. Every set assigned to a
 * field is bound to this one context instance, so entities reached through any of the sets share
 * its change tracking and its lifetime.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Data.Objects;
    using WELMEVEX.Core.Poco;
    
    public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache
    {
        /// <summary>
        /// Uses the Entity Framework name= form, so the text is a key into the connectionStrings
        /// section of the application configuration rather than a full connection string. If it is
        /// handed to an ObjectContext constructor, an entry with this name must exist there, or
        /// construction throws. Because it is a public const, its value is compiled into every
        /// assembly that reads it, so changing it means rebuilding those assemblies.
        /// </summary>
        public const string ConnectionString = "name=GalvitixEntities";
        /// <summary>
        /// Must equal the entity container name declared in the conceptual model, since Entity
        /// Framework qualifies entity set names with it in the form Container.Set. A lookup
        /// qualified with any other name fails. It holds the same text as the configuration key,
        /// but the two are separate values, and renaming one does not rename the other.
        /// </summary>
        public const string ContainerName = "GalvitixEntities";
    
        #region Private ObjectSet Fields
        /// <summary>
        /// Each field in this region holds the ObjectSet&lt;T&gt; for one entity type. It stays
        /// null until assigned, and once set it is tied to this context. Entities added or attached
        /// through it are tracked by this instance and written by its SaveChanges, not by any other
        /// context.
        /// </summary>
        private ObjectSet<Account> m_Accounts;
        private ObjectSet<AccountingBudget> m_AccountingBudgets;
        private ObjectSet<AccountingBudgetScenario> m_AccountingBudgetScenarios;
        private ObjectSet<AccountingSetup> m_AccountingSetups;
        private ObjectSet<AccountingTransaction> m_AccountingTransactions;
        private ObjectSet<AccountingTransactionAddition> m_AccountingTransactionAdditions;
        private ObjectSet<AccountPeriodicBalance> m_AccountPeriodicBalances;
        private ObjectSet<AccountTaxParameter> m_AccountTaxParameters;
        private ObjectSet<Activity> m_Activities;
        private ObjectSet<ActivityBudget> m_ActivityBudgets;
        private ObjectSet<ActivityBudgetScenario> m_ActivityBudgetScenarios;
        private ObjectSet<ActivityComponent> m_ActivityComponents;
        private ObjectSet<ActivityDateBalance> m_ActivityDateBalances;
        private ObjectSet<ActivityPeriodicBalance> m_ActivityPeriodicBalances;
        private ObjectSet<ActivitySegment> m_ActivitySegments;
        private ObjectSet<ActivitySegmentType> m_ActivitySegmentTypes;
        private ObjectSet<ActivitySetup> m_ActivitySetups;
        private ObjectSet<Address> m_Addresses;
        private ObjectSet<ARAccountingSetup> m_ARAccountingSetups;
        private ObjectSet<ARControlAccount> m_ARControlAccounts;
        private ObjectSet<AREntry> m_AREntries;
        private ObjectSet<ARPaymentAccount> m_ARPaymentAccounts;
        private ObjectSet<ARPaymentSchedule> m_ARPaymentSchedules;
        private ObjectSet<ARReceipt> m_ARReceipts;
        private ObjectSet<ARSettlement> m_ARSettlements;
        private ObjectSet<ARSetup> m_ARSetups;
        /// <summary>
        /// ObjectSet&lt;TEntity&gt; requires TEntity to be a reference type. Any entity type used
        /// as a type argument here must therefore be a class, or the declaration does not compile.
        /// </summary>
        private ObjectSet<Company> m_Companies;
        private ObjectSet<Contact> m_Contacts;
        private ObjectSet<ControlAccount> m_ControlAccounts;
        private ObjectSet<Country> m_Countries;
        private ObjectSet<CreditLine> m_CreditLines;
        private ObjectSet<Currency> m_Currencies;
        private ObjectSet<CurrencySetup> m_CurrencySetups;
        private ObjectSet<Customer> m_Customers;
        private ObjectSet<DescriptionOFX> m_DescriptionOFXes;
        private ObjectSet<Email> m_Emails;
        private ObjectSet<EnumLookup> m_EnumLookups;
        private ObjectSet<EnumLookupType> m_EnumLookupTypes;
        private ObjectSet<EnumLookupValue> m_EnumLookupValues;
        private ObjectSet<ExchangeRate> m_ExchangeRates;
        /// <summary>
        /// Entity Framework 4 matches POCO classes to model entity types by simple class name and
        /// ignores the namespace. Two loaded classes that share the name of a model entity
        /// therefore make the mapping ambiguous.
        /// </summary>
        private ObjectSet<Exercise> m_Exercises;
        private ObjectSet<ExpertSession> m_ExpertSessions;
        /// <summary>
        /// Expression resolves through the using directives of this namespace block. Adding a using
        /// for System.Linq.Expressions here would make the name ambiguous and force it to be
        /// qualified.
        /// </summary>
        private ObjectSet<Expression> m_Expressions;
        private ObjectSet<IsUsed> m_IsUseds;
        private ObjectSet<PaymentMode> m_PaymentModes;
        private ObjectSet<PaymentTermsParam> m_PaymentTermsParams;
        /// <summary>
        /// A query built on any of these sets runs against the store each time it is enumerated.
        /// Under the default AppendOnly merge option, rows for entities this context already tracks
        /// do not overwrite their in-memory values, so unsaved edits survive a requery.
        /// </summary>
        private ObjectSet<Period> m_Periods;
        private ObjectSet<PeriodicAmountSource> m_PeriodicAmountSources;
        private ObjectSet<Phone> m_Phones;
        private ObjectSet<Ratio> m_Ratios;
        private ObjectSet<RatioField> m_RatioFields;
        private ObjectSet<RatioRange> m_RatioRanges;
        private ObjectSet<RatioSetup> m_RatioSetups;
        private ObjectSet<Region> m_Regions;
        private ObjectSet<Relationship> m_Relationships;
        private ObjectSet<SalesRep> m_SalesReps;
        private ObjectSet<Tax> m_Taxes;
        private ObjectSet<TaxCalculation> m_TaxCalculations;
        private ObjectSet<TaxException> m_TaxExceptions;
        private ObjectSet<TaxExceptionLine> m_TaxExceptionLines;
        private ObjectSet<TaxExemption> m_TaxExemptions;
        private ObjectSet<TaxGroup> m_TaxGroups;
        private ObjectSet<TaxGroupLine> m_TaxGroupLines;
        private ObjectSet<TaxGroupRegion> m_TaxGroupRegions;
        private ObjectSet<TaxRate> m_TaxRates;
        private ObjectSet<Territory> m_Territories;
        private ObjectSet<TransactionLine> m_TransactionLines;
        /// <summary>
        /// The list stops being alphabetical from here on. Declaration order has no effect on
        /// mapping or on queries, so a new field can go anywhere in the region.
        /// </summary>
        private ObjectSet<AccountColumnSet> m_AccountColumnSets;
        private ObjectSet<AccountingColumn> m_AccountingColumns;
        private ObjectSet<AccountMapping> m_AccountMappings;
        private ObjectSet<FinancialReportDefinition> m_FinancialReportDefinitions;
        private ObjectSet<FRDSection> m_FRDSections;
        /// <summary>
        /// Index resolves through the using directives of this block. If a referenced framework put
        /// a type named Index into System, which is also imported, the name would become ambiguous
        /// and would need qualifying.
        /// </summary>
        private ObjectSet<Index> m_Indexes;
        private ObjectSet<IndexLine> m_IndexLines;
        private ObjectSet<FRDInterval> m_FRDIntervals;
        private ObjectSet<CompanySequence> m_CompanySequences;
        private ObjectSet<ReconciliationSession> m_ReconciliationSessions;
        private ObjectSet<ARPaymentTerm> m_ARPaymentTerms;
        private ObjectSet<ARSettlementLine> m_ARSettlementLines;
        private ObjectSet<AllocationLine> m_AllocationLines;
        private ObjectSet<ActivityBudgetAmount> m_ActivityBudgetAmounts;
        /// <summary>
        /// Entity types whose names start with View are declared exactly like the other sets. The
        /// field type by itself carries no read-only restriction, because ObjectSet&lt;T&gt;
        /// exposes AddObject and DeleteObject for every T.
        /// </summary>
        private ObjectSet<ViewActivitySegment> m_ViewActivitySegments;
        private ObjectSet<SystemVersion> m_SystemVersions;
        private ObjectSet<APAccountingSetup> m_APAccountingSetups;
        private ObjectSet<APControlAccount> m_APControlAccounts;
        private ObjectSet<APPaymentAccount> m_APPaymentAccounts;
        private ObjectSet<APPaymentTerm> m_APPaymentTerms;
        private ObjectSet<APSetup> m_APSetups;
        private ObjectSet<BankAccount> m_BankAccounts;
        private ObjectSet<EMailOperation> m_EMailOperations;
        private ObjectSet<Note> m_Notes;
        private ObjectSet<NoteSet> m_NoteSets;
        private ObjectSet<NoteTrigger> m_NoteTriggers;
        private ObjectSet<Supplier> m_Suppliers;
        private ObjectSet<TriggerDefinition> m_TriggerDefinitions;
        private ObjectSet<BankAccountNumber> m_BankAccountNumbers;
        private ObjectSet<CompanyStatus> m_CompanyStatuses;
        private ObjectSet<APEntry> m_APEntries;
        private ObjectSet<APPaymentSchedule> m_APPaymentSchedules;
        /// <summary>
        /// CreateObjectSet&lt;T&gt;() only succeeds when T is the root type of exactly one entity
        /// set. For a type derived from another mapped type, instances are reached through
        /// OfType&lt;T&gt;() on the root type's set instead.
        /// </summary>
        private ObjectSet<AccountingBatch> m_AccountingBatches;
        private ObjectSet<APPurchaseAmount> m_APPurchaseAmounts;
        private ObjectSet<APPayment> m_APPayments;
        private ObjectSet<APPaymentLine> m_APPaymentLines;
        private ObjectSet<DailyReport> m_DailyReports;
        private ObjectSet<DailyReportAccountingSetup> m_DailyReportAccountingSetups;
        private ObjectSet<DailyReportEntry> m_DailyReportEntries;
        private ObjectSet<DailyReportReceipt> m_DailyReportReceipts;
        private ObjectSet<DailyReportSettlement> m_DailyReportSettlements;
        private ObjectSet<FileArchive> m_FileArchives;
        private ObjectSet<ReportTemplate> m_ReportTemplates;
        private ObjectSet<WeeklyReport> m_WeeklyReports;
        private ObjectSet<WeeklyReportAccountingSetup> m_WeeklyReportAccountingSetups;
        private ObjectSet<WeeklyReportEntry> m_WeeklyReportEntries;
        private ObjectSet<WeeklyReportOnHoldPayment> m_WeeklyReportOnHoldPayments;
        private ObjectSet<WeeklyReportPayment> m_WeeklyReportPayments;
        private ObjectSet<CustomerPurchase> m_CustomerPurchases;
        private ObjectSet<WorkstationInfo> m_WorkstationInfoes;
        /// <summary>
        /// ObjectContext is not thread-safe, and every set here shares this context's state. Using
        /// any of these fields from two threads at once without outside locking can corrupt
        /// tracking.
        /// </summary>
        private ObjectSet<Cheque> m_Cheques;
        private ObjectSet<BridgeAccount> m_BridgeAccounts;
        private ObjectSet<BridgeAccountSet> m_BridgeAccountSets;
        private ObjectSet<BridgeActivity> m_BridgeActivities;
        private ObjectSet<BridgeActivitySet> m_BridgeActivitySets;
        private ObjectSet<GTAccountTaxParameter> m_GTAccountTaxParameters;
        private ObjectSet<GTGroup> m_GTGroups;
        /// <summary>
        /// The type name is used as it stands. Changing it breaks the match with the entity type in
        /// WELMEVEX.Core.Poco and with the model.
        /// </summary>
        private ObjectSet<GTTaxe> m_GTTaxes;
        /// <summary>
        /// GovernmentTaxe and GTTaxe are separate entity types with separate sets. An entity added
        /// through one of them never shows up in queries on the other.
        /// </summary>
        private ObjectSet<GovernmentTaxe> m_GovernmentTaxes;
        private ObjectSet<ChequeFormat> m_ChequeFormats;
        private ObjectSet<LockSession> m_LockSessions;
        private ObjectSet<AccountingAddress> m_AccountingAddresses;
        private ObjectSet<EntityRecordInfo> m_EntityRecordInfoes;
        private ObjectSet<CustomerPersonalizedField> m_CustomerPersonalizedFields;
        private ObjectSet<EFT> m_EFTs;
        private ObjectSet<EFTFile> m_EFTFiles;
        private ObjectSet<EFTOperation> m_EFTOperations;
        private ObjectSet<EFTOriginator> m_EFTOriginators;
        private ObjectSet<EFTTransaction> m_EFTTransactions;
        private ObjectSet<AccountStatementFormat> m_AccountStatementFormats;
        private ObjectSet<LastChequeNumber> m_LastChequeNumbers;
        private ObjectSet<SaleTaxLine> m_SaleTaxLines;
        private ObjectSet<ProductQuantityCost> m_ProductQuantityCosts;
        private ObjectSet<InventoryControlAccount> m_InventoryControlAccounts;
        private ObjectSet<InventorySetup> m_InventorySetups;
        private ObjectSet<Product> m_Products;
        private ObjectSet<BarCode> m_BarCodes;
        private ObjectSet<ProductCategory> m_ProductCategories;
        private ObjectSet<Sale> m_Sales;
        private ObjectSet<InventoryControlAccountSet> m_InventoryControlAccountSets;
        /// <summary>
        /// AddObject on a set only marks the entity as Added in this context. Nothing reaches the
        /// store until SaveChanges, and each pending change is lost if the context is disposed
        /// first.
        /// </summary>
        private ObjectSet<FIFO> m_FIFOes;
        private ObjectSet<ProductMovement> m_ProductMovements;
        private ObjectSet<ProductCategoryAccount> m_ProductCategoryAccounts;
        private ObjectSet<Location> m_Locations;
        private ObjectSet<InvoicingSetup> m_InvoicingSetups;
        private ObjectSet<SaleLine> m_SaleLines;
        private ObjectSet<SaleInvoiceReceiptFormat> m_SaleInvoiceReceiptFormats;
        private ObjectSet<SaleReceipt> m_SaleReceipts;
        private ObjectSet<PaymentSchedule> m_PaymentSchedules;
        private ObjectSet<SaleAmountTaxLine> m_SaleAmountTaxLines;
        private ObjectSet<PriceList> m_PriceLists;
        private ObjectSet<PriceListDefinition> m_PriceListDefinitions;
        private ObjectSet<CashRegisterReportCurrency> m_CashRegisterReportCurrencies;
        private ObjectSet<CashRegisterReportSale> m_CashRegisterReportSales;
        private ObjectSet<SaleBudget> m_SaleBudgets;
        private ObjectSet<SaleBudgetScenario> m_SaleBudgetScenarios;
        private ObjectSet<InventoryClosingReport> m_InventoryClosingReports;
        private ObjectSet<InventoryClosingReportBalance> m_InventoryClosingReportBalances;
        private ObjectSet<InventoryClosingReportLine> m_InventoryClosingReportLines;
        private ObjectSet<InventoryCurrencySetup> m_InventoryCurrencySetups;
        private ObjectSet<Unit> m_Units;
        private ObjectSet<ProductComponent> m_ProductComponents;
        private ObjectSet<Segment> m_Segments;
        private ObjectSet<SegmentSpecification> m_SegmentSpecifications;
        private ObjectSet<Specification> m_Specifications;
        private ObjectSet<SpecificationItem> m_SpecificationItems;
        private ObjectSet<ProductPrice> m_ProductPrices;
        private ObjectSet<ARAccountingSetupCounter> m_ARAccountingSetupCounters;
        private ObjectSet<SCSetup> m_SCSetups;
        private ObjectSet<Workstation> m_Workstations;
        private ObjectSet<ProductOtherQuantity> m_ProductOtherQuantities;
        private ObjectSet<ProductSupplierRatio> m_ProductSupplierRatios;
        private ObjectSet<SupplierProduct> m_SupplierProducts;
        private ObjectSet<SupplierProductPrice> m_SupplierProductPrices;
        private ObjectSet<CashTransaction> m_CashTransactions;
        /// <summary>
        /// Once the context is disposed, every set in these fields becomes unusable, and
        /// enumerating a query built on one throws ObjectDisposedException. Sets must not outlive
        /// the context that holds them.
        /// </summary>
        private ObjectSet<DailyReportCash> m_DailyReportCashes;
        private ObjectSet<SerialNumber> m_SerialNumbers;
        private ObjectSet<PriceRule> m_PriceRules;
        private ObjectSet<PriceRuleList> m_PriceRuleLists;
        private ObjectSet<CustomerDiscount> m_CustomerDiscounts;
        private ObjectSet<CashRegister> m_CashRegisters;
        private ObjectSet<InvoicingWorkstation> m_InvoicingWorkstations;
        private ObjectSet<SCParameterValue> m_SCParameterValues;
        private ObjectSet<ProductStatus> m_ProductStatuses;
        private ObjectSet<SCReasonCode> m_SCReasonCodes;
        private ObjectSet<Carrier> m_Carriers;
        private ObjectSet<SCDocument> m_SCDocuments;
        private ObjectSet<SCOperation> m_SCOperations;
        private ObjectSet<SCOperationSet> m_SCOperationSets;
        private ObjectSet<Stocktaking> m_Stocktakings;
        private ObjectSet<StocktakingLine> m_StocktakingLines;
        private ObjectSet<WorkstationGroup> m_WorkstationGroups;
        private ObjectSet<CustomerGroup> m_CustomerGroups;
        private ObjectSet<CustomerStatus> m_CustomerStatuses;
        private ObjectSet<Purchase> m_Purchases;
        private ObjectSet<PurchaseAmountTaxLine> m_PurchaseAmountTaxLines;
        private ObjectSet<PurchaseLine> m_PurchaseLines;
        private ObjectSet<PurchaseTaxLine> m_PurchaseTaxLines;
        private ObjectSet<DeliveryCode> m_DeliveryCodes;
        private ObjectSet<Fee> m_Fees;
        private ObjectSet<PricingList> m_PricingLists;
        private ObjectSet<PricingListItem> m_PricingListItems;
        private ObjectSet<ProductUnitConversion> m_ProductUnitConversions;
        private ObjectSet<UnitConversion> m_UnitConversions;
        private ObjectSet<CashOnHandLine> m_CashOnHandLines;
        private ObjectSet<CashRegisterReport> m_CashRegisterReports;
        /// <summary>
        /// Attach on a set needs the entity to carry a key. Attaching a second object whose key
        /// matches an entity this context already tracks throws InvalidOperationException instead
        /// of merging the two.
        /// </summary>
        private ObjectSet<WorkstationSaleNumber> m_WorkstationSaleNumbers;
        private ObjectSet<ARAccountingSetupCounterPOS> m_ARAccountingSetupCounterPOSes;
        private ObjectSet<AccountDateBalance> m_AccountDateBalances;
        private ObjectSet<ProductSearch> m_ProductSearches;
        private ObjectSet<POSServiceDeleteLog> m_POSServiceDeleteLogs;
        private ObjectSet<POSServiceUpdateLog> m_POSServiceUpdateLogs;
        private ObjectSet<POSServiceSetup> m_POSServiceSetups;
        private ObjectSet<MiddlewareInfo> m_MiddlewareInfoes;
        private ObjectSet<TaxAuthorityNumber> m_TaxAuthorityNumbers;
        private ObjectSet<TaxAuthorityNumberSet> m_TaxAuthorityNumberSets;
        private ObjectSet<OrderSetup> m_OrderSetups;
        private ObjectSet<RelationType> m_RelationTypes;
        private ObjectSet<WebPage> m_WebPages;
        private ObjectSet<WebPageType> m_WebPageTypes;
        private ObjectSet<SCGLAccount> m_SCGLAccounts;
        private ObjectSet<FileAttachement> m_FileAttachements;
        private ObjectSet<XRMSetup> m_XRMSetups;
        private ObjectSet<ActionLogItem> m_ActionLogItems;
        private ObjectSet<CompactField> m_CompactFields;
        private ObjectSet<CompactInterface> m_CompactInterfaces;
        private ObjectSet<CVXSetup> m_CVXSetups;
        private ObjectSet<Member> m_Members;
        private ObjectSet<Membership> m_Memberships;
        private ObjectSet<MembershipCondition> m_MembershipConditions;
        private ObjectSet<CashRegisterReportSaleDeposit> m_CashRegisterReportSaleDeposits;
        private ObjectSet<ProductSlot> m_ProductSlots;
        private ObjectSet<SaleDistribution> m_SaleDistributions;
        private ObjectSet<SCDocumentFormat> m_SCDocumentFormats;
        private ObjectSet<SaleDeposit> m_SaleDeposits;
        /// <summary>
        /// DeleteObject only marks a tracked entity as Deleted, and the row is removed at
        /// SaveChanges. Calling it for an entity this context does not track throws.
        /// </summary>
        private ObjectSet<OrderDeposit> m_OrderDeposits;
        private ObjectSet<FormFormat> m_FormFormats;
        private ObjectSet<FormFormatSetup> m_FormFormatSetups;
        private ObjectSet<LabelFormat> m_LabelFormats;
        private ObjectSet<ProductLabel> m_ProductLabels;
        private ObjectSet<LinePrinterConfig> m_LinePrinterConfigs;
        private ObjectSet<FeeAccount> m_FeeAccounts;
        private ObjectSet<FeeItem> m_FeeItems;
        private ObjectSet<TransaxionLog> m_TransaxionLogs;
        private ObjectSet<TransaxionLogParameter> m_TransaxionLogParameters;
        private ObjectSet<SystemPatch> m_SystemPatches;
        private ObjectSet<StocktakingSerialNumber> m_StocktakingSerialNumbers;
        private ObjectSet<SaleLineSerialNumber> m_SaleLineSerialNumbers;
        private ObjectSet<DaXConnectionConfig> m_DaXConnectionConfigs;
        private ObjectSet<DaXJobLog> m_DaXJobLogs;
        private ObjectSet<DaXJobLogElement> m_DaXJobLogElements;
        private ObjectSet<DaXJSON> m_DaXJSONs;
        private ObjectSet<DaXReceivedFile> m_DaXReceivedFiles;
        private ObjectSet<DaXStorePartner> m_DaXStorePartners;
        private ObjectSet<CompanySetting> m_CompanySettings;
        private ObjectSet<SPXSetup> m_SPXSetups;
        private ObjectSet<SPXSynchroDetail> m_SPXSynchroDetails;
        private ObjectSet<SPXSynchroItem> m_SPXSynchroItems;
        /// <summary>
        /// Include on a set takes navigation paths as strings. A misspelled path compiles, but it
        /// throws when the query runs, so renaming a navigation property in the model also means
        /// updating the path strings.
        /// </summary>
        private ObjectSet<ViewSupplierProduct> m_ViewSupplierProducts;
        private ObjectSet<ViewSupplier> m_ViewSuppliers;
        private ObjectSet<ViewContact> m_ViewContacts;
        private ObjectSet<DepositSlip> m_DepositSlips;
        private ObjectSet<DepositSlipARReceipt> m_DepositSlipARReceipts;
        private ObjectSet<DepositSlipBillDetail> m_DepositSlipBillDetails;
        private ObjectSet<DepositSlipInactiveARReceipt> m_DepositSlipInactiveARReceipts;
        private ObjectSet<DepositSlipInactiveSaleReceipt> m_DepositSlipInactiveSaleReceipts;
        private ObjectSet<DepositSlipSaleReceipt> m_DepositSlipSaleReceipts;
        private ObjectSet<DepositSlipSetup> m_DepositSlipSetups;
        private ObjectSet<DepositSlipSetupPaymentMode> m_DepositSlipSetupPaymentModes;
        private ObjectSet<FormFormatColumn> m_FormFormatColumns;
        private ObjectSet<DepositSlipExternalReceipt> m_DepositSlipExternalReceipts;
        private ObjectSet<ExternalReceipt> m_ExternalReceipt;
        private ObjectSet<PaymentCalendarLine> m_PaymentCalendarLines;
        /// <summary>
        /// Like every field here, this one is private, so only members of this class can assign it
        /// or hand out its set.
        /// </summary>
        private ObjectSet<ViewAccountingTransaction> m_ViewAccountingTransactions;
        private ObjectSet<ImportFormat> m_ImportFormats;
        private ObjectSet<ImportFormatField> m_ImportFormatFields;
        private ObjectSet<ViewAPEntry> m_ViewAPEntries;
        private ObjectSet<ViewAPPayment> m_ViewAPPayments;
        private ObjectSet<ViewAREntry> m_ViewAREntries;
        private ObjectSet<ViewARReceipt> m_ViewARReceipts;
        private ObjectSet<ViewARSettlement> m_ViewARSettlements;
        private ObjectSet<ViewCustomerList> m_ViewCustomerLists;
        private ObjectSet<ViewProduct> m_ViewProducts;
        private ObjectSet<ViewAccountingTransactionWithBatch> m_ViewAccountingTransactionWithBatches;
        private ObjectSet<PaymentStatementFormat> m_PaymentStatementFormats;
        /// <summary>
        /// The underscore is part of the type name as it stands. Because of the name-based POCO
        /// matching, the class name must match the model entity name exactly, underscore included.
        /// </summary>
        private ObjectSet<ViewProduct_Indexed> m_ViewProduct_Indexed;
        private ObjectSet<ViewPurchase> m_ViewPurchases;
        /// <summary>
        /// Last set in the region. A new entity type added to the model needs its own field of the
        /// same shape, with the type argument spelled exactly as the model entity is named.
        /// </summary>
        private ObjectSet<ViewSaleList> m_ViewSaleLists;

        #endregion

    }
}
