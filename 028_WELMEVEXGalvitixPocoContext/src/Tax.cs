namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.ServiceModel;
    using System.Data.Services;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.Services.Client;
    using System.Data.Services.Common;
    using ServerConfigurationHelper;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Data.Objects;
    using System.Data.Common;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


    /// <summary>
    /// Represents a <code>Tax</code>.
    /// </summary>
    [WELMEVEX.Core.Poco.MultiLanguageAttribute("Abbreviation")]
    [WELMEVEX.Core.Poco.MultiLanguageAttribute("ShortAbbreviation")]
    [WELMEVEX.Core.Poco.MultiLanguageAttribute("Description")]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.ControlAccount))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.TaxRate))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.AccountTaxParameter))]
    [DataContract(IsReference=true)]

    [KnownType(typeof(global::WELMEVEX.Galvitix.PocoContext.ControlAccount))]
    [KnownType(typeof(global::WELMEVEX.Galvitix.PocoContext.TaxRate))]
    [KnownType(typeof(global::WELMEVEX.Galvitix.PocoContext.Currency))]
    public class Tax : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Tax()
        {

            this.__Id = Guid.NewGuid();
            System.Reflection.MethodInfo constructorWrapper = this.GetType().GetMethod("OnConstructorCompleted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (constructorWrapper != null)
            {
                var result = constructorWrapper.Invoke(this, null);
            }

        }

        #region IPoco Members
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectState State { get { return ChangeTracker.State; } }
        #region PocoMetadata Members

        private PocoMetadata __metadata;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return this.__metadata; }
            set 
            { 
                this.__metadata = value;
            }
        }
        #endregion  
        #endregion

        #region Extended column Property

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        #endregion

        #region Plain old .Net property

        private Guid __Id;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return this.__Id; }
            set
            {
                if (this.__Id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    this.__Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private long __TimeStamp;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return this.__TimeStamp; }
            set
            {
                if (this.__TimeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.__TimeStamp);
                    this.__TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        private string __Number;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorTaxNumberLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorTaxNumberLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Number
        {
            get { return this.__Number; }
            set
            {
                if (this.__Number != value)
                {
                    this.__Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        
        private string __TaxationNumber;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxTaxationNumberLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string TaxationNumber
        {
            get { return this.__TaxationNumber; }
            set
            {
                if (this.__TaxationNumber != value)
                {
                    this.__TaxationNumber = value;
                    OnPropertyChanged("TaxationNumber");
                }
            }
        }

        private string __Description_0;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Description_0
        {
            get { return this.__Description_0; }
            set
            {
                if (this.__Description_0 != value)
                {
                    this.__Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

        private string __Description_1;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Description_1
        {
            get { return this.__Description_1; }
            set
            {
                if (this.__Description_1 != value)
                {
                    this.__Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

        private string __Description_2;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Description_2
        {
            get { return this.__Description_2; }
            set
            {
                if (this.__Description_2 != value)
                {
                    this.__Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

        private string __Description_3;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Description_3
        {
            get { return this.__Description_3; }
            set
            {
                if (this.__Description_3 != value)
                {
                    this.__Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

        private string __Description_4;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Description_4
        {
            get { return this.__Description_4; }
            set
            {
                if (this.__Description_4 != value)
                {
                    this.__Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        
        
        private string __Abbreviation_0;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxAbbreviationLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Abbreviation_0
        {
            get { return this.__Abbreviation_0; }
            set
            {
                if (this.__Abbreviation_0 != value)
                {
                    this.__Abbreviation_0 = value;
                    OnPropertyChanged("Abbreviation_0");
                }
            }
        }

        private string __Abbreviation_1;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxAbbreviationLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Abbreviation_1
        {
            get { return this.__Abbreviation_1; }
            set
            {
                if (this.__Abbreviation_1 != value)
                {
                    this.__Abbreviation_1 = value;
                    OnPropertyChanged("Abbreviation_1");
                }
            }
        }

        private string __Abbreviation_2;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxAbbreviationLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Abbreviation_2
        {
            get { return this.__Abbreviation_2; }
            set
            {
                if (this.__Abbreviation_2 != value)
                {
                    this.__Abbreviation_2 = value;
                    OnPropertyChanged("Abbreviation_2");
                }
            }
        }

        private string __Abbreviation_3;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxAbbreviationLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Abbreviation_3
        {
            get { return this.__Abbreviation_3; }
            set
            {
                if (this.__Abbreviation_3 != value)
                {
                    this.__Abbreviation_3 = value;
                    OnPropertyChanged("Abbreviation_3");
                }
            }
        }

        private string __Abbreviation_4;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxAbbreviationLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Abbreviation_4
        {
            get { return this.__Abbreviation_4; }
            set
            {
                if (this.__Abbreviation_4 != value)
                {
                    this.__Abbreviation_4 = value;
                    OnPropertyChanged("Abbreviation_4");
                }
            }
        }

        private Guid __CurrencyId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        public Guid CurrencyId
        {
            get { return this.__CurrencyId; }
            set
            {
                if (this.__CurrencyId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("CurrencyId", this.__CurrencyId);
                    if (!IsDeserializing)
                    {
                        if (this.Currency != null)
                        {
                            if (this.Currency.Id != value)
                            {
                                this.Currency = null;
                            }
                        }
                    }
                    this.__CurrencyId = value;
                    OnPropertyChanged("CurrencyId");
                }
            }
        }
        
        private string __ShortAbbreviation_0;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 1, MessageTemplateResourceName = "ErrorTaxShortAbbreviationLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string ShortAbbreviation_0
        {
            get { return this.__ShortAbbreviation_0; }
            set
            {
                if (this.__ShortAbbreviation_0 != value)
                {
                    this.__ShortAbbreviation_0 = value;
                    OnPropertyChanged("ShortAbbreviation_0");
                }
            }
        }

        private string __ShortAbbreviation_1;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 1, MessageTemplateResourceName = "ErrorTaxShortAbbreviationLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string ShortAbbreviation_1
        {
            get { return this.__ShortAbbreviation_1; }
            set
            {
                if (this.__ShortAbbreviation_1 != value)
                {
                    this.__ShortAbbreviation_1 = value;
                    OnPropertyChanged("ShortAbbreviation_1");
                }
            }
        }

        private string __ShortAbbreviation_2;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 1, MessageTemplateResourceName = "ErrorTaxShortAbbreviationLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string ShortAbbreviation_2
        {
            get { return this.__ShortAbbreviation_2; }
            set
            {
                if (this.__ShortAbbreviation_2 != value)
                {
                    this.__ShortAbbreviation_2 = value;
                    OnPropertyChanged("ShortAbbreviation_2");
                }
            }
        }

        private string __ShortAbbreviation_3;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 1, MessageTemplateResourceName = "ErrorTaxShortAbbreviationLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string ShortAbbreviation_3
        {
            get { return this.__ShortAbbreviation_3; }
            set
            {
                if (this.__ShortAbbreviation_3 != value)
                {
                    this.__ShortAbbreviation_3 = value;
                    OnPropertyChanged("ShortAbbreviation_3");
                }
            }
        }

        private string __ShortAbbreviation_4;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 1, MessageTemplateResourceName = "ErrorTaxShortAbbreviationLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string ShortAbbreviation_4
        {
            get { return this.__ShortAbbreviation_4; }
            set
            {
                if (this.__ShortAbbreviation_4 != value)
                {
                    this.__ShortAbbreviation_4 = value;
                    OnPropertyChanged("ShortAbbreviation_4");
                }
            }
        }

        #endregion Plain old .Net property

        #region Navigation Properties

        #region Collections

        private TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.TaxRate> __TaxRates;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]				
        [ObjectCollectionValidator(typeof(TaxRate), Ruleset="Graph")]
        public TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.TaxRate> TaxRates
        {
            get 
            {
                if (__TaxRates == null)
                {
                    this.__TaxRates = new TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.TaxRate>();
                    this.__TaxRates.CollectionChanged += FixupTaxRates;
                }
                return this.__TaxRates; 
            }
            set
            {
                if (!ReferenceEquals(this.__TaxRates, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupTaxRates because ChangeTracking is enabled on Tax. To set the FixupTaxRates, first disable ChangeTracking by calling ChangeTracker.ChangeTrackingEnabled = false, then set the FixupTaxRates property, and finally re-enable ChangeTracking by setting Tax.ChangeTracker.ChangeTrackingEnabled = true.");
                    }
                    if (this.__TaxRates != null)
                    {
                        this.__TaxRates.CollectionChanged -= FixupTaxRates;
                    }
                    this.__TaxRates = value;
                    if (this.__TaxRates != null)
                    {
                        this.__TaxRates.CollectionChanged += FixupTaxRates;
                    }
                    OnNavigationPropertyChanged("TaxRates");
                }
            }
        }

        #endregion Collections


        #region Reference

        private global::WELMEVEX.Galvitix.PocoContext.Currency __Currency;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]				
        public global::WELMEVEX.Galvitix.PocoContext.Currency Currency
        {
            get
            {
                return this.__Currency;
            }
            set
            {
                if (!ReferenceEquals(__Currency, value))
                {
                    var previousValue = this.__Currency;
                    this.__Currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }

        #endregion Reference

        private global::WELMEVEX.Galvitix.PocoContext.ControlAccount __DefaultClaimableControlAccount;
        private Guid? __DefaultClaimableControlAccountId;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(Name="DefaultClaimableControlAccountId", EmitDefaultValue = false)]
        public Guid? DefaultClaimableControlAccountId
        {
            get { return __DefaultClaimableControlAccountId; }
            set
            {
                if (__DefaultClaimableControlAccountId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("DefaultClaimableControlAccountId", this.__DefaultClaimableControlAccountId);
                    if (!IsDeserializing)
                    {
                        if (DefaultClaimableControlAccount != null && DefaultClaimableControlAccount.Id != value)
                        {
                            this.DefaultClaimableControlAccount = null;
                        }
                    }
                    this.__DefaultClaimableControlAccountId = value;
                    OnPropertyChanged("DefaultClaimableControlAccountId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public global::WELMEVEX.Galvitix.PocoContext.ControlAccount DefaultClaimableControlAccount
        {
            get
            {
                return this.__DefaultClaimableControlAccount;
            }
            set
            {
                if (!ReferenceEquals(__DefaultClaimableControlAccount, value))
                {
                    var previousValue = this.__DefaultClaimableControlAccount;
                    this.__DefaultClaimableControlAccount = value;
                    FixupDefaultClaimableControlAccount(previousValue);
                    OnNavigationPropertyChanged("DefaultClaimableControlAccount");
                }
            }
        }
        private global::WELMEVEX.Galvitix.PocoContext.ControlAccount __DefaultCollectedControlAccount;
        private Guid? __DefaultCollectedControlAccountId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(Name="DefaultCollectedControlAccountId", EmitDefaultValue = false)]
        public Guid? DefaultCollectedControlAccountId
        {
            get { return __DefaultCollectedControlAccountId; }
            set
            {
                if (__DefaultCollectedControlAccountId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("DefaultCollectedControlAccountId", this.__DefaultCollectedControlAccountId);
                    if (!IsDeserializing)
                    {
                        if (DefaultCollectedControlAccount != null && DefaultCollectedControlAccount.Id != value)
                        {
                            this.DefaultCollectedControlAccount = null;
                        }
                    }
                    this.__DefaultCollectedControlAccountId = value;
                    OnPropertyChanged("DefaultCollectedControlAccountId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public global::WELMEVEX.Galvitix.PocoContext.ControlAccount DefaultCollectedControlAccount
        {
            get
            {
                return this.__DefaultCollectedControlAccount;
            }
            set
            {
                if (!ReferenceEquals(__DefaultCollectedControlAccount, value))
                {
                    var previousValue = this.__DefaultCollectedControlAccount;
                    this.__DefaultCollectedControlAccount = value;
                    FixupDefaultCollectedControlAccount(previousValue);
                    OnNavigationPropertyChanged("DefaultCollectedControlAccount");
                }
            }
        }
        #endregion Navigation Properties

        #region MultiLanguage Properties

        private ITranslatable __Description;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (this.__Description == null)
                {
                    this.__Description = new global::WELMEVEX.Translatable<global::WELMEVEX.Galvitix.PocoContext.Tax>(this, "Description", (d) => d.Description_0
                    , (d) => d.Description_1
                    , (d) => d.Description_2
                    , (d) => d.Description_3
                    , (d) => d.Description_4
                    );
                }
                return this.__Description;
            }
        }
        
        private ITranslatable __Abbreviation;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Abbreviation
        {
            get
            {
                if (this.__Abbreviation == null)
                {
                    this.__Abbreviation = new global::WELMEVEX.Translatable<global::WELMEVEX.Galvitix.PocoContext.Tax>(this, "Abbreviation", (d) => d.Abbreviation_0
                    , (d) => d.Abbreviation_1
                    , (d) => d.Abbreviation_2
                    , (d) => d.Abbreviation_3
                    , (d) => d.Abbreviation_4
                    );
                }
                return this.__Abbreviation;
            }
        }
        
        
        private ITranslatable __ShortAbbreviation;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable ShortAbbreviation
        {
            get
            {
                if (this.__ShortAbbreviation == null)
                {
                    this.__ShortAbbreviation = new global::WELMEVEX.Translatable<global::WELMEVEX.Galvitix.PocoContext.Tax>(this, "ShortAbbreviation", (d) => d.ShortAbbreviation_0
                    , (d) => d.ShortAbbreviation_1
                    , (d) => d.ShortAbbreviation_2
                    , (d) => d.ShortAbbreviation_3
                    , (d) => d.ShortAbbreviation_4
                    );
                }
                return this.__ShortAbbreviation;
            }
        }

        #endregion MultiLanguage Properties

        #region INotifyPropertyChanged implementation

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }

            remove
            {
                this.PropertyChanged -= value;
            }
        }

        #endregion INotifyPropertyChanged implementation

        #region  ChangeTracking
        
        /// <summary>
        /// Gets or sets the change tracker for the object.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.__changeTracker == null)
                {
                    this.__changeTracker = new ObjectChangeTracker();
                    this.__changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this.__changeTracker;
            }
            set
            {
                if (this.__changeTracker != null)
                {
                    this.__changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this.__changeTracker = value;
                if (this.__changeTracker != null)
                {
                    this.__changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
        #endregion ChangeTracking

        #region Serialization/Deserialization
        private bool isDeserializing;

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }

        [OnDeserializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }


        [OnDeserialized()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool isSerializing;

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return this.isSerializing;
            }
            private set
            {
                this.isSerializing = value;
            }
        }

        [OnSerializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [OnSerialized()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        #endregion Serialization/Deserialization

        #region Clear Navigation Properties
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.TaxRates.Clear();
            this.Currency = null;
            this.DefaultClaimableControlAccount = null;
            this.DefaultCollectedControlAccount = null;
        }
        #endregion Clear Navigation Properties

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCurrency(global::WELMEVEX.Galvitix.PocoContext.Currency previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.Currency != null)
            {
                this.CurrencyId = this.Currency.Id;
            }
            else
            {
                this.CurrencyId = System.Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency") && this.Currency == ChangeTracker.OriginalValues["Currency"])
                {
                    ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }

                if (this.Currency != null)
                {
                    if (!this.Currency.ChangeTracker.ChangeTrackingEnabled)
                        this.Currency.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDefaultClaimableControlAccount(global::WELMEVEX.Galvitix.PocoContext.ControlAccount previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (DefaultClaimableControlAccount != null)
            {
                this.DefaultClaimableControlAccountId = DefaultClaimableControlAccount.Id;
            }
            else if(!skipKeys)
            {
                this.DefaultClaimableControlAccountId = (System.Guid?)null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultClaimableControlAccount") && DefaultClaimableControlAccount == ChangeTracker.OriginalValues["DefaultClaimableControlAccount"])
                {
                    ChangeTracker.OriginalValues.Remove("DefaultClaimableControlAccount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DefaultClaimableControlAccount", previousValue);
                }

                if (DefaultClaimableControlAccount != null)
                {
                    if (!DefaultClaimableControlAccount.ChangeTracker.ChangeTrackingEnabled)
                        DefaultClaimableControlAccount.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDefaultCollectedControlAccount(global::WELMEVEX.Galvitix.PocoContext.ControlAccount previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (DefaultCollectedControlAccount != null)
            {
                this.DefaultCollectedControlAccountId = DefaultCollectedControlAccount.Id;
            }
            else if(!skipKeys)
            {
                this.DefaultCollectedControlAccountId = (System.Guid?)null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultCollectedControlAccount") && DefaultCollectedControlAccount == ChangeTracker.OriginalValues["DefaultCollectedControlAccount"])
                {
                    ChangeTracker.OriginalValues.Remove("DefaultCollectedControlAccount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DefaultCollectedControlAccount", previousValue);
                }

                if (DefaultCollectedControlAccount != null)
                {
                    if (!DefaultCollectedControlAccount.ChangeTracker.ChangeTrackingEnabled)
                        DefaultCollectedControlAccount.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupTaxRates(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (global::WELMEVEX.Galvitix.PocoContext.TaxRate item in e.NewItems)
                {
                    item.Tax = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                            item.StartTracking();

                        ChangeTracker.RecordAdditionToCollectionProperties("TaxRates", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (global::WELMEVEX.Galvitix.PocoContext.TaxRate item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tax, this))
                    {
                        item.Tax = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TaxRates", item);
                    }
                }
            }
        }

        #endregion Association Fixup
        #region Validation

        /// <summary>
        /// Validates the current instance using the Validation Application Block.
        /// </summary>
        /// <returns>
        /// If the current instance is valid, getter returns an empty <see cref="ValidationResults"/> collection; Otherwise, returns a collection of <see cref="ValidationResult"/> objects describing why validation failed.
        /// </returns>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, this.GetAllRulesets());
        }
        #endregion Validation
        #region ISearchable Members

        /// <summary>
        /// Gets the search query.
        /// </summary>
        /// <value>
        /// The search query.
        /// </value>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "Tax";
            }
        }


        #endregion ISearchable Members
  #region Private Members
        private ObjectChangeTracker __changeTracker;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private event PropertyChangedEventHandler PropertyChanged;

        #endregion Private Members
    }
}
