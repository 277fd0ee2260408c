
/*
 * Hands out the context's entity sets as ObjectSet properties, each getter creating its set on
 * first read and caching it in a private backing field. The string passed to CreateObjectSet names
 * the entity set in the model, and the generic argument gives that set's element type; both must
 * agree with the model, and a mismatch shows up only on the first read of that property. After the
 * first read, the getter returns the stored set, so every caller works with the same ObjectSet
 * object. Reading a property runs no query; a LINQ query over a set runs only when it is
 * enumerated.
 */
namespace WELMEVEX.Galvitix.PocoContext {
    public partial class GalvitixEntities {
        /// <summary>
        /// GeneratedCodeAttribute marks the member as tool-produced and ExcludeFromCodeCoverage
        /// keeps coverage tools from counting it; every property below carries the same pair, so a
        /// property added by hand without them would be treated differently by those tools.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.InventoryClosingReportLine> InventoryClosingReportLines {
            get {
                // While the backing field is null the set is built here; once it is assigned,
                // later reads skip this branch and go straight to the return.
                if ((m_InventoryClosingReportLines == null)) {
                    // "InventoryClosingReportLines" must name an entity set whose element type is
                    // InventoryClosingReportLine; because creation is deferred, a wrong name fails
                    // on first access rather than when the context is constructed.
                    m_InventoryClosingReportLines = CreateObjectSet<InventoryClosingReportLine>("InventoryClosingReportLines");
                }
                // Returning the field instead of calling CreateObjectSet again keeps one set
                // object per property, e.g. two reads of InventoryClosingReportLines give
                // reference-equal results.
                return m_InventoryClosingReportLines;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.InventoryCurrencySetup> InventoryCurrencySetups {
            // Nothing in this getter runs at construction, so code that never reads
            // InventoryCurrencySetups never has this set created.
            get {
                if ((m_InventoryCurrencySetups == null)) {
                    // The set name is plural while the entity type InventoryCurrencySetup is
                    // singular; the string maps to the entity set, the type argument to what it
                    // holds.
                    m_InventoryCurrencySetups = CreateObjectSet<InventoryCurrencySetup>("InventoryCurrencySetups");
                }
                return m_InventoryCurrencySetups;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Unit> Units {
            get {
                // The null check is the only gate: if m_Units were set back to null, the next read
                // of Units would build a second ObjectSet for the same entity set.
                if ((m_Units == null)) {
                    // Units.Unit is resolved relative to the enclosing WELMEVEX.Acomba.PocoContext
                    // namespace, so it names the same type as the fully qualified return type
                    // above. If a type or namespace named Units is added closer in scope, this
                    // line and the return type could stop agreeing.
                    m_Units = CreateObjectSet<Unit>("Units");
                }
                // Whatever m_Units holds is what every caller of Units receives, so the set built
                // on the first read stays in use for later reads.
                return m_Units;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductComponent> ProductComponents {
            // In each getter here the string equals the property's own name, so renaming only the
            // property leaves the binding unchanged, while editing only the string rebinds the
            // property to another entity set.
            get {
                if ((m_ProductComponents == null)) {
                    // ProductComponents is bound to entity set "ProductComponents" with element
                    // type ProductComponent; the type argument fixes the element type of the
                    // returned ObjectSet.
                    m_ProductComponents = CreateObjectSet<ProductComponent>("ProductComponents");
                }
                return m_ProductComponents;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Segment> Segments {
            // ObjectSet<T> implements IQueryable<T>, so a LINQ expression over Segments is
            // translated and sent to the store only when it is enumerated, not when this getter
            // returns.
            get {
                if ((m_Segments == null)) {
                    // The set is stored before the return below, so a read that comes after this
                    // one sees m_Segments non-null and reuses it.
                    m_Segments = CreateObjectSet<Segment>("Segments");
                }
                return m_Segments;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SegmentSpecification> SegmentSpecifications {
            get {
                if ((m_SegmentSpecifications == null)) {
                    // Plural set name and singular type again: "SegmentSpecifications" holds
                    // SegmentSpecification objects; changing either side alone breaks the pairing
                    // the model expects.
                    m_SegmentSpecifications = CreateObjectSet<SegmentSpecification>("SegmentSpecifications");
                }
                return m_SegmentSpecifications;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Specification> Specifications {
            get {
                if ((m_Specifications == null)) {
                    // Specifications and SpecificationItems are separate sets with their own
                    // backing fields, so reading one never creates the other.
                    m_Specifications = CreateObjectSet<Specification>("Specifications");
                }
                return m_Specifications;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SpecificationItem> SpecificationItems {
            get {
                if ((m_SpecificationItems == null)) {
                    // The string "SpecificationItems" is the only link between this property and
                    // the model; the field name m_SpecificationItems plays no part in the binding.
                    m_SpecificationItems = CreateObjectSet<SpecificationItem>("SpecificationItems");
                }
                return m_SpecificationItems;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductPrice> ProductPrices {
            get {
                // ProductPrices follows the same create-once rule; its field is checked and
                // assigned only inside this getter.
                if ((m_ProductPrices == null)) {
                    m_ProductPrices = CreateObjectSet<ProductPrice>("ProductPrices");
                }
                return m_ProductPrices;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ARAccountingSetupCounter> ARAccountingSetupCounters {
            get {
                if ((m_ARAccountingSetupCounters == null)) {
                    // "ARAccountingSetupCounters" is passed exactly as written, capitals included;
                    // the entity-set name in the string must match the model's spelling.
                    m_ARAccountingSetupCounters = CreateObjectSet<ARAccountingSetupCounter>("ARAccountingSetupCounters");
                }
                return m_ARAccountingSetupCounters;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCSetup> SCSetups {
            get {
                if ((m_SCSetups == null)) {
                    // SCSetups binds the "SCSetups" set to SCSetup entities; the abbreviation is
                    // used as it stands in both the type and the set name.
                    m_SCSetups = CreateObjectSet<SCSetup>("SCSetups");
                }
                return m_SCSetups;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Workstation> Workstations {
            get {
                if ((m_Workstations == null)) {
                    // Workstations, InvoicingWorkstations and WorkstationGroups each get a
                    // separate set and field even though their names overlap.
                    m_Workstations = CreateObjectSet<Workstation>("Workstations");
                }
                return m_Workstations;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductOtherQuantity> ProductOtherQuantities {
            get {
                if ((m_ProductOtherQuantities == null)) {
                    // The property name ends in "Quantities" and the type is ProductOtherQuantity;
                    // the string follows the property, not a rule applied to the type name.
                    m_ProductOtherQuantities = CreateObjectSet<ProductOtherQuantity>("ProductOtherQuantities");
                }
                return m_ProductOtherQuantities;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductSupplierRatio> ProductSupplierRatios {
            get {
                if ((m_ProductSupplierRatios == null)) {
                    // ProductSupplierRatios is created lazily like the others, so its first read
                    // is where a model mismatch for this set would show up.
                    m_ProductSupplierRatios = CreateObjectSet<ProductSupplierRatio>("ProductSupplierRatios");
                }
                return m_ProductSupplierRatios;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SupplierProduct> SupplierProducts {
            get {
                // Null-coalescing form of the same pattern: a non-null m_SupplierProducts is
                // returned as is; otherwise the assignment runs and its value, the new set, is
                // both stored and returned, matching the if-then-return getters.
                return m_SupplierProducts ?? (m_SupplierProducts = CreateObjectSet<SupplierProduct>("SupplierProducts"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SupplierProductPrice> SupplierProductPrices {
            get {
                // SupplierProductPrices uses the two-step if form while SupplierProducts above
                // uses ??; both store the set on the first read and return the stored one after
                // that.
                if ((m_SupplierProductPrices == null)) {
                    m_SupplierProductPrices = CreateObjectSet<SupplierProductPrice>("SupplierProductPrices");
                }
                return m_SupplierProductPrices;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CashTransaction> CashTransactions {
            get {
                if ((m_CashTransactions == null)) {
                    // Objects added through CashTransactions with ObjectSet.AddObject are tracked
                    // by this context and are written to the store only when the context saves its
                    // changes.
                    m_CashTransactions = CreateObjectSet<CashTransaction>("CashTransactions");
                }
                return m_CashTransactions;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.DailyReportCash> DailyReportCashes {
            get {
                if ((m_DailyReportCashes == null)) {
                    // "DailyReportCashes" is the set name for DailyReportCash entities; the plural
                    // is taken from the string as written and is not derived from the type.
                    m_DailyReportCashes = CreateObjectSet<DailyReportCash>("DailyReportCashes");
                }
                return m_DailyReportCashes;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SerialNumber> SerialNumbers {
            get {
                if ((m_SerialNumbers == null)) {
                    // SerialNumbers is built on first read, so a query that never touches serial
                    // numbers leaves m_SerialNumbers as it was.
                    m_SerialNumbers = CreateObjectSet<SerialNumber>("SerialNumbers");
                }
                return m_SerialNumbers;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PriceRule> PriceRules {
            get {
                // On the first read the right operand of ?? runs and stores the set in
                // m_PriceRules; on a second read the left operand is non-null and is returned
                // directly.
                return m_PriceRules ?? (m_PriceRules = CreateObjectSet<PriceRule>("PriceRules"));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PriceRuleList> PriceRuleLists {
            get {
                if ((m_PriceRuleLists == null)) {
                    // PriceRuleLists and PriceRules are separate sets with separate fields, so
                    // each one's first read creates only that set.
                    m_PriceRuleLists = CreateObjectSet<PriceRuleList>("PriceRuleLists");
                }
                return m_PriceRuleLists;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CustomerDiscount> CustomerDiscounts {
            get {
                // Same ?? form as PriceRules; the assignment expression yields the newly created
                // set, which is why one line can both cache and return it.
                return m_CustomerDiscounts ?? (m_CustomerDiscounts = CreateObjectSet<CustomerDiscount>("CustomerDiscounts"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CashRegister> CashRegisters {
            get {
                if ((m_CashRegisters == null)) {
                    // Each cached set remains in its field after the first read, so a later read
                    // of CashRegisters returns that set rather than building another.
                    m_CashRegisters = CreateObjectSet<CashRegister>("CashRegisters");
                }
                return m_CashRegisters;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.InvoicingWorkstation> InvoicingWorkstations {
            get {
                if ((m_InvoicingWorkstations == null)) {
                    m_InvoicingWorkstations = CreateObjectSet<InvoicingWorkstation>("InvoicingWorkstations");
                }
                return m_InvoicingWorkstations;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCParameterValue> SCParameterValues {
            get {
                if ((m_SCParameterValues == null)) {
                    // "SCParameterValues" binds SCParameterValue entities; as elsewhere, the
                    // element type comes from the type argument, not from the string.
                    m_SCParameterValues = CreateObjectSet<SCParameterValue>("SCParameterValues");
                }
                return m_SCParameterValues;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.ProductStatus> ProductStatus {
            get {
                if ((m_ProductStatuses == null)) {
                    // Inside this getter ProductStatus as a generic argument sits in a type
                    // context, so C# binds it to the ProductStatus type, not to this property; the
                    // set name is the singular "ProductStatus" while the field is
                    // m_ProductStatuses, so none of the three can be derived from another.
                    m_ProductStatuses = CreateObjectSet<ProductStatus>("ProductStatus");
                }
                return m_ProductStatuses;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCReasonCode> SCReasonCodes {
            get {
                // The first read of SCReasonCodes creates and stores the set in one expression;
                // later reads return m_SCReasonCodes without calling CreateObjectSet.
                return m_SCReasonCodes ?? (m_SCReasonCodes = CreateObjectSet<SCReasonCode>("SCReasonCodes"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Carrier> Carriers {
            get {
                // Carriers follows the ?? form; its result matches that of the if-based getters,
                // e.g. two reads of Carriers give the same set.
                return m_Carriers ?? (m_Carriers = CreateObjectSet<Carrier>("Carriers"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCDocument> SCDocuments {
            get {
                if ((m_SCDocuments == null)) {
                    // SCDocuments, SCOperations and SCOperationSets each have their own field, so
                    // reading one never fills the others.
                    m_SCDocuments = CreateObjectSet<SCDocument>("SCDocuments");
                }
                return m_SCDocuments;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCOperation> SCOperations {
            get {
                if ((m_SCOperations == null)) {
                    m_SCOperations = CreateObjectSet<SCOperation>("SCOperations");
                }
                return m_SCOperations;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.SCOperationSet> SCOperationSets {
            get {
                // "SCOperationSets" names a set whose elements are SCOperationSet entities; the
                // word Set in the type name is part of that type's name.
                return m_SCOperationSets ?? (m_SCOperationSets = CreateObjectSet<SCOperationSet>("SCOperationSets"));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Stocktaking> Stocktakings {
            get {
                // Stocktakings and StocktakingLines are independent sets; a StocktakingLine query
                // through StocktakingLines creates only that set.
                return m_Stocktakings ?? (m_Stocktakings = CreateObjectSet<Stocktaking>("Stocktakings"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.StocktakingLine> StocktakingLines {
            get {
                return m_StocktakingLines ?? (m_StocktakingLines = CreateObjectSet<StocktakingLine>("StocktakingLines"));
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.WorkstationGroup> WorkstationGroups {
            get {
                if ((m_WorkstationGroups == null)) {
                    // WorkstationGroups is created and cached here independently of Workstations,
                    // which has its own field and getter.
                    m_WorkstationGroups = CreateObjectSet<WorkstationGroup>("WorkstationGroups");
                }
                return m_WorkstationGroups;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CustomerGroup> CustomerGroups {
            get {
                if ((m_CustomerGroups == null)) {
                    // CustomerGroups is bound to "CustomerGroups"; the string must keep the
                    // model's spelling even if the property is renamed.
                    m_CustomerGroups = CreateObjectSet<CustomerGroup>("CustomerGroups");
                }
                return m_CustomerGroups;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.CustomerStatus> CustomerStatus {
            get {
                if ((m_CustomerStatuses == null)) {
                    // The type argument is bound to the CustomerStatus type, not to this property,
                    // because generic arguments are resolved as types; the set name is singular
                    // "CustomerStatus" and the field is m_CustomerStatuses.
                    m_CustomerStatuses = CreateObjectSet<CustomerStatus>("CustomerStatus");
                }
                return m_CustomerStatuses;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.Purchase> Purchases {
            get {
                if ((m_Purchases == null)) {
                    // Purchases and its line, tax-line and amount-tax-line sets each have their
                    // own lazily built set; reading Purchases creates only this one.
                    m_Purchases = CreateObjectSet<Purchase>("Purchases");
                }
                return m_Purchases;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PurchaseAmountTaxLine> PurchaseAmountTaxLines {
            get {
                if ((m_PurchaseAmountTaxLines == null)) {
                    // "PurchaseAmountTaxLines" is a different set from "PurchaseTaxLines" below;
                    // swapping the strings would bind each property to the other's set.
                    m_PurchaseAmountTaxLines = CreateObjectSet<PurchaseAmountTaxLine>("PurchaseAmountTaxLines");
                }
                return m_PurchaseAmountTaxLines;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PurchaseLine> PurchaseLines {
            get {
                if ((m_PurchaseLines == null)) {
                    // PurchaseLines is read through the same cached field after the first call, so
                    // each caller sees the same set.
                    m_PurchaseLines = CreateObjectSet<PurchaseLine>("PurchaseLines");
                }
                return m_PurchaseLines;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.PurchaseTaxLine> PurchaseTaxLines {
            get {
                if ((m_PurchaseTaxLines == null)) {
                    // The string must match the type argument's set: "PurchaseTaxLines" holds
                    // PurchaseTaxLine entities.
                    m_PurchaseTaxLines = CreateObjectSet<PurchaseTaxLine>("PurchaseTaxLines");
                }
                return m_PurchaseTaxLines;
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::System.Data.Objects.ObjectSet<global::WELMEVEX.Galvitix.PocoContext.DeliveryCode> DeliveryCodes {
            get {
                if ((m_DeliveryCodes == null)) {
                    // DeliveryCodes is built on first read like every other set here; a wrong name
                    // or type for this set would surface only when this line first runs.
                    m_DeliveryCodes = CreateObjectSet<DeliveryCode>("DeliveryCodes");
                }
                return m_DeliveryCodes;
            }
        }
    }

}
