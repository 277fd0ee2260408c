using WELMEVEX.Galvitix.PocoContext.SupplierProductPrices;
using WELMEVEX.Galvitix.PocoContext.CashTransactions;
using WELMEVEX.Galvitix.PocoContext.DailyReportCashes;
using WELMEVEX.Galvitix.PocoContext.SerialNumbers;
using WELMEVEX.Galvitix.PocoContext.PriceRules;
using WELMEVEX.Galvitix.PocoContext.PriceRuleLists;
using WELMEVEX.Galvitix.PocoContext.CustomerDiscounts;
using WELMEVEX.Galvitix.PocoContext.CashRegisters;
using WELMEVEX.Galvitix.PocoContext.InvoicingWorkstations;
using WELMEVEX.Galvitix.PocoContext.SCParameterValues;
using WELMEVEX.Galvitix.PocoContext.ProductStatuses;
using WELMEVEX.Galvitix.PocoContext.SCReasonCodes;
using WELMEVEX.Galvitix.PocoContext.Carriers;
using WELMEVEX.Galvitix.PocoContext.SCDocuments;
using WELMEVEX.Galvitix.PocoContext.SCOperations;
using WELMEVEX.Galvitix.PocoContext.SCOperationSets;
using WELMEVEX.Galvitix.PocoContext.Stocktakings;
using WELMEVEX.Galvitix.PocoContext.StocktakingLines;
using WELMEVEX.Galvitix.PocoContext.WorkstationGroups;
using WELMEVEX.Galvitix.PocoContext.CustomerGroups;
using WELMEVEX.Galvitix.PocoContext.CustomerStatuses;
using WELMEVEX.Galvitix.PocoContext.Purchases;
using WELMEVEX.Galvitix.PocoContext.PurchaseAmountTaxLines;
using WELMEVEX.Galvitix.PocoContext.PurchaseLines;
using WELMEVEX.Galvitix.PocoContext.PurchaseTaxLines;
using WELMEVEX.Galvitix.PocoContext.SupplierProducts;
using WELMEVEX.Galvitix.PocoContext.DeliveryCodes;

