namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using WELMEVEX.Core.Poco;
    
    
    /// <summary>
    /// There are no comments for WELMEVEX.Galvitix.PocoContext.GalvitixEntities in the schema.
    /// </summary>
    public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache {
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<EnumLookupValue> EnumLookupValues {
            get {
                return _EnumLookupValues  ?? (_EnumLookupValues = this.CreateObjectSet<EnumLookupValue>("EnumLookupValues"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<ExchangeRate> ExchangeRates {
            get {
                return _ExchangeRates  ?? (_ExchangeRates = this.CreateObjectSet<ExchangeRate>("ExchangeRates"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Exercise> Exercises {
            get {
                return _Exercises  ?? (_Exercises = this.CreateObjectSet<Exercise>("Exercises"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<ExpertSession> ExpertSessions {
            get {
                return _ExpertSessions  ?? (_ExpertSessions = this.CreateObjectSet<ExpertSession>("ExpertSessions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Expression> Expressions {
            get {
                return _Expressions  ?? (_Expressions = this.CreateObjectSet<Expression>("Expressions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<IsUsed> IsUseds {
            get {
                return _IsUseds  ?? (_IsUseds = this.CreateObjectSet<IsUsed>("IsUseds"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<PaymentMode> PaymentModes {
            get {
                return _PaymentModes  ?? (_PaymentModes = this.CreateObjectSet<PaymentMode>("PaymentModes"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<PaymentTermsParam> PaymentTermsParams {
            get {
                return _PaymentTermsParams  ?? (_PaymentTermsParams = this.CreateObjectSet<PaymentTermsParam>("PaymentTermsParams"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Period> Periods {
            get {
                return _Periods  ?? (_Periods = this.CreateObjectSet<Period>("Periods"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<PeriodicAmountSource> PeriodicAmountSources {
            get {
                return _PeriodicAmountSources  ?? (_PeriodicAmountSources = this.CreateObjectSet<PeriodicAmountSource>("PeriodicAmountSources"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Phone> Phones {
            get {
                return _Phones  ?? (_Phones = this.CreateObjectSet<Phone>("Phones"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Ratio> Ratios {
            get {
                return _Ratios  ?? (_Ratios = this.CreateObjectSet<Ratio>("Ratios"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<RatioField> RatioFields {
            get {
                return _RatioFields  ?? (_RatioFields = this.CreateObjectSet<RatioField>("RatioFields"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<RatioRange> RatioRanges {
            get {
                return _RatioRanges  ?? (_RatioRanges = this.CreateObjectSet<RatioRange>("RatioRanges"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<RatioSetup> RatioSetups {
            get {
                return _RatioSetups  ?? (_RatioSetups = this.CreateObjectSet<RatioSetup>("RatioSetups"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Region> Regions {
            get {
                return _Regions  ?? (_Regions = this.CreateObjectSet<Region>("Regions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Relationship> Relationships {
            get {
                return _Relationships  ?? (_Relationships = this.CreateObjectSet<Relationship>("Relationships"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<SalesRep> SalesReps {
            get {
                return _SalesReps  ?? (_SalesReps = this.CreateObjectSet<SalesRep>("SalesReps"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Tax> Taxes {
            get {
                return _Taxes  ?? (_Taxes = this.CreateObjectSet<Tax>("Taxes"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxCalculation> TaxCalculations {
            get {
                return _TaxCalculations  ?? (_TaxCalculations = this.CreateObjectSet<TaxCalculation>("TaxCalculations"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxException> TaxExceptions {
            get {
                return _TaxExceptions  ?? (_TaxExceptions = this.CreateObjectSet<TaxException>("TaxExceptions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxExceptionLine> TaxExceptionLines {
            get {
                return _TaxExceptionLines  ?? (_TaxExceptionLines = this.CreateObjectSet<TaxExceptionLine>("TaxExceptionLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxExemption> TaxExemptions {
            get {
                return _TaxExemptions  ?? (_TaxExemptions = this.CreateObjectSet<TaxExemption>("TaxExemptions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxGroup> TaxGroups {
            get {
                return _TaxGroups  ?? (_TaxGroups = this.CreateObjectSet<TaxGroup>("TaxGroups"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxGroupLine> TaxGroupLines {
            get {
                return _TaxGroupLines  ?? (_TaxGroupLines = this.CreateObjectSet<TaxGroupLine>("TaxGroupLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxGroupRegion> TaxGroupRegions {
            get {
                return _TaxGroupRegions  ?? (_TaxGroupRegions = this.CreateObjectSet<TaxGroupRegion>("TaxGroupRegions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxRate> TaxRates {
            get {
                return _TaxRates  ?? (_TaxRates = this.CreateObjectSet<TaxRate>("TaxRates"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Territory> Territories {
            get {
                return _Territories  ?? (_Territories = this.CreateObjectSet<Territory>("Territories"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TransactionLine> TransactionLines {
            get {
                return _TransactionLines  ?? (_TransactionLines = this.CreateObjectSet<TransactionLine>("TransactionLines"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<AccountColumnSet> AccountColumnSets {
            get {
                return _AccountColumnSets  ?? (_AccountColumnSets = this.CreateObjectSet<AccountColumnSet>("AccountColumnSets"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<AccountingColumn> AccountingColumns {
            get {
                return _AccountingColumns  ?? (_AccountingColumns = this.CreateObjectSet<AccountingColumn>("AccountingColumns"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<AccountMapping> AccountMappings {
            get {
                return _AccountMappings  ?? (_AccountMappings = this.CreateObjectSet<AccountMapping>("AccountMappings"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<FinancialReportDefinition> FinancialReportDefinitions {
            get {
                return _FinancialReportDefinitions  ?? (_FinancialReportDefinitions = this.CreateObjectSet<FinancialReportDefinition>("FinancialReportDefinitions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<FRDSection> FRDSections {
            get {
                return _FRDSections  ?? (_FRDSections = this.CreateObjectSet<FRDSection>("FRDSections"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Index> Indexes {
            get {
                return _Indexes  ?? (_Indexes = this.CreateObjectSet<Index>("Indexes"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<IndexLine> IndexLines {
            get {
                return _IndexLines  ?? (_IndexLines = this.CreateObjectSet<IndexLine>("IndexLines"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<FRDInterval> FRDIntervals {
            get {
                return _FRDIntervals  ?? (_FRDIntervals = this.CreateObjectSet<FRDInterval>("FRDIntervals"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<CompanySequence> CompanySequences {
            get {
                return _CompanySequences  ?? (_CompanySequences = this.CreateObjectSet<CompanySequence>("CompanySequences"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ReconciliationSession> ReconciliationSessions {
            get {
                return _ReconciliationSessions  ?? (_ReconciliationSessions = this.CreateObjectSet<ReconciliationSession>("ReconciliationSessions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ARPaymentTerm> ARPaymentTerms {
            get {
                return _ARPaymentTerms  ?? (_ARPaymentTerms = this.CreateObjectSet<ARPaymentTerm>("ARPaymentTerms"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ARSettlementLine> ARSettlementLines {
            get {
                return _ARSettlementLines  ?? (_ARSettlementLines = this.CreateObjectSet<ARSettlementLine>("ARSettlementLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<AllocationLine> AllocationLines {
            get {
                return _AllocationLines  ?? (_AllocationLines = this.CreateObjectSet<AllocationLine>("AllocationLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ActivityBudgetAmount> ActivityBudgetAmounts {
            get {
                return _ActivityBudgetAmounts  ?? (_ActivityBudgetAmounts = this.CreateObjectSet<ActivityBudgetAmount>("ActivityBudgetAmounts"));
            }
        }
    }
}
