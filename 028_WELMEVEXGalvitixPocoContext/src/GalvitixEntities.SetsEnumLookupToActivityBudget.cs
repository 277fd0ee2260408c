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
                return m_EnumLookupValues  ?? (m_EnumLookupValues = this.CreateObjectSet<EnumLookupValue>("EnumLookupValues"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<ExchangeRate> ExchangeRates {
            get {
                return m_ExchangeRates  ?? (m_ExchangeRates = this.CreateObjectSet<ExchangeRate>("ExchangeRates"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Exercise> Exercises {
            get {
                return m_Exercises  ?? (m_Exercises = this.CreateObjectSet<Exercise>("Exercises"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<ExpertSession> ExpertSessions {
            get {
                return m_ExpertSessions  ?? (m_ExpertSessions = this.CreateObjectSet<ExpertSession>("ExpertSessions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Expression> Expressions {
            get {
                return m_Expressions  ?? (m_Expressions = this.CreateObjectSet<Expression>("Expressions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<IsUsed> IsUseds {
            get {
                return m_IsUseds  ?? (m_IsUseds = this.CreateObjectSet<IsUsed>("IsUseds"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<PaymentMode> PaymentModes {
            get {
                return m_PaymentModes  ?? (m_PaymentModes = this.CreateObjectSet<PaymentMode>("PaymentModes"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<PaymentTermsParam> PaymentTermsParams {
            get {
                return m_PaymentTermsParams  ?? (m_PaymentTermsParams = this.CreateObjectSet<PaymentTermsParam>("PaymentTermsParams"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Period> Periods {
            get {
                return m_Periods  ?? (m_Periods = this.CreateObjectSet<Period>("Periods"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<PeriodicAmountSource> PeriodicAmountSources {
            get {
                return m_PeriodicAmountSources  ?? (m_PeriodicAmountSources = this.CreateObjectSet<PeriodicAmountSource>("PeriodicAmountSources"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Phone> Phones {
            get {
                return m_Phones  ?? (m_Phones = this.CreateObjectSet<Phone>("Phones"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Ratio> Ratios {
            get {
                return m_Ratios  ?? (m_Ratios = this.CreateObjectSet<Ratio>("Ratios"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<RatioField> RatioFields {
            get {
                return m_RatioFields  ?? (m_RatioFields = this.CreateObjectSet<RatioField>("RatioFields"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<RatioRange> RatioRanges {
            get {
                return m_RatioRanges  ?? (m_RatioRanges = this.CreateObjectSet<RatioRange>("RatioRanges"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<RatioSetup> RatioSetups {
            get {
                return m_RatioSetups  ?? (m_RatioSetups = this.CreateObjectSet<RatioSetup>("RatioSetups"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Region> Regions {
            get {
                return m_Regions  ?? (m_Regions = this.CreateObjectSet<Region>("Regions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Relationship> Relationships {
            get {
                return m_Relationships  ?? (m_Relationships = this.CreateObjectSet<Relationship>("Relationships"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<SalesRep> SalesReps {
            get {
                return m_SalesReps  ?? (m_SalesReps = this.CreateObjectSet<SalesRep>("SalesReps"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<Tax> Taxes {
            get {
                return m_Taxes  ?? (m_Taxes = this.CreateObjectSet<Tax>("Taxes"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxCalculation> TaxCalculations {
            get {
                return m_TaxCalculations  ?? (m_TaxCalculations = this.CreateObjectSet<TaxCalculation>("TaxCalculations"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxException> TaxExceptions {
            get {
                return m_TaxExceptions  ?? (m_TaxExceptions = this.CreateObjectSet<TaxException>("TaxExceptions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxExceptionLine> TaxExceptionLines {
            get {
                return m_TaxExceptionLines  ?? (m_TaxExceptionLines = this.CreateObjectSet<TaxExceptionLine>("TaxExceptionLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxExemption> TaxExemptions {
            get {
                return m_TaxExemptions  ?? (m_TaxExemptions = this.CreateObjectSet<TaxExemption>("TaxExemptions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxGroup> TaxGroups {
            get {
                return m_TaxGroups  ?? (m_TaxGroups = this.CreateObjectSet<TaxGroup>("TaxGroups"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxGroupLine> TaxGroupLines {
            get {
                return m_TaxGroupLines  ?? (m_TaxGroupLines = this.CreateObjectSet<TaxGroupLine>("TaxGroupLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TaxGroupRegion> TaxGroupRegions {
            get {
                return m_TaxGroupRegions  ?? (m_TaxGroupRegions = this.CreateObjectSet<TaxGroupRegion>("TaxGroupRegions"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<TaxRate> TaxRates {
            get {
                return m_TaxRates  ?? (m_TaxRates = this.CreateObjectSet<TaxRate>("TaxRates"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Territory> Territories {
            get {
                return m_Territories  ?? (m_Territories = this.CreateObjectSet<Territory>("Territories"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<TransactionLine> TransactionLines {
            get {
                return m_TransactionLines  ?? (m_TransactionLines = this.CreateObjectSet<TransactionLine>("TransactionLines"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<AccountColumnSet> AccountColumnSets {
            get {
                return m_AccountColumnSets  ?? (m_AccountColumnSets = this.CreateObjectSet<AccountColumnSet>("AccountColumnSets"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<AccountingColumn> AccountingColumns {
            get {
                return m_AccountingColumns  ?? (m_AccountingColumns = this.CreateObjectSet<AccountingColumn>("AccountingColumns"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<AccountMapping> AccountMappings {
            get {
                return m_AccountMappings  ?? (m_AccountMappings = this.CreateObjectSet<AccountMapping>("AccountMappings"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<FinancialReportDefinition> FinancialReportDefinitions {
            get {
                return m_FinancialReportDefinitions  ?? (m_FinancialReportDefinitions = this.CreateObjectSet<FinancialReportDefinition>("FinancialReportDefinitions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<FRDSection> FRDSections {
            get {
                return m_FRDSections  ?? (m_FRDSections = this.CreateObjectSet<FRDSection>("FRDSections"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<Index> Indexes {
            get {
                return m_Indexes  ?? (m_Indexes = this.CreateObjectSet<Index>("Indexes"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<IndexLine> IndexLines {
            get {
                return m_IndexLines  ?? (m_IndexLines = this.CreateObjectSet<IndexLine>("IndexLines"));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        public ObjectSet<FRDInterval> FRDIntervals {
            get {
                return m_FRDIntervals  ?? (m_FRDIntervals = this.CreateObjectSet<FRDInterval>("FRDIntervals"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<CompanySequence> CompanySequences {
            get {
                return m_CompanySequences  ?? (m_CompanySequences = this.CreateObjectSet<CompanySequence>("CompanySequences"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ReconciliationSession> ReconciliationSessions {
            get {
                return m_ReconciliationSessions  ?? (m_ReconciliationSessions = this.CreateObjectSet<ReconciliationSession>("ReconciliationSessions"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ARPaymentTerm> ARPaymentTerms {
            get {
                return m_ARPaymentTerms  ?? (m_ARPaymentTerms = this.CreateObjectSet<ARPaymentTerm>("ARPaymentTerms"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ARSettlementLine> ARSettlementLines {
            get {
                return m_ARSettlementLines  ?? (m_ARSettlementLines = this.CreateObjectSet<ARSettlementLine>("ARSettlementLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<AllocationLine> AllocationLines {
            get {
                return m_AllocationLines  ?? (m_AllocationLines = this.CreateObjectSet<AllocationLine>("AllocationLines"));
            }
        }
        
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectSet<ActivityBudgetAmount> ActivityBudgetAmounts {
            get {
                return m_ActivityBudgetAmounts  ?? (m_ActivityBudgetAmounts = this.CreateObjectSet<ActivityBudgetAmount>("ActivityBudgetAmounts"));
            }
        }
    }
}
