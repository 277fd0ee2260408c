#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Galvitix.PocoContext.Properties;
    using WELMEVEX.Galvitix.PocoContext.Metrics;

    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "POCO file will contain all related classes in one file.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1649:FileNameMustMatchTypeName", Justification = "POCO conventionally named in this manner.")]
    [DataContract(IsReference = true)]
    [KnownType(typeof(TaxGroup))]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(InventorySetup))]
    
    public class InventoryCurrencySetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata metadata;
        private System.Guid id;
        private long timeStamp;
        private Int32 sequence;
        private Boolean isActive;
        private String exchangeRateType;
        private Decimal fixedExchangeRate;
        private Nullable<System.Guid> currencyId;
        private System.Guid inventorySetupId;
        private Nullable<System.Guid> taxGroupId;
        private Currency currency;
        private InventorySetup inventorySetup;
        private TaxGroup taxGroup;
        private ObjectChangeTracker _changeTracker;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Principles not applied to generated code.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        public InventoryCurrencySetup()
        {
            // Properties
            this.id = System.Guid.NewGuid();
            
            System.Reflection.MethodInfo method = this.GetType().GetMethod("CustomInventoryCurrencySetupConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (method != null)
            {
#pragma warning disable 219
                object result = method.Invoke(this, null);
#pragma warning restore 219
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        public PocoMetadata Metadata
        {
            get { return this.metadata; }
            set { this.metadata = value; }
        }
        
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [DataMember(EmitDefaultValue = false)]
        
        private Dictionary<string,object> extendedColumns;

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        public System.Guid Id
        {
            get { return this.id; }
            set 
            {
                if (this.id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The Id of an existing object cannot be changed because it is part of the object's key.");
                        }
                    }
    
                    this.id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public long TimeStamp
        {
            get { return this.timeStamp; }
            set
            {
                if (this.timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public Int32 Sequence
        {
            get { return this.sequence; }
            set
            {
                if (this.sequence != value)
                {
                    this.sequence = value;
                    this.OnPropertyChanged("Sequence");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Boolean IsActive
        {
            get { return this.isActive; }
            set
            {
                if (this.isActive != value)
                {
                    this.isActive = value;
                    this.OnPropertyChanged("IsActive");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]

        [NotNullValidator(MessageTemplateResourceName = "ErrorInventoryCurrencySetupExchangeRateTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorInventoryCurrencySetupExchangeRateTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public String ExchangeRateType
        {
            get { return this.exchangeRateType; }
            set
            {
                if (this.exchangeRateType != value)
                {
                    this.exchangeRateType = value;
                    this.OnPropertyChanged("ExchangeRateType");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [RangeValidator(typeof(Decimal), "-99999.99999", RangeBoundaryType.Inclusive, "99999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorInventoryControlAccountSetExchangeRateTypeOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        public Decimal FixedExchangeRate
        {
            get { return this.fixedExchangeRate; }
            set
            {
                if (this.fixedExchangeRate != value)
                {
                    this.fixedExchangeRate = value;
                    this.OnPropertyChanged("FixedExchangeRate");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public Nullable<System.Guid> CurrencyId
        {
            get { return this.currencyId; }
            set 
            {
                if (this.currencyId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("CurrencyId", this.currencyId);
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
                    this.currencyId = value;
                    this.OnPropertyChanged("CurrencyId");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        
        public System.Guid InventorySetupId
        {
            get { return this.inventorySetupId; }
            set 
            {
                if (this.inventorySetupId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("InventorySetupId", this.inventorySetupId);
                    if (!IsDeserializing)
                    {
                        if (this.InventorySetup != null)
                        {
                            if (this.InventorySetup.Id != value)
                            {
                                this.InventorySetup = null;
                            }
                        }
                    }
                    this.inventorySetupId = value;
                    this.OnPropertyChanged("InventorySetupId");
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public Nullable<System.Guid> TaxGroupId
        {
            get { return this.taxGroupId; }
            set 
            {
                if (this.taxGroupId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TaxGroupId", this.taxGroupId);
                    if (!IsDeserializing)
                    {
                        if (this.TaxGroup != null)
                        {
                            if (this.TaxGroup.Id != value)
                            {
                                this.TaxGroup = null;
                            }
                        }
                    }
                    this.taxGroupId = value;
                    this.OnPropertyChanged("TaxGroupId");
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [DataMember(EmitDefaultValue = false)]

        public Currency Currency
        {
            get { return this.currency; }
            set
            {
                if (!ReferenceEquals(this.currency, value))
                {
                    var previousValue = this.currency;
                    this.currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [DataMember(EmitDefaultValue = false)]

        public InventorySetup InventorySetup
        {
            get { return this.inventorySetup; }
            set
            {
                if (!ReferenceEquals(this.inventorySetup, value))
                {
                    var previousValue = this.inventorySetup;
                    this.inventorySetup = value;
                    FixupInventorySetup(previousValue);
                    OnNavigationPropertyChanged("InventorySetup");
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        [DataMember(EmitDefaultValue = false)]
        
        public TaxGroup TaxGroup
        {
            get { return this.taxGroup; }
            set
            {
                if (!ReferenceEquals(this.taxGroup, value))
                {
                    var previousValue = this.taxGroup;
                    this.taxGroup = value;
                    FixupTaxGroup(previousValue);
                    OnNavigationPropertyChanged("TaxGroup");
                }
            }
        }
        
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {   
            if (ChangeTracker.State != ObjectState.Added &&
                ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }

            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {   
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        
        public ObjectChangeTracker ChangeTracker
        { 
            get 
            {
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }

                return this._changeTracker; 
            }
            set 
            {
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                
                this._changeTracker = value;
                
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        protected bool IsDeserializing { get; private set; }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
                        
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;            
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Using md5 hashed code for property names.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Using md5 hashed code for property names.")]
        protected bool IsSerializing { get; private set; }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Currency = null;
            this.InventorySetup = null;
            this.TaxGroup = null;
        }

        #region Association Fixup

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Principles not applied to generated code.")]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupCurrency(Currency previousValue, bool preventLazyLoadingOfNewValue = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (this.Currency != null)
            {
                this.CurrencyId = this.Currency.Id;
            }
            else if(!preventLazyLoadingOfNewValue)
            {
                this.CurrencyId = null;
            }
        
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency")
                    && (ChangeTracker.OriginalValues["Currency"] == this.Currency))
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
                    {
                        this.Currency.StartTracking();
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Principles not applied to generated code.")]
        private void FixupInventorySetup(InventorySetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null)
            {
                if (previousValue.InventoryCurrencySetups.Contains(this))
                {
                    previousValue.InventoryCurrencySetups.Remove(this);
                }
            }
        
            if (this.InventorySetup != null)
            {
                if (!this.InventorySetup.InventoryCurrencySetups.Contains(this))
                {
                    this.InventorySetup.InventoryCurrencySetups.Add(this);
                }
                this.InventorySetupId = this.InventorySetup.Id;
            }
            
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("InventorySetup")
                    && (ChangeTracker.OriginalValues["InventorySetup"] == this.InventorySetup))
                    {
                        ChangeTracker.OriginalValues.Remove("InventorySetup");
                    }
                else
                    {
                        ChangeTracker.RecordOriginalValue("InventorySetup", previousValue);
                    }
                
                if (this.InventorySetup != null)
                {
                    if (!this.InventorySetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.InventorySetup.StartTracking();
                    }
                }
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Required for partial clase")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupTaxGroup(TaxGroup previousValue, bool preventLazyLoadingOfNewValue = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (this.TaxGroup != null)
            {
                this.TaxGroupId = this.TaxGroup.Id;
            }
            else if(!preventLazyLoadingOfNewValue)
            {
                this.TaxGroupId = null;
            }
        
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxGroup")
                    && (ChangeTracker.OriginalValues["TaxGroup"] == this.TaxGroup))
                    {
                        ChangeTracker.OriginalValues.Remove("TaxGroup");
                    }
                else
                    {
                        ChangeTracker.RecordOriginalValue("TaxGroup", previousValue);
                    }
                
                if (this.TaxGroup != null)
                {
                    if (!this.TaxGroup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.TaxGroup.StartTracking();
                    }
                }
            }
        }

        #endregion

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }


        #region Search Methods

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return " IC_INVENTCURSETUP (NOLOCK) WHERE WELMEVEX_SHADOW_TBL_NAME = 'WELMEVEX_IC_INVENTCURSETUP'"; }
        }


        public WELMEVEX.Core.Poco.SysEnumPair DisplayExchangeRateType
        {
            get
            {
                return InventoryExchangeRateType.Items.FirstOrDefault(p => p.WorkingValue == this.ExchangeRateType);
            }
        }

        #endregion
    }
} 
#pragma warning restore 1591
