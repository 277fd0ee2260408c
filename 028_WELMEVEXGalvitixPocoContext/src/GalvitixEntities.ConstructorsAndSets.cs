using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext
{
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Data.Objects;

    public partial class GalvitixEntities : ObjectContext, WELMEVEX.Core.Poco.IObjectContext, IQueryCache
    {
        public GalvitixEntities()
            : base(new EntityConnection("name=GalvitixEntities"), "GalvitixEntities")
        {
            this.InitializePartial();
        }
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public GalvitixEntities(string connectionString)
            : base(new EntityConnection(connectionString), "GalvitixEntities")
        {
            this.InitializePartial();
        }
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void InitializePartial()
        {
            ContextOptions.ProxyCreationEnabled = false;
            ContextOptions.LazyLoadingEnabled = false;
            ContextOptions.UseLegacyPreserveChangesBehavior = false;

            this.ObjectMaterialized += OnObjectMaterialized;
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        void OnObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            WELMEVEX.Core.Poco.IObjectWithChangeTracker entityToTakeCareOf = e.Entity as WELMEVEX.Core.Poco.IObjectWithChangeTracker;
            if (entityToTakeCareOf != null)
            {
                bool changeTrackingState = entityToTakeCareOf.ChangeTracker.ChangeTrackingEnabled;

                try
                {
                    WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.MarkAsUnchanged(entityToTakeCareOf);
                }
                finally
                {
                    if (System.Transactions.Transaction.Current != null)
                    {
                        entityToTakeCareOf.ChangeTracker.ChangeTrackingEnabled = changeTrackingState;
                    }
                    else
                    {
                        entityToTakeCareOf.ChangeTracker.ChangeTrackingEnabled = changeTrackingState;
                    }
                }
                this.SynchronizeNavigationPropertiesWithSelfTrackingGraph(entityToTakeCareOf);
            }
        }

        private static readonly System.Collections.Generic.Dictionary<object, object> PocoContainer = new System.Collections.Generic.Dictionary<object, object>();
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, object> QueryCache = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Account> Accounts
        {
            get { return _accounts ?? (_accounts = CreateObjectSet<Account>("Accounts")); }
        }
        private ObjectSet<Account> _accounts;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AccountingBudget> AccountingBudgets
        {
            get { return _accountingBudgets ?? (_accountingBudgets = CreateObjectSet<AccountingBudget>("AccountingBudgets")); }
        }
        private ObjectSet<AccountingBudget> _accountingBudgets;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AccountingBudgetScenario> AccountingBudgetScenarios
        {
            get { return _accountingBudgetScenarios ?? (_accountingBudgetScenarios = CreateObjectSet<AccountingBudgetScenario>("AccountingBudgetScenarios")); }
        }
        private ObjectSet<AccountingBudgetScenario> _accountingBudgetScenarios;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AccountingSetup> AccountingSetups
        {
            get { return _accountingSetups ?? (_accountingSetups = CreateObjectSet<AccountingSetup>("AccountingSetups")); }
        }
        private ObjectSet<AccountingSetup> _accountingSetups;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AccountingTransaction> AccountingTransactions
        {
            get { return _accountingTransactions ?? (_accountingTransactions = CreateObjectSet<AccountingTransaction>("AccountingTransactions")); }
        }
        private ObjectSet<AccountingTransaction> _accountingTransactions;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AccountingTransactionAddition> AccountingTransactionAdditions
        {
            get { return _accountingTransactionAdditions ?? (_accountingTransactionAdditions = CreateObjectSet<AccountingTransactionAddition>("AccountingTransactionAdditions")); }
        }
        private ObjectSet<AccountingTransactionAddition> _accountingTransactionAdditions;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AccountPeriodicBalance> AccountPeriodicBalances
        {
            get { return _accountPeriodicBalances ?? (_accountPeriodicBalances = CreateObjectSet<AccountPeriodicBalance>("AccountPeriodicBalances")); }
        }
        private ObjectSet<AccountPeriodicBalance> _accountPeriodicBalances;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AccountTaxParameter> AccountTaxParameters
        {
            get { return _accountTaxParameters ?? (_accountTaxParameters = CreateObjectSet<AccountTaxParameter>("AccountTaxParameters")); }
        }
        private ObjectSet<AccountTaxParameter> _accountTaxParameters;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Activity> Activities
        {
            get { return _activities ?? (_activities = CreateObjectSet<Activity>("Activities")); }
        }
        private ObjectSet<Activity> _activities;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivityBudget> ActivityBudgets
        {
            get { return _activityBudgets ?? (_activityBudgets = CreateObjectSet<ActivityBudget>("ActivityBudgets")); }
        }
        private ObjectSet<ActivityBudget> _activityBudgets;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivityBudgetScenario> ActivityBudgetScenarios
        {
            get { return _activityBudgetScenarios ?? (_activityBudgetScenarios = CreateObjectSet<ActivityBudgetScenario>("ActivityBudgetScenarios")); }
        }
        private ObjectSet<ActivityBudgetScenario> _activityBudgetScenarios;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivityComponent> ActivityComponents
        {
            get { return _activityComponents ?? (_activityComponents = CreateObjectSet<ActivityComponent>("ActivityComponents")); }
        }
        private ObjectSet<ActivityComponent> _activityComponents;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivityDateBalance> ActivityDateBalances
        {
            get { return _activityDateBalances ?? (_activityDateBalances = CreateObjectSet<ActivityDateBalance>("ActivityDateBalances")); }
        }
        private ObjectSet<ActivityDateBalance> _activityDateBalances;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivityPeriodicBalance> ActivityPeriodicBalances
        {
            get { return _activityPeriodicBalances ?? (_activityPeriodicBalances = CreateObjectSet<ActivityPeriodicBalance>("ActivityPeriodicBalances")); }
        }
        private ObjectSet<ActivityPeriodicBalance> _activityPeriodicBalances;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivitySegment> ActivitySegments
        {
            get { return _activitySegments ?? (_activitySegments = CreateObjectSet<ActivitySegment>("ActivitySegments")); }
        }
        private ObjectSet<ActivitySegment> _activitySegments;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivitySegmentType> ActivitySegmentTypes
        {
            get { return _activitySegmentTypes ?? (_activitySegmentTypes = CreateObjectSet<ActivitySegmentType>("ActivitySegmentTypes")); }
        }
        private ObjectSet<ActivitySegmentType> _activitySegmentTypes;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ActivitySetup> ActivitySetups
        {
            get { return _activitySetups ?? (_activitySetups = CreateObjectSet<ActivitySetup>("ActivitySetups")); }
        }
        private ObjectSet<ActivitySetup> _activitySetups;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Address> Addresses
        {
            get { return _addresses ?? (_addresses = CreateObjectSet<Address>("Addresses")); }
        }
        private ObjectSet<Address> _addresses;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ARAccountingSetup> ARAccountingSetups
        {
            get { return _aRAccountingSetups ?? (_aRAccountingSetups = CreateObjectSet<ARAccountingSetup>("ARAccountingSetups")); }
        }
        private ObjectSet<ARAccountingSetup> _aRAccountingSetups;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ARControlAccount> ARControlAccounts
        {
            get { return _aRControlAccounts ?? (_aRControlAccounts = CreateObjectSet<ARControlAccount>("ARControlAccounts")); }
        }
        private ObjectSet<ARControlAccount> _aRControlAccounts;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<AREntry> AREntries
        {
            get { return _aREntries ?? (_aREntries = CreateObjectSet<AREntry>("AREntries")); }
        }
        private ObjectSet<AREntry> _aREntries;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ARPaymentAccount> ARPaymentAccounts
        {
            get { return _aRPaymentAccounts ?? (_aRPaymentAccounts = CreateObjectSet<ARPaymentAccount>("ARPaymentAccounts")); }
        }
        private ObjectSet<ARPaymentAccount> _aRPaymentAccounts;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ARPaymentSchedule> ARPaymentSchedules
        {
            get { return _aRPaymentSchedules ?? (_aRPaymentSchedules = CreateObjectSet<ARPaymentSchedule>("ARPaymentSchedules")); }
        }
        private ObjectSet<ARPaymentSchedule> _aRPaymentSchedules;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ARReceipt> ARReceipts
        {
            get { return _aRReceipts ?? (_aRReceipts = CreateObjectSet<ARReceipt>("ARReceipts")); }
        }
        private ObjectSet<ARReceipt> _aRReceipts;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ARSettlement> ARSettlements
        {
            get { return _aRSettlements ?? (_aRSettlements = CreateObjectSet<ARSettlement>("ARSettlements")); }
        }
        private ObjectSet<ARSettlement> _aRSettlements;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ARSetup> ARSetups
        {
            get { return _aRSetups ?? (_aRSetups = CreateObjectSet<ARSetup>("ARSetups")); }
        }
        private ObjectSet<ARSetup> _aRSetups;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Company> Companies
        {
            get { return _companies ?? (_companies = CreateObjectSet<Company>("Companies")); }
        }
        private ObjectSet<Company> _companies;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Contact> Contacts
        {
            get { return _contacts ?? (_contacts = CreateObjectSet<Contact>("Contacts")); }
        }
        private ObjectSet<Contact> _contacts;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<ControlAccount> ControlAccounts
        {
            get { return _controlAccounts ?? (_controlAccounts = CreateObjectSet<ControlAccount>("ControlAccounts")); }
        }
        private ObjectSet<ControlAccount> _controlAccounts;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Country> Countries
        {
            get { return _countries ?? (_countries = CreateObjectSet<Country>("Countries")); }
        }
        private ObjectSet<Country> _countries;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<CreditLine> CreditLines
        {
            get { return _creditLines ?? (_creditLines = CreateObjectSet<CreditLine>("CreditLines")); }
        }
        private ObjectSet<CreditLine> _creditLines;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Currency> Currencies
        {
            get { return _currencies ?? (_currencies = CreateObjectSet<Currency>("Currencies")); }
        }
        private ObjectSet<Currency> _currencies;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<CurrencySetup> CurrencySetups
        {
            get { return _currencySetups ?? (_currencySetups = CreateObjectSet<CurrencySetup>("CurrencySetups")); }
        }
        private ObjectSet<CurrencySetup> _currencySetups;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Customer> Customers
        {
            get { return _customers ?? (_customers = CreateObjectSet<Customer>("Customers")); }
        }
        private ObjectSet<Customer> _customers;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<DescriptionOFX> DescriptionOFXes
        {
            get { return _descriptionOFXes ?? (_descriptionOFXes = CreateObjectSet<DescriptionOFX>("DescriptionOFXes")); }
        }
        private ObjectSet<DescriptionOFX> _descriptionOFXes;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<Email> Emails
        {
            get { return _emails ?? (_emails = CreateObjectSet<Email>("Emails")); }
        }
        private ObjectSet<Email> _emails;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<WELMEVEX.Core.Poco.EnumLookup> EnumLookups
        {
            get { return _enumLookups ?? (_enumLookups = CreateObjectSet<WELMEVEX.Core.Poco.EnumLookup>("EnumLookups")); }
        }
        private ObjectSet<WELMEVEX.Core.Poco.EnumLookup> _enumLookups;
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext.GalvitixEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectSet<WELMEVEX.Core.Poco.EnumLookupType> EnumLookupTypes
        {
            get { return _enumLookupTypes ?? (_enumLookupTypes = CreateObjectSet<WELMEVEX.Core.Poco.EnumLookupType>("EnumLookupTypes")); }
        }
        private ObjectSet<WELMEVEX.Core.Poco.EnumLookupType> _enumLookupTypes;

    }
}
