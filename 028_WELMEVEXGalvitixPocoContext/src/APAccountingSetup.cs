#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using WELMEVEX.Galvitix.PocoContext.Metrics;

    [DataContract(IsReference = true)]
    [MultiLanguage("Description")]
    [KnownType(typeof(APControlAccount))]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(TaxGroup))]
    [KnownType(typeof(TaxException))]
    [KnownType(typeof(PaymentMode))]
    [KnownType(typeof(ChequeFormat))]
    [UpdateType(typeof(APControlAccount))]
    [KnownType(typeof(ReportTemplate))]
    [UpdateType(typeof(ControlAccount))]
    [UpdateType(typeof(APPaymentAccount))]
    [KnownType(typeof(APPaymentAccount))]
    [KnownType(typeof(InventoryControlAccount))]
    public class APAccountingSetup : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructors

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public APAccountingSetup()
        {
            Id = Guid.NewGuid();
            var loaded = GetType()
                .GetMethod($"Load{GetType().Name}RelatedData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (loaded != null)
            {
                var result = loaded.Invoke(this, null);
            }
        }

        #endregion Constructors

        #region State

        /// <summary>
        /// Gets the value indicating whether this instance is new.
        /// </summary>
        /// <value>The value indicating whether this instance is new.</value>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }

        #endregion State

        #region Metadata

        /// <summary>
        /// Gets or sets the metadata for this object instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        private PocoMetadata _metadata;

        #endregion Metadata

        #region ExtendedColumns

        /// <summary>
        /// Gets the dictionary of extended columns
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        /// <summary>
        /// Serializable property of the dictionary of extended columns
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        #endregion ExtendedColumns

        #region Primitive Properties

        /// <summary>
        /// Id
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            { 
                return _id; 
            } 
            set 
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Property is read only (primary key field), it can be only changed from an Unchanged state" +" ("+ ChangeTracker.State.ToString()+");" + "Property: Id");
                        }
                    }
                    _id = value; 
                    this.OnPropertyChanged("Id"); 
                } 
            } 
        } 
        private System.Guid _id;

        /// <summary>
        /// TimeStamp
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Int64 TimeStamp
        {
            get
            { 
                return _timeStamp; 
            } 
            set 
            {
                if (_timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp); 
                    _timeStamp = value; 
                    this.OnPropertyChanged("TimeStamp"); 
                } 
            } 
        } 
        private System.Int64 _timeStamp;

        /// <summary>
        /// IsActive
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Boolean IsActive
        {
            get
            { 
                return _isActive; 
            } 
            set 
            {
                if (_isActive != value)
                {
                    _isActive = value; 
                    this.OnPropertyChanged("IsActive"); 
                } 
            } 
        } 
        private System.Boolean _isActive;

        /// <summary>
        /// Description
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPAccountingSetupDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Description_0
        {
            get
            { 
                return _description_0; 
            } 
            set 
            {
                if (_description_0 != value)
                {
                    _description_0 = value; 
                    this.OnPropertyChanged("Description_0"); 
                } 
            } 
        } 
        private System.String _description_0;

        /// <summary>
        /// Description
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPAccountingSetupDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Description_1
        {
            get
            { 
                return _description_1; 
            } 
            set 
            {
                if (_description_1 != value)
                {
                    _description_1 = value; 
                    this.OnPropertyChanged("Description_1"); 
                } 
            } 
        } 
        private System.String _description_1;

        /// <summary>
        /// Description
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPAccountingSetupDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Description_2
        {
            get
            { 
                return _description_2; 
            } 
            set 
            {
                if (_description_2 != value)
                {
                    _description_2 = value; 
                    this.OnPropertyChanged("Description_2"); 
                } 
            } 
        } 
        private System.String _description_2;

        /// <summary>
        /// Description
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPAccountingSetupDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Description_3
        {
            get
            { 
                return _description_3; 
            } 
            set 
            {
                if (_description_3 != value)
                {
                    _description_3 = value; 
                    this.OnPropertyChanged("Description_3"); 
                } 
            } 
        } 
        private System.String _description_3;

        /// <summary>
        /// Description
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPAccountingSetupDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Description_4
        {
            get
            { 
                return _description_4; 
            } 
            set 
            {
                if (_description_4 != value)
                {
                    _description_4 = value; 
                    this.OnPropertyChanged("Description_4"); 
                } 
            } 
        } 
        private System.String _description_4;

        /// <summary>
        /// Number
        /// </summary>
        [RangeValidator(typeof(System.Int32), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAPAccountingSetupNumberOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Int32 Number
        {
            get
            { 
                return _number; 
            } 
            set 
            {
                if (_number != value)
                {
                    _number = value; 
                    this.OnPropertyChanged("Number"); 
                } 
            } 
        } 
        private System.Int32 _number;

        /// <summary>
        /// DefaultPaymentModeId
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid DefaultPaymentModeId
        {
            get
            { 
                return _defaultPaymentModeId; 
            } 
            set 
            {
                if (_defaultPaymentModeId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("DefaultPaymentModeId", _defaultPaymentModeId); 
                    if (!IsDeserializing)
                    {
                        if (this.DefaultPaymentMode != null)
                        {
                            if (this.DefaultPaymentMode.Id != value)
                            {
                                this.DefaultPaymentMode = null;
                            }
                        }
                    }
                    _defaultPaymentModeId = value;
                    this.OnPropertyChanged("DefaultPaymentModeId"); 
                } 
            } 
        } 
        private System.Guid _defaultPaymentModeId;

        /// <summary>
        /// CurrencyId
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid CurrencyId
        {
            get
            { 
                return _currencyId; 
            } 
            set 
            {
                if (_currencyId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId); 
                    if (!IsDeserializing)
                    {
                        if (this.Currency != null )
                        {
                            if (this.Currency.Id != value)
                            {
                                this.Currency = null;
                            }
                        }
                    }
                    _currencyId = value; 
                    this.OnPropertyChanged("CurrencyId"); 
                } 
            } 
        } 
        private System.Guid _currencyId;

        /// <summary>
        /// TaxGroupId
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> TaxGroupId
        {
            get
            { 
                return _taxGroupId; 
            } 
            set 
            {
                if (_taxGroupId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TaxGroupId", _taxGroupId); 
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
                    _taxGroupId = value;
                    this.OnPropertyChanged("TaxGroupId"); 
                } 
            } 
        } 
        private System.Nullable<System.Guid> _taxGroupId;

        /// <summary>
        /// TaxExceptionId
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> TaxExceptionId
        {
            get
            { 
                return _taxExceptionId; 
            } 
            set 
            {
                if (_taxExceptionId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TaxExceptionId", _taxExceptionId); 
                    if (!IsDeserializing)
                    {
                        if (this.TaxException != null)
                        {
                            if (this.TaxException.Id != value)
                            {
                                this.TaxException = null;
                            }
                        }
                    }
                    _taxExceptionId = value;
                    this.OnPropertyChanged("TaxExceptionId"); 
                } 
            } 
        } 
        private System.Nullable<System.Guid> _taxExceptionId;

        /// <summary>
        /// PublishType
        /// </summary>
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAPAccountingSetupPublishTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAPAccountingSetupPublishTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String PublishType
        {
            get
            { 
                return _publishType; 
            } 
            set 
            {
                if (_publishType != value)
                {
                    _publishType = value; 
                    this.OnPropertyChanged("PublishType"); 
                } 
            } 
        } 
        private System.String _publishType;

        /// <summary>
        /// ChequeFormatId
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> ChequeFormatId
        {
            get
            { 
                return _chequeFormatId; 
            } 
            set 
            {
                if (_chequeFormatId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ChequeFormatId", _chequeFormatId); 
                    if (!IsDeserializing)
                    {
                        if (this.ChequeFormat != null)
                        {
                            if (this.ChequeFormat.Id != value)
                            {
                                this.ChequeFormat = null;
                            }
                        }
                    }
                    _chequeFormatId = value;
                    this.OnPropertyChanged("ChequeFormatId"); 
                } 
            } 
        } 
        private System.Nullable<System.Guid> _chequeFormatId;

        /// <summary>
        /// APPaymentStatementTemplateId
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> APPaymentStatementTemplateId
        {
            get
            { 
                return _aPPaymentStatementTemplateId; 
            } 
            set 
            {
                if (_aPPaymentStatementTemplateId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("APPaymentStatementTemplateId", _aPPaymentStatementTemplateId); 
                    if (!IsDeserializing)
                    {
                        if (this.APPaymentStatementTemplate != null)
                        {
                            if (this.APPaymentStatementTemplate.Id != value)
                            {
                                this.APPaymentStatementTemplate = null;
                            }
                        }
                    }
                    _aPPaymentStatementTemplateId = value;
                    this.OnPropertyChanged("APPaymentStatementTemplateId"); 
                } 
            } 
        } 
        private System.Nullable<System.Guid> _aPPaymentStatementTemplateId;

        #endregion Primitive Properties

        #region Navigation Properties

        /// <summary>
        /// APAccountingSetupCurrency
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Currency Currency
        {
            get { return _currency; }
            set
            {
                if (!ReferenceEquals(_currency, value))
                {
                    var previousValue = _currency;
                    _currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }
        private Currency _currency;

        /// <summary>
        /// APAccountingSetupPaymentMode
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public PaymentMode DefaultPaymentMode
        {
            get { return _defaultPaymentMode; }
            set
            {
                if (!ReferenceEquals(_defaultPaymentMode, value))
                {
                    var previousValue = _defaultPaymentMode;
                    _defaultPaymentMode = value;
                    FixupDefaultPaymentMode(previousValue);
                    OnNavigationPropertyChanged("DefaultPaymentMode");
                }
            }
        }
        private PaymentMode _defaultPaymentMode;

        /// <summary>
        /// APAccountingSetupTaxException
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public TaxException TaxException
        {
            get { return _taxException; }
            set
            {
                if (!ReferenceEquals(_taxException, value))
                {
                    var previousValue = _taxException;
                    _taxException = value;
                    FixupTaxException(previousValue);
                    OnNavigationPropertyChanged("TaxException");
                }
            }
        }
        private TaxException _taxException;

        /// <summary>
        /// APAccountingSetupTaxGroup
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public TaxGroup TaxGroup
        {
            get { return _taxGroup; }
            set
            {
                if (!ReferenceEquals(_taxGroup, value))
                {
                    var previousValue = _taxGroup;
                    _taxGroup = value;
                    FixupTaxGroup(previousValue);
                    OnNavigationPropertyChanged("TaxGroup");
                }
            }
        }
        private TaxGroup _taxGroup;

        /// <summary>
        /// APAccountingSetupAPControlAccount
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(APControlAccount), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<APControlAccount> APControlAccounts
        {
            get
            {
                if (this._aPControlAccounts == null)
                {
                    this._aPControlAccounts = new TrackableCollection<APControlAccount>();
                    this._aPControlAccounts.CollectionChanged += this.FixupAPControlAccounts;
                }
                return this._aPControlAccounts;
            }
            set
            {
                if (!ReferenceEquals(this._aPControlAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTrackingEnabled is true");
                    }

                    if (this._aPControlAccounts != null)
                    {
                        this._aPControlAccounts.CollectionChanged -= this.FixupAPControlAccounts;
                    }
                    this._aPControlAccounts = value;
                    if (this._aPControlAccounts != null)
                    {
                        this._aPControlAccounts.CollectionChanged += this.FixupAPControlAccounts;
                    }
                    OnNavigationPropertyChanged("APControlAccounts");
                }
            }
        }
        private TrackableCollection<APControlAccount> _aPControlAccounts;

        /// <summary>
        /// APAccountingSetupAPPaymentAccount
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(APPaymentAccount), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<APPaymentAccount> APPaymentAccounts
        {
            get
            {
                if (this._aPPaymentAccounts == null)
                {
                    this._aPPaymentAccounts = new TrackableCollection<APPaymentAccount>();
                    this._aPPaymentAccounts.CollectionChanged += this.FixupAPPaymentAccounts;
                }
                return this._aPPaymentAccounts;
            }
            set
            {
                if (!ReferenceEquals(this._aPPaymentAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTrackingEnabled is true");
                    }

                    if (this._aPPaymentAccounts != null)
                    {
                        this._aPPaymentAccounts.CollectionChanged -= this.FixupAPPaymentAccounts;
                    }
                    this._aPPaymentAccounts = value;
                    if (this._aPPaymentAccounts != null)
                    {
                        this._aPPaymentAccounts.CollectionChanged += this.FixupAPPaymentAccounts;
                    }
                    OnNavigationPropertyChanged("APPaymentAccounts");
                }
            }
        }
        private TrackableCollection<APPaymentAccount> _aPPaymentAccounts;

        /// <summary>
        /// APAccountingSetupReportTemplate
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ReportTemplate APPaymentStatementTemplate
        {
            get { return _aPPaymentStatementTemplate; }
            set
            {
                if (!ReferenceEquals(_aPPaymentStatementTemplate, value))
                {
                    var previousValue = _aPPaymentStatementTemplate;
                    _aPPaymentStatementTemplate = value;
                    FixupAPPaymentStatementTemplate(previousValue);
                    OnNavigationPropertyChanged("APPaymentStatementTemplate");
                }
            }
        }
        private ReportTemplate _aPPaymentStatementTemplate;

        /// <summary>
        /// APAccountingSetupChequeFormat
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ChequeFormat ChequeFormat
        {
            get { return _chequeFormat; }
            set
            {
                if (!ReferenceEquals(_chequeFormat, value))
                {
                    var previousValue = _chequeFormat;
                    _chequeFormat = value;
                    FixupChequeFormat(previousValue);
                    OnNavigationPropertyChanged("ChequeFormat");
                }
            }
        }
        private ChequeFormat _chequeFormat;

        /// <summary>
        /// APAccountingSetupInventoryControlAccount
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(InventoryControlAccount), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<InventoryControlAccount> InventoryControlAccounts
        {
            get
            {
                if (this._inventoryControlAccounts == null)
                {
                    this._inventoryControlAccounts = new TrackableCollection<InventoryControlAccount>();
                    this._inventoryControlAccounts.CollectionChanged += this.FixupInventoryControlAccounts;
                }
                return this._inventoryControlAccounts;
            }
            set
            {
                if (!ReferenceEquals(this._inventoryControlAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTrackingEnabled is true");
                    }

                    if (this._inventoryControlAccounts != null)
                    {
                        this._inventoryControlAccounts.CollectionChanged -= this.FixupInventoryControlAccounts;
                    }
                    this._inventoryControlAccounts = value;
                    if (this._inventoryControlAccounts != null)
                    {
                        this._inventoryControlAccounts.CollectionChanged += this.FixupInventoryControlAccounts;
                    }
                    OnNavigationPropertyChanged("InventoryControlAccounts");
                }
            }
        }
        private TrackableCollection<InventoryControlAccount> _inventoryControlAccounts;

        #endregion Navigation Properties

        #region Translatables

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (_translatable_0 == null)
                {
                    _translatable_0 = 
                        new Translatable<APAccountingSetup>(this, 
                            "Description",
                            v => v.Description_0,
                            v => v.Description_1,
                            v => v.Description_2,
                            v => v.Description_3,
                            v => v.Description_4);
                }
                return _translatable_0;
            }
        }
        private Translatable _translatable_0;

        #endregion Translatables

        #region ObjectState

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion ObjectState

        #region INotifyPropertyChanged

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion INotifyPropertyChanged

        #region IObjectWithChangeTracker

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }

            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        private bool _isDeserializing;
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }

            private set
            {
                _isDeserializing = value;
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool _isSerializing;
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return _isSerializing;
            }

            private set
            {
                _isSerializing = value;
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion IObjectWithChangeTracker

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Currency = null;
            this.DefaultPaymentMode = null;
            this.TaxException = null;
            this.TaxGroup = null;
            this.APControlAccounts.Clear();
            this.APPaymentAccounts.Clear();
            this.APPaymentStatementTemplate = null;
            this.ChequeFormat = null;
            this.InventoryControlAccounts.Clear();

        }
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCurrency(Currency previousValue)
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
                this.CurrencyId = Guid.Empty;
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
                    if(!this.Currency.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Currency.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupDefaultPaymentMode(PaymentMode previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.DefaultPaymentMode != null)
            {
                this.DefaultPaymentModeId = this.DefaultPaymentMode.Id;
            }
            else
            {
                this.DefaultPaymentModeId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultPaymentMode")
                    && (ChangeTracker.OriginalValues["DefaultPaymentMode"] == this.DefaultPaymentMode))
                {
                    ChangeTracker.OriginalValues.Remove("DefaultPaymentMode");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DefaultPaymentMode", previousValue);
                }
                if (this.DefaultPaymentMode != null)
                {
                    if(!this.DefaultPaymentMode.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.DefaultPaymentMode.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTaxException(TaxException previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.TaxException != null)
            {
                this.TaxExceptionId = (System.Guid?)this.TaxException.Id;
            }
            else if (!skipKeys)
            {
                this.TaxExceptionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxException")
                    && (ChangeTracker.OriginalValues["TaxException"] == this.TaxException))
                {
                    ChangeTracker.OriginalValues.Remove("TaxException");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxException", previousValue);
                }
                if (this.TaxException != null)
                {
                    if(!this.TaxException.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.TaxException.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTaxGroup(TaxGroup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.TaxGroup != null)
            {
                this.TaxGroupId = (System.Guid?)this.TaxGroup.Id;
            }
            else if (!skipKeys)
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
                    if(!this.TaxGroup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.TaxGroup.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPPaymentStatementTemplate(ReportTemplate previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.APPaymentStatementTemplate != null)
            {
                this.APPaymentStatementTemplateId = (System.Guid?)this.APPaymentStatementTemplate.Id;
            }
            else if (!skipKeys)
            {
                this.APPaymentStatementTemplateId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APPaymentStatementTemplate")
                    && (ChangeTracker.OriginalValues["APPaymentStatementTemplate"] == this.APPaymentStatementTemplate))
                {
                    ChangeTracker.OriginalValues.Remove("APPaymentStatementTemplate");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APPaymentStatementTemplate", previousValue);
                }
                if (this.APPaymentStatementTemplate != null)
                {
                    if(!this.APPaymentStatementTemplate.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APPaymentStatementTemplate.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupChequeFormat(ChequeFormat previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.ChequeFormat != null)
            {
                this.ChequeFormatId = (System.Guid?)this.ChequeFormat.Id;
            }
            else if (!skipKeys)
            {
                this.ChequeFormatId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ChequeFormat")
                    && (ChangeTracker.OriginalValues["ChequeFormat"] == this.ChequeFormat))
                {
                    ChangeTracker.OriginalValues.Remove("ChequeFormat");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ChequeFormat", previousValue);
                }
                if (this.ChequeFormat != null)
                {
                    if(!this.ChequeFormat.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChequeFormat.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPControlAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (APControlAccount item in e.NewItems)
                {
                    item.APAccountingSetup = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("APControlAccounts", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (APControlAccount item in e.OldItems)
                {
                    if (ReferenceEquals(item.APAccountingSetup, this))
                    {
                        item.APAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("APControlAccounts", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPPaymentAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (APPaymentAccount item in e.NewItems)
                {
                    item.APAccountingSetup = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("APPaymentAccounts", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (APPaymentAccount item in e.OldItems)
                {
                    if (ReferenceEquals(item.APAccountingSetup, this))
                    {
                        item.APAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("APPaymentAccounts", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupInventoryControlAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (InventoryControlAccount item in e.NewItems)
                {
                    item.APAccountingSetup = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("InventoryControlAccounts", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (InventoryControlAccount item in e.OldItems)
                {
                    if (ReferenceEquals(item.APAccountingSetup, this))
                    {
                        item.APAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("InventoryControlAccounts", item);
                    }
                }
            }
        }
    

        #endregion Association Fixup

        #region Validate

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(
                null,
                this.GetAllRulesets());
        }

        #endregion Validate

        #region Searchable

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery 
        {
            get {
                return @"SELECT AccountingSetup.ID,SEARCHPARAMETER, CAST(FORMAT(AccountingSetup.NUMBR, '00000', 'en-US') + ' - !OwnerLanguageId' AS VARCHAR) FROM AccountingSetup WHERE AccountingSetup.NUMBR = SEARCHPARAMETER OR DESCRIPTN_0 LIKE '%SEARCHPARAMETER%'";
            }
        }

        #endregion Searchable

        public SysEnumPair DisplayPublishType => SysEnumBase<APPaymentPublishType>.Items.FirstOrDefault(item => item.WorkingValue == PublishType);
    }
}
