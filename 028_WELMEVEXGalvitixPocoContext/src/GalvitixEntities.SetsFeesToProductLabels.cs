#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using WELMEVEX.Core.Poco;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class GalvitixEntities : ObjectContext, IObjectContext
    {
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<Fee> Fees
        {
            // Runs on every read, but only the first read on a given context does real work; after
            // that a read is just a field load and a null test.
            get
            {
                // The field is null only while no earlier read of Fees has finished on this
                // context. The test and the assignment run without a lock, and ObjectContext is
                // not thread-safe, so sharing one context across threads needs the caller's own
                // synchronization.
                if ((_Fees == null))
                {
                    // "Fees" is looked up as an entity set in the context's default container, and
                    // that set's element type must be Fee. If the set is missing or the types
                    // differ, CreateObjectSet throws before the assignment, so the field stays
                    // null and the next read tries again.
                    _Fees = base.CreateObjectSet<Fee>("Fees");
                }
                // Hands back the cached set, so two reads of Fees on one context give the same
                // reference. State set on it, such as MergeOption, carries over to every later
                // read.
                return _Fees;
            }
        }
        /// <summary>
        /// Null until the first successful read of Fees; nothing in this file assigns it again, so
        /// the set lasts as long as the context.
        /// </summary>
        private ObjectSet<Fee> _Fees;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<PricingList> PricingLists
        {
            // Trace for a new context: the first read finds _PricingLists null and creates the
            // set, and a second read skips the branch and returns the same object.
            get
            {
                if ((_PricingLists == null))
                {
                    // Creating the set does not query the store. It is a query root, not a copy of
                    // the rows: each enumeration of a query built from it runs a new query, so
                    // caching the set caches no data.
                    _PricingLists = base.CreateObjectSet<PricingList>("PricingLists");
                }
                return _PricingLists;
            }
        }
        /// <summary>
        /// Holds the PricingLists set once created; until then it is null, and only the getter
        /// above writes it.
        /// </summary>
        private ObjectSet<PricingList> _PricingLists;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<PricingListItem> PricingListItems
        {
            get
            {
                if ((_PricingListItems == null))
                {
                    // Calling AddObject on this set puts a new PricingListItem into the context's
                    // state manager as Added. Nothing reaches the store until SaveChanges is
                    // called on the context.
                    _PricingListItems = base.CreateObjectSet<PricingListItem>("PricingListItems");
                }
                return _PricingListItems;
            }
        }
        /// <summary>
        /// Kept separate from the PricingLists field. Reading PricingListItems therefore creates
        /// only this set and leaves the other fields as they were.
        /// </summary>
        private ObjectSet<PricingListItem> _PricingListItems;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<ProductUnitConversion> ProductUnitConversions
        {
            get
            {
                if ((_ProductUnitConversions == null))
                {
                    // Include or Where on the returned set build new query objects and leave this
                    // cached set unchanged. One caller's query shape therefore never carries into
                    // the next read.
                    _ProductUnitConversions = base.CreateObjectSet<ProductUnitConversion>("ProductUnitConversions");
                }
                return _ProductUnitConversions;
            }
        }
        /// <summary>
        /// Per-context cache. A second GalvitixEntities instance gets its own null field and builds
        /// its own set on its first read.
        /// </summary>
        private ObjectSet<ProductUnitConversion> _ProductUnitConversions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<UnitConversion> UnitConversions
        {
            get
            {
                if ((_UnitConversions == null))
                {
                    // The string literal, not the property name, picks the entity set. Renaming
                    // the UnitConversions property keeps the binding, while any edit to
                    // "UnitConversions" must still match a set in the model.
                    _UnitConversions = base.CreateObjectSet<UnitConversion>("UnitConversions");
                }
                return _UnitConversions;
            }
        }
        private ObjectSet<UnitConversion> _UnitConversions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<CashOnHandLine> CashOnHandLines
        {
            // The property has no setter, so callers cannot replace the cached set with another
            // one. This getter is the only way to reach it.
            get
            {
                if ((_CashOnHandLines == null))
                {
                    // The element type given here, CashOnHandLine, fixes the type of every entity
                    // that queries over this set return.
                    _CashOnHandLines = base.CreateObjectSet<CashOnHandLine>("CashOnHandLines");
                }
                return _CashOnHandLines;
            }
        }
        private ObjectSet<CashOnHandLine> _CashOnHandLines;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<CashRegisterReport> CashRegisterReports
        {
            get
            {
                if ((_CashRegisterReports == null))
                {
                    // The call goes to the inherited ObjectContext method, so the set belongs to
                    // this context. Entities it loads are tracked by this context's state manager,
                    // unless a query's MergeOption is NoTracking.
                    _CashRegisterReports = base.CreateObjectSet<CashRegisterReport>("CashRegisterReports");
                }
                return _CashRegisterReports;
            }
        }
        /// <summary>
        /// Until the first read this stays null, and no other member in this file reads it
        /// directly.
        /// </summary>
        private ObjectSet<CashRegisterReport> _CashRegisterReports;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<WorkstationSaleNumber> WorkstationSaleNumbers
        {
            get
            {
                if ((_WorkstationSaleNumbers == null))
                {
                    // Same lazy creation as the sets above. The cost of building the set is paid
                    // on the first read of WorkstationSaleNumbers, not when the context is
                    // constructed.
                    _WorkstationSaleNumbers = base.CreateObjectSet<WorkstationSaleNumber>("WorkstationSaleNumbers");
                }
                return _WorkstationSaleNumbers;
            }
        }
        private ObjectSet<WorkstationSaleNumber> _WorkstationSaleNumbers;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<ARAccountingSetupCounterPOS> ARAccountingSetupCounterPOS
        {
            // The property, its entity type and the entity set string all use one name here. Most
            // sets in this file take a plural of their type's name instead.
            get
            {
                if ((_ARAccountingSetupCounterPOS == null))
                {
                    // The literal matches the property name exactly. Changing it means the model
                    // must define an entity set of that new name with element type
                    // ARAccountingSetupCounterPOS.
                    _ARAccountingSetupCounterPOS = base.CreateObjectSet<ARAccountingSetupCounterPOS>("ARAccountingSetupCounterPOS");
                }
                return _ARAccountingSetupCounterPOS;
            }
        }
        private ObjectSet<ARAccountingSetupCounterPOS> _ARAccountingSetupCounterPOS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<AccountDateBalance> AccountDateBalances
        {
            get
            {
                if ((_AccountDateBalances == null))
                {
                    // Entities fetched through AccountDateBalances join the same state manager as
                    // those from the other sets. One SaveChanges on the context writes changes
                    // from all of them together.
                    _AccountDateBalances = base.CreateObjectSet<AccountDateBalance>("AccountDateBalances");
                }
                return _AccountDateBalances;
            }
        }
        /// <summary>
        /// Null until the first successful read; a failed creation leaves it null.
        /// </summary>
        private ObjectSet<AccountDateBalance> _AccountDateBalances;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<ProductSearch> ProductSearches
        {
            get
            {
                if ((_ProductSearches == null))
                {
                    // "ProductSearches" is the plural form of ProductSearch used by the model, and
                    // the literal has to match it exactly.
                    _ProductSearches = base.CreateObjectSet<ProductSearch>("ProductSearches");
                }
                return _ProductSearches;
            }
        }
        private ObjectSet<ProductSearch> _ProductSearches;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<POSServiceDeleteLog> POSServiceDeleteLogs
        {
            get
            {
                if ((_POSServiceDeleteLogs == null))
                {
                    // POSServiceDeleteLogs and POSServiceUpdateLogs have separate fields and
                    // separate CreateObjectSet calls. Reading one of them never creates the other.
                    _POSServiceDeleteLogs = base.CreateObjectSet<POSServiceDeleteLog>("POSServiceDeleteLogs");
                }
                return _POSServiceDeleteLogs;
            }
        }
        /// <summary>
        /// Keeps the delete-log set for reuse, so repeated reads do not call CreateObjectSet again.
        /// </summary>
        private ObjectSet<POSServiceDeleteLog> _POSServiceDeleteLogs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<POSServiceUpdateLog> POSServiceUpdateLogs
        {
            get
            {
                if ((_POSServiceUpdateLogs == null))
                {
                    // DeleteObject on this set marks a tracked POSServiceUpdateLog as Deleted in
                    // the context. The row is removed only when SaveChanges runs.
                    _POSServiceUpdateLogs = base.CreateObjectSet<POSServiceUpdateLog>("POSServiceUpdateLogs");
                }
                return _POSServiceUpdateLogs;
            }
        }
        private ObjectSet<POSServiceUpdateLog> _POSServiceUpdateLogs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<POSServiceSetup> POSServiceSetups
        {
            get
            {
                if ((_POSServiceSetups == null))
                {
                    _POSServiceSetups = base.CreateObjectSet<POSServiceSetup>("POSServiceSetups");
                }
                // Each read returns this instance. An ObjectSet enumerated more than once runs its
                // query again each time, rather than replaying the first results.
                return _POSServiceSetups;
            }
        }
        private ObjectSet<POSServiceSetup> _POSServiceSetups;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<MiddlewareInfo> MiddlewareInfoes
        {
            get
            {
                if ((_MiddlewareInfoes == null))
                {
                    // The set name is spelled "MiddlewareInfoes" as it stands, which differs from
                    // the property's type name. Any other spelling would not match the model, and
                    // creation would throw.
                    _MiddlewareInfoes = base.CreateObjectSet<MiddlewareInfo>("MiddlewareInfoes");
                }
                return _MiddlewareInfoes;
            }
        }
        /// <summary>
        /// Once set, this field is never cleared, so the same MiddlewareInfo set serves the whole
        /// life of the context.
        /// </summary>
        private ObjectSet<MiddlewareInfo> _MiddlewareInfoes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<TaxAuthorityNumber> TaxAuthorityNumbers
        {
            get
            {
                if ((_TaxAuthorityNumbers == null))
                {
                    // TaxAuthorityNumber has its own entity set here, apart from
                    // TaxAuthorityNumberSets below. Each property binds to exactly one set.
                    _TaxAuthorityNumbers = base.CreateObjectSet<TaxAuthorityNumber>("TaxAuthorityNumbers");
                }
                return _TaxAuthorityNumbers;
            }
        }
        private ObjectSet<TaxAuthorityNumber> _TaxAuthorityNumbers;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<TaxAuthorityNumberSet> TaxAuthorityNumberSets
        {
            get
            {
                if ((_TaxAuthorityNumberSets == null))
                {
                    // "TaxAuthorityNumberSets" names an entity set whose elements are
                    // TaxAuthorityNumberSet. The element type given to CreateObjectSet must be
                    // that type.
                    _TaxAuthorityNumberSets = base.CreateObjectSet<TaxAuthorityNumberSet>("TaxAuthorityNumberSets");
                }
                return _TaxAuthorityNumberSets;
            }
        }
        private ObjectSet<TaxAuthorityNumberSet> _TaxAuthorityNumberSets;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<OrderSetup> OrderSetups
        {
            get
            {
                if ((_OrderSetups == null))
                {
                    // Follows the same first-read creation. The OrderSetup set is built only if
                    // some code reads OrderSetups on this context.
                    _OrderSetups = base.CreateObjectSet<OrderSetup>("OrderSetups");
                }
                return _OrderSetups;
            }
        }
        private ObjectSet<OrderSetup> _OrderSetups;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<RelationType> RelationTypes
        {
            get
            {
                if ((_RelationTypes == null))
                {
                    // The generic argument and the set name must agree with each other in the
                    // model. Pairing RelationType with a set of another type would throw here.
                    _RelationTypes = base.CreateObjectSet<RelationType>("RelationTypes");
                }
                return _RelationTypes;
            }
        }
        private ObjectSet<RelationType> _RelationTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<WebPage> WebPages
        {
            get
            {
                if ((_WebPages == null))
                {
                    // Queries written against WebPages are translated for the store when they are
                    // enumerated, not when this set is created.
                    _WebPages = base.CreateObjectSet<WebPage>("WebPages");
                }
                return _WebPages;
            }
        }
        private ObjectSet<WebPage> _WebPages;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<WebPageType> WebPageTypes
        {
            get
            {
                if ((_WebPageTypes == null))
                {
                    // WebPageTypes gets its own cached set, independent of WebPages. Reading
                    // either one first gives the same results.
                    _WebPageTypes = base.CreateObjectSet<WebPageType>("WebPageTypes");
                }
                return _WebPageTypes;
            }
        }
        private ObjectSet<WebPageType> _WebPageTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<SCGLAccount> SCGLAccounts
        {
            get
            {
                if ((_SCGLAccounts == null))
                {
                    // The string is passed unqualified, so the name resolves inside the context's
                    // default container rather than a named one.
                    _SCGLAccounts = base.CreateObjectSet<SCGLAccount>("SCGLAccounts");
                }
                return _SCGLAccounts;
            }
        }
        private ObjectSet<SCGLAccount> _SCGLAccounts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<FileAttachement> FileAttachements
        {
            get
            {
                if ((_FileAttachements == null))
                {
                    // The set name keeps the spelling "FileAttachements", the same as its entity
                    // type. The literal must stay equal to the set name defined in the model.
                    _FileAttachements = base.CreateObjectSet<FileAttachement>("FileAttachements");
                }
                return _FileAttachements;
            }
        }
        private ObjectSet<FileAttachement> _FileAttachements;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<XRMSetup> XRMSetups
        {
            get
            {
                if ((_XRMSetups == null))
                {
                    // Built lazily like the others. Until XRMSetups is read, this context holds no
                    // ObjectSet for XRMSetup.
                    _XRMSetups = base.CreateObjectSet<XRMSetup>("XRMSetups");
                }
                return _XRMSetups;
            }
        }
        private ObjectSet<XRMSetup> _XRMSetups;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<ActionLogItem> ActionLogItems
        {
            get
            {
                if ((_ActionLogItems == null))
                {
                    // Entities added through ActionLogItems get their keys and store values when
                    // SaveChanges succeeds, not at AddObject time.
                    _ActionLogItems = base.CreateObjectSet<ActionLogItem>("ActionLogItems");
                }
                return _ActionLogItems;
            }
        }
        private ObjectSet<ActionLogItem> _ActionLogItems;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<CompactField> CompactFields
        {
            get
            {
                if ((_CompactFields == null))
                {
                    // The first read of CompactFields stores the new set in _CompactFields, and
                    // every later read on this context returns that stored set.
                    _CompactFields = base.CreateObjectSet<CompactField>("CompactFields");
                }
                return _CompactFields;
            }
        }
        private ObjectSet<CompactField> _CompactFields;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<CompactInterface> CompactInterfaces
        {
            get
            {
                if ((_CompactInterfaces == null))
                {
                    // An exception from this call leaves _CompactInterfaces null. A caller that
                    // catches it and reads CompactInterfaces again repeats the creation attempt.
                    _CompactInterfaces = base.CreateObjectSet<CompactInterface>("CompactInterfaces");
                }
                return _CompactInterfaces;
            }
        }
        private ObjectSet<CompactInterface> _CompactInterfaces;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<CVXSetup> CVXSetups
        {
            get
            {
                if ((_CVXSetups == null))
                {
                    // The set name is the property name verbatim, so the property and the entity
                    // set share the text "CVXSetups".
                    _CVXSetups = base.CreateObjectSet<CVXSetup>("CVXSetups");
                }
                return _CVXSetups;
            }
        }
        private ObjectSet<CVXSetup> _CVXSetups;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<Member> Members
        {
            get
            {
                if ((_Members == null))
                {
                    // Members, Memberships and MembershipConditions are three separate sets.
                    // Reading one of them creates only that set.
                    _Members = base.CreateObjectSet<Member>("Members");
                }
                return _Members;
            }
        }
        private ObjectSet<Member> _Members;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<Membership> Memberships
        {
            get
            {
                if ((_Memberships == null))
                {
                    // Objects loaded from this set are attached to this context. Moving them to
                    // another context needs an explicit Detach here and an Attach there.
                    _Memberships = base.CreateObjectSet<Membership>("Memberships");
                }
                return _Memberships;
            }
        }
        private ObjectSet<Membership> _Memberships;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<MembershipCondition> MembershipConditions
        {
            get
            {
                if ((_MembershipConditions == null))
                {
                    // Same lazy creation, with MembershipCondition as the element type the model's
                    // "MembershipConditions" set must use.
                    _MembershipConditions = base.CreateObjectSet<MembershipCondition>("MembershipConditions");
                }
                return _MembershipConditions;
            }
        }
        private ObjectSet<MembershipCondition> _MembershipConditions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<CashRegisterReportSaleDeposit> CashRegisterReportSaleDeposits
        {
            get
            {
                if ((_CashRegisterReportSaleDeposits == null))
                {
                    // The long entity set name is matched as a whole string. A partial or
                    // shortened name would not resolve.
                    _CashRegisterReportSaleDeposits = base.CreateObjectSet<CashRegisterReportSaleDeposit>("CashRegisterReportSaleDeposits");
                }
                return _CashRegisterReportSaleDeposits;
            }
        }
        private ObjectSet<CashRegisterReportSaleDeposit> _CashRegisterReportSaleDeposits;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<ProductSlot> ProductSlots
        {
            get
            {
                if ((_ProductSlots == null))
                {
                    // The cached set keeps any MergeOption a caller assigned to it. For example,
                    // after ctx.ProductSlots.MergeOption is set to NoTracking, later reads return
                    // that same non-tracking set.
                    _ProductSlots = base.CreateObjectSet<ProductSlot>("ProductSlots");
                }
                return _ProductSlots;
            }
        }
        private ObjectSet<ProductSlot> _ProductSlots;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<SaleDistribution> SaleDistributions
        {
            get
            {
                if ((_SaleDistributions == null))
                {
                    // Like every set here, this one is created through the base context, so
                    // SaleDistribution changes are saved by the same SaveChanges call as the other
                    // sets.
                    _SaleDistributions = base.CreateObjectSet<SaleDistribution>("SaleDistributions");
                }
                return _SaleDistributions;
            }
        }
        private ObjectSet<SaleDistribution> _SaleDistributions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<SCDocumentFormat> SCDocumentFormats
        {
            get
            {
                if ((_SCDocumentFormats == null))
                {
                    _SCDocumentFormats = base.CreateObjectSet<SCDocumentFormat>("SCDocumentFormats");
                }
                return _SCDocumentFormats;
            }
        }
        private ObjectSet<SCDocumentFormat> _SCDocumentFormats;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<SaleDeposit> SaleDeposits
        {
            get
            {
                if ((_SaleDeposits == null))
                {
                    // SaleDeposits and OrderDeposits have distinct element types and distinct
                    // sets. Adding to one never affects the other.
                    _SaleDeposits = base.CreateObjectSet<SaleDeposit>("SaleDeposits");
                }
                return _SaleDeposits;
            }
        }
        private ObjectSet<SaleDeposit> _SaleDeposits;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<OrderDeposit> OrderDeposits
        {
            get
            {
                if ((_OrderDeposits == null))
                {
                    _OrderDeposits = base.CreateObjectSet<OrderDeposit>("OrderDeposits");
                }
                return _OrderDeposits;
            }
        }
        private ObjectSet<OrderDeposit> _OrderDeposits;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<FormFormat> FormFormats
        {
            get
            {
                if ((_FormFormats == null))
                {
                    // FormFormats and FormFormatSetups are cached in separate fields, each null
                    // until its own property is first read.
                    _FormFormats = base.CreateObjectSet<FormFormat>("FormFormats");
                }
                return _FormFormats;
            }
        }
        private ObjectSet<FormFormat> _FormFormats;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<FormFormatSetup> FormFormatSetups
        {
            get
            {
                if ((_FormFormatSetups == null))
                {
                    _FormFormatSetups = base.CreateObjectSet<FormFormatSetup>("FormFormatSetups");
                }
                return _FormFormatSetups;
            }
        }
        private ObjectSet<FormFormatSetup> _FormFormatSetups;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<LabelFormat> LabelFormats
        {
            get
            {
                if ((_LabelFormats == null))
                {
                    // The LabelFormat set is created on the first read of LabelFormats. No query
                    // runs at that point.
                    _LabelFormats = base.CreateObjectSet<LabelFormat>("LabelFormats");
                }
                return _LabelFormats;
            }
        }
        private ObjectSet<LabelFormat> _LabelFormats;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public ObjectSet<ProductLabel> ProductLabels
        {
            get
            {
                if ((_ProductLabels == null))
                {
                    // Follows the same rule as every set in this file: the model must contain a
                    // "ProductLabels" set of ProductLabel, or this call throws and the next read
                    // retries.
                    _ProductLabels = base.CreateObjectSet<ProductLabel>("ProductLabels");
                }
                return _ProductLabels;
            }
        }
        /// <summary>
        /// The last cached set of this partial class part. Like the other fields, it is written
        /// only by its own getter.
        /// </summary>
        private ObjectSet<ProductLabel> _ProductLabels;
        #endregion
    }
}
#pragma warning restore 1591