namespace WELMEVEX.Galvitix.PocoContext {
    public partial class AcombaEntities {
        /// <summary>
        /// Each property here exposes one entity set of the model as a typed ObjectSet. All of them
        /// follow one rule: create lazily, cache in the matching underscore field, and return the
        /// cached instance afterwards.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.InventoryClosingReportLines.InventoryClosingReportLine> InventoryClosingReportLines {
            get {
                // The set is built on first read and cached in the backing field for the life of
                // this context instance. Later reads return the same ObjectSet, so every query and
                // added entity goes through one set bound to this context's state manager.
                if ((_InventoryClosingReportLines == null)) {
                    // The string must match the entity set name in the conceptual model exactly,
                    // not the property or type name. CreateObjectSet resolves it at run time, so a
                    // typo or a rename on only one side compiles fine and then throws when the
                    // property is first read.
                    _InventoryClosingReportLines = CreateObjectSet<InventoryClosingReportLines.InventoryClosingReportLine>("InventoryClosingReportLines");
                }
                // After the first read this is never null, because CreateObjectSet either returns
                // a set or throws. If it throws, the field stays null and the next read tries
                // again.
                return _InventoryClosingReportLines;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.InventoryCurrencySetups.InventoryCurrencySetup> InventoryCurrencySetups {
            get {
                if ((_InventoryCurrencySetups == null)) {
                    _InventoryCurrencySetups = CreateObjectSet<InventoryCurrencySetups.InventoryCurrencySetup>("InventoryCurrencySetups");
                }
                return _InventoryCurrencySetups;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Units.Unit> Units {
            get {
                if ((_Units == null)) {
                    // Units.Unit is resolved relative to the enclosing WELMEVEX.Acomba.PocoContext
                    // namespace, so it names the same type as the fully qualified return type
                    // above. If a type or namespace named Units is added closer in scope, this
                    // line and the return type could stop agreeing.
                    _Units = CreateObjectSet<Units.Unit>("Units");
                }
                return _Units;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductComponents.ProductComponent> ProductComponents {
            get {
                if ((_ProductComponents == null)) {
                    _ProductComponents = CreateObjectSet<ProductComponents.ProductComponent>("ProductComponents");
                }
                return _ProductComponents;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Segments.Segment> Segments {
            get {
                if ((_Segments == null)) {
                    _Segments = CreateObjectSet<Segments.Segment>("Segments");
                }
                return _Segments;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SegmentSpecifications.SegmentSpecification> SegmentSpecifications {
            get {
                if ((_SegmentSpecifications == null)) {
                    _SegmentSpecifications = CreateObjectSet<SegmentSpecifications.SegmentSpecification>("SegmentSpecifications");
                }
                return _SegmentSpecifications;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Specifications.Specification> Specifications {
            get {
                if ((_Specifications == null)) {
                    _Specifications = CreateObjectSet<Specifications.Specification>("Specifications");
                }
                return _Specifications;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SpecificationItems.SpecificationItem> SpecificationItems {
            get {
                if ((_SpecificationItems == null)) {
                    _SpecificationItems = CreateObjectSet<SpecificationItems.SpecificationItem>("SpecificationItems");
                }
                return _SpecificationItems;
            }
        }
    
        /// <summary>
        /// ProductPrices is the price set keyed by product. Supplier-side prices live in
        /// SupplierProductPrices, and the two are queried independently.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductPrices.ProductPrice> ProductPrices {
            get {
                if ((_ProductPrices == null)) {
                    _ProductPrices = CreateObjectSet<ProductPrices.ProductPrice>("ProductPrices");
                }
                return _ProductPrices;
            }
        }
    
        /// <summary>
        /// The set name "ARAccountingSetupCounters" is passed as is. Any change to the model's set
        /// name needs the same change in this string.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ARAccountingSetupCounters.ARAccountingSetupCounter> ARAccountingSetupCounters {
            get {
                if ((_ARAccountingSetupCounters == null)) {
                    _ARAccountingSetupCounters = CreateObjectSet<ARAccountingSetupCounters.ARAccountingSetupCounter>("ARAccountingSetupCounters");
                }
                return _ARAccountingSetupCounters;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCSetups.SCSetup> SCSetups {
            get {
                if ((_SCSetups == null)) {
                    _SCSetups = CreateObjectSet<SCSetups.SCSetup>("SCSetups");
                }
                return _SCSetups;
            }
        }
    
        /// <summary>
        /// Workstations, InvoicingWorkstations and WorkstationGroups are three distinct sets, each
        /// with its own cached field. Reading one does not create the others.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Workstations.Workstation> Workstations {
            get {
                if ((_Workstations == null)) {
                    _Workstations = CreateObjectSet<Workstations.Workstation>("Workstations");
                }
                return _Workstations;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductOtherQuantities.ProductOtherQuantity> ProductOtherQuantities {
            get {
                if ((_ProductOtherQuantities == null)) {
                    _ProductOtherQuantities = CreateObjectSet<ProductOtherQuantities.ProductOtherQuantity>("ProductOtherQuantities");
                }
                return _ProductOtherQuantities;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductSupplierRatios.ProductSupplierRatio> ProductSupplierRatios {
            get {
                if ((_ProductSupplierRatios == null)) {
                    _ProductSupplierRatios = CreateObjectSet<ProductSupplierRatios.ProductSupplierRatio>("ProductSupplierRatios");
                }
                return _ProductSupplierRatios;
            }
        }
    
        /// <summary>
        /// SupplierProducts and SupplierProductPrices are separate sets. Prices are not reached
        /// through this set unless the model defines a navigation property for them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SupplierProducts.SupplierProduct> SupplierProducts {
            get {
                // This has the same effect as the if-null form used elsewhere. The assignment
                // inside the ?? runs only when the field is null, and its value is what gets
                // returned. The two styles can be swapped without changing behaviour.
                return _SupplierProducts ?? (_SupplierProducts = CreateObjectSet<SupplierProducts.SupplierProduct>("SupplierProducts"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SupplierProductPrices.SupplierProductPrice> SupplierProductPrices {
            get {
                if ((_SupplierProductPrices == null)) {
                    _SupplierProductPrices = CreateObjectSet<SupplierProductPrices.SupplierProductPrice>("SupplierProductPrices");
                }
                return _SupplierProductPrices;
            }
        }
    
        /// <summary>
        /// CashTransactions, DailyReportCashes and CashRegisters each get their own cached set.
        /// Saving through one context commits changes across all of them together when SaveChanges
        /// is called on that context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CashTransactions.CashTransaction> CashTransactions {
            get {
                if ((_CashTransactions == null)) {
                    _CashTransactions = CreateObjectSet<CashTransactions.CashTransaction>("CashTransactions");
                }
                return _CashTransactions;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.DailyReportCashes.DailyReportCash> DailyReportCashes {
            get {
                if ((_DailyReportCashes == null)) {
                    _DailyReportCashes = CreateObjectSet<DailyReportCashes.DailyReportCash>("DailyReportCashes");
                }
                return _DailyReportCashes;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SerialNumbers.SerialNumber> SerialNumbers {
            get {
                if ((_SerialNumbers == null)) {
                    _SerialNumbers = CreateObjectSet<SerialNumbers.SerialNumber>("SerialNumbers");
                }
                return _SerialNumbers;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PriceRules.PriceRule> PriceRules {
            get {
                // The field is filled on the first read only. Later reads return the cached
                // PriceRules set, and no query runs here. Queries run only when the caller
                // enumerates the set.
                return _PriceRules ?? (_PriceRules = CreateObjectSet<PriceRules.PriceRule>("PriceRules"));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PriceRuleLists.PriceRuleList> PriceRuleLists {
            get {
                if ((_PriceRuleLists == null)) {
                    _PriceRuleLists = CreateObjectSet<PriceRuleLists.PriceRuleList>("PriceRuleLists");
                }
                return _PriceRuleLists;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CustomerDiscounts.CustomerDiscount> CustomerDiscounts {
            get {
                return _CustomerDiscounts ?? (_CustomerDiscounts = CreateObjectSet<CustomerDiscounts.CustomerDiscount>("CustomerDiscounts"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CashRegisters.CashRegister> CashRegisters {
            get {
                if ((_CashRegisters == null)) {
                    _CashRegisters = CreateObjectSet<CashRegisters.CashRegister>("CashRegisters");
                }
                return _CashRegisters;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.InvoicingWorkstations.InvoicingWorkstation> InvoicingWorkstations {
            get {
                if ((_InvoicingWorkstations == null)) {
                    _InvoicingWorkstations = CreateObjectSet<InvoicingWorkstations.InvoicingWorkstation>("InvoicingWorkstations");
                }
                return _InvoicingWorkstations;
            }
        }
    
        /// <summary>
        /// Like every set here, SCParameterValues is created on demand. A context that never reads
        /// this property never builds this set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCParameterValues.SCParameterValue> SCParameterValues {
            get {
                if ((_SCParameterValues == null)) {
                    _SCParameterValues = CreateObjectSet<SCParameterValues.SCParameterValue>("SCParameterValues");
                }
                return _SCParameterValues;
            }
        }
    
        /// <summary>
        /// The property and the entity set are both named ProductStatus in the singular, while the
        /// type lives in the ProductStatuses namespace. Callers use this singular name, so renaming
        /// it to match the other plural properties breaks them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductStatuses.ProductStatus> ProductStatus {
            get {
                if ((_ProductStatus == null)) {
                    // The set name is "ProductStatus", not "ProductStatuses". It has to match the
                    // name in the model, whatever the namespace is called.
                    _ProductStatus = CreateObjectSet<ProductStatuses.ProductStatus>("ProductStatus");
                }
                return _ProductStatus;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCReasonCodes.SCReasonCode> SCReasonCodes {
            get {
                return _SCReasonCodes ?? (_SCReasonCodes = CreateObjectSet<SCReasonCodes.SCReasonCode>("SCReasonCodes"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Carriers.Carrier> Carriers {
            get {
                return _Carriers ?? (_Carriers = CreateObjectSet<Carriers.Carrier>("Carriers"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCDocuments.SCDocument> SCDocuments {
            get {
                if ((_SCDocuments == null)) {
                    _SCDocuments = CreateObjectSet<SCDocuments.SCDocument>("SCDocuments");
                }
                return _SCDocuments;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCOperations.SCOperation> SCOperations {
            get {
                if ((_SCOperations == null)) {
                    _SCOperations = CreateObjectSet<SCOperations.SCOperation>("SCOperations");
                }
                return _SCOperations;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCOperationSets.SCOperationSet> SCOperationSets {
            get {
                return _SCOperationSets ?? (_SCOperationSets = CreateObjectSet<SCOperationSets.SCOperationSet>("SCOperationSets"));
            }
        }

        /// <summary>
        /// Stocktakings and StocktakingLines are separate sets on the same context. Lines added
        /// through StocktakingLines are tracked by the same state manager as the headers, so both
        /// are saved in one SaveChanges call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Stocktakings.Stocktaking> Stocktakings {
            get {
                return _Stocktakings ?? (_Stocktakings = CreateObjectSet<Stocktakings.Stocktaking>("Stocktakings"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.StocktakingLines.StocktakingLine> StocktakingLines {
            get {
                return _StocktakingLines ?? (_StocktakingLines = CreateObjectSet<StocktakingLines.StocktakingLine>("StocktakingLines"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.WorkstationGroups.WorkstationGroup> WorkstationGroups {
            get {
                if ((_WorkstationGroups == null)) {
                    _WorkstationGroups = CreateObjectSet<WorkstationGroups.WorkstationGroup>("WorkstationGroups");
                }
                return _WorkstationGroups;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CustomerGroups.CustomerGroup> CustomerGroups {
            get {
                if ((_CustomerGroups == null)) {
                    _CustomerGroups = CreateObjectSet<CustomerGroups.CustomerGroup>("CustomerGroups");
                }
                return _CustomerGroups;
            }
        }
    
        /// <summary>
        /// As with ProductStatus, both the property and the set name are singular here while the
        /// namespace is plural. Keep the three names as they are unless the model's entity set is
        /// renamed with them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CustomerStatuses.CustomerStatus> CustomerStatus {
            get {
                if ((_CustomerStatus == null)) {
                    // The set name is "CustomerStatus" and must equal the model's entity set name,
                    // which here differs from the CustomerStatuses namespace.
                    _CustomerStatus = CreateObjectSet<CustomerStatuses.CustomerStatus>("CustomerStatus");
                }
                return _CustomerStatus;
            }
        }
    
        /// <summary>
        /// The four purchase sets (Purchases, PurchaseAmountTaxLines, PurchaseLines and
        /// PurchaseTaxLines) share this context. Entities loaded through one are identity-resolved
        /// against the others, so a given key maps to one tracked object per context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Purchases.Purchase> Purchases {
            get {
                if ((_Purchases == null)) {
                    _Purchases = CreateObjectSet<Purchases.Purchase>("Purchases");
                }
                return _Purchases;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PurchaseAmountTaxLines.PurchaseAmountTaxLine> PurchaseAmountTaxLines {
            get {
                if ((_PurchaseAmountTaxLines == null)) {
                    _PurchaseAmountTaxLines = CreateObjectSet<PurchaseAmountTaxLines.PurchaseAmountTaxLine>("PurchaseAmountTaxLines");
                }
                return _PurchaseAmountTaxLines;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PurchaseLines.PurchaseLine> PurchaseLines {
            get {
                if ((_PurchaseLines == null)) {
                    _PurchaseLines = CreateObjectSet<PurchaseLines.PurchaseLine>("PurchaseLines");
                }
                return _PurchaseLines;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PurchaseTaxLines.PurchaseTaxLine> PurchaseTaxLines {
            get {
                if ((_PurchaseTaxLines == null)) {
                    _PurchaseTaxLines = CreateObjectSet<PurchaseTaxLines.PurchaseTaxLine>("PurchaseTaxLines");
                }
                return _PurchaseTaxLines;
            }
        }
    
        /// <summary>
        /// This is the last set in this part of the class. Any new set added here needs a matching
        /// private backing field of the same ObjectSet type declared elsewhere in the partial
        /// class, or this file will not compile.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.DeliveryCodes.DeliveryCode> DeliveryCodes {
            get {
                if ((_DeliveryCodes == null)) {
                    _DeliveryCodes = CreateObjectSet<DeliveryCodes.DeliveryCode>("DeliveryCodes");
                }
                return _DeliveryCodes;
            }
        }
    }

}
