namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Use this entity to configure Acomba.
    /// </summary>
    [DataContract(IsReference = true)]
    [UpdateType(typeof(Address))]
    [KnownType(typeof(PaymentMode))]
    [UpdateType(typeof(Contact))]
    [UpdateType(typeof(Currency))]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(Currency))]
    [UpdateType(typeof(Email))]
    [UpdateType(typeof(PaymentMode))]
    [UpdateType(typeof(WebPage))]
    [UpdateType(typeof(Phone))]
    public class Company : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Fields
        private PocoMetadata _metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private Guid _contactId;
        private string _acombaCompanyPath;
        private byte[] _logo;
        private string _name;
        private Contact _contact;
        private TrackableCollection<Currency> _currencies;
        private TrackableCollection<PaymentMode> _paymentModes;

        #endregion

        #region Initialization
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Company()
                {
                    _id = System.Guid.NewGuid();
                    var initializeMethod = this.GetType().GetMethod("InitializeWELMEVEX", BindingFlags.Public | BindingFlags.Instance);
                    if (initializeMethod != null)
                    {
                        var __ = initializeMethod.Invoke(this, null);
                    }
                }
        #endregion

        #region ComplexType

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectState State
                {
                    get { return this.ChangeTracker.State; }
                }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
                {
                    get { return this._metadata; }
                    set { this._metadata = value; }
                }
        #endregion

        #region IExtendableObject
        /// <summary>
        /// Gets the (arbitrary) extended columns for this object.
        /// </summary>
        /// <value>The extended columns.</value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
                {
                    get
                    {
                        if (this._extendedColumns == null)
                        {
                            this._extendedColumns = new Dictionary<string,object>();
                        }
                        return this._extendedColumns;
                    }
                }
        #endregion

        #region Primitive Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
                {
                    get { return _id; }
                    set
                    {
                        if (this._id != value)
                        {
                            if (this.ChangeTracker.ChangeTrackingEnabled)
                            {
                                if (this.State != WELMEVEX.Core.Poco.ObjectState.Added)
                                    throw new InvalidOperationException("The ID cannot be modified because the entity is marked as modified or added and has change tracking enabled. Disable change tracking before changing the ID.");
                            }
                            _id = value;
                            OnPropertyChanged("Id");
                        }
                    }
                }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
                {
                    get { return _timeStamp; }
                    set
                    {
                        if (this._timeStamp != value)
                        {
                            this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                            _timeStamp = value;
                            OnPropertyChanged("TimeStamp");
                        }
                    }
                }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid ContactId
                {
                    get { return _contactId; }
                    set
                    {
						if (this._contactId != value)
                        {
                            this.ChangeTracker.RecordOriginalValue("ContactId", this._contactId);
                            if (!IsDeserializing && this.Contact != null && this.Contact.Id != value)
                            {
                                this.Contact = null;
                            }
                            _contactId = value;
                            OnPropertyChanged("ContactId");
                        }
                    }
                }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string GalvitixCompanyPath
                {
                    get { return _acombaCompanyPath; }
                    set
                    {
                        if (this._acombaCompanyPath != value)
                        {
                            _acombaCompanyPath = value;
                            OnPropertyChanged("GalvitixCompanyPath");
                        }
                    }
                }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public byte[] Logo
                {
                    get { return _logo; }
                    set
                    {
                        if (this._logo != value)
                        {
                            _logo = value;
                            OnPropertyChanged("Logo");
                        }
                    }
                }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCompanyNameLength__")]
                public string Name
                {
                    get { return _name; }
                    set
                    {
                        if (this._name != value)
                        {
                            _name = value;
                            OnPropertyChanged("Name");
                        }
                    }
                }

        #endregion

        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Contact Contact
        {
            get { return _contact; }
            set
            {
                if (!ReferenceEquals(_contact, value))
                {
                    var previousValue = _contact;
                    _contact = value;
                    FixupContact(previousValue);
                    OnNavigationPropertyChanged("Contact");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(Currency), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<Currency> Currencies
        {
            get
            {
                if (_currencies == null)
                {
                    _currencies = new TrackableCollection<Currency>();
				    _currencies.CollectionChanged += FixupCurrencies;
                }
                return _currencies;
            }
            set
            {
                if (!ReferenceEquals(_currencies, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_currencies != null)
                    {
                    _currencies.CollectionChanged -= FixupCurrencies;
                    }
                    _currencies = value;
                    if (_currencies != null)
                    {
                    _currencies.CollectionChanged += FixupCurrencies;
                    }
                    OnNavigationPropertyChanged("Currencies");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(PaymentMode), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<PaymentMode> PaymentModes
        {
            get
            {
                if (_paymentModes == null)
                {
                    _paymentModes = new TrackableCollection<PaymentMode>();
				    _paymentModes.CollectionChanged += FixupPaymentModes;
                }
                return _paymentModes;
            }
            set
            {
                if (!ReferenceEquals(_paymentModes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_paymentModes != null)
                    {
                    _paymentModes.CollectionChanged -= FixupPaymentModes;
                    }
                    _paymentModes = value;
                    if (_paymentModes != null)
                    {
                    _paymentModes.CollectionChanged += FixupPaymentModes;
                    }
                    OnNavigationPropertyChanged("PaymentModes");
                }
            }
        }

        #endregion

        #region Change Tracking

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler _propertyChanged;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private ObjectChangeTracker _changeTracker;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Deserialization Triggers

        private bool _isDeserializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Serialization Triggers

        private bool _isSerializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion


        #region Fixup
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
			this.Contact = null;
            Currencies.Clear();
            PaymentModes.Clear();
        }
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupContact(Contact previousValue)
                {
                    if (IsDeserializing)
                    {
                        return;
                    }

                    if (Contact != null)
            {
                ContactId = Contact.Id;
            }
            else
            {
                ContactId = System.Guid.Empty;
            }
            
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.OriginalValues.ContainsKey("Contact")
                            && ChangeTracker.OriginalValues["Contact"] == Contact)
                        {
                            // Revert the change
                            ChangeTracker.OriginalValues.Remove("Contact");
                        }
                        else
                        {
                            ChangeTracker.RecordOriginalValue("Contact", previousValue);
                        }
                        
                        if (Contact != null)
						{
						    if(!Contact.ChangeTracker.ChangeTrackingEnabled)
						    {
						        Contact.StartTracking();
						    }
						}
					}
				}
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupCurrencies(object sender, NotifyCollectionChangedEventArgs e)
                {
                    if (IsDeserializing)
                    {
                       return;
                    }

                    if (e.NewItems != null)
                    {
                        foreach (Currency item in e.NewItems)
                        {
                            item.Company = this;
                            
                            if (ChangeTracker.ChangeTrackingEnabled)
                            {
                                if (!item.ChangeTracker.ChangeTrackingEnabled)
                                {
                                    item.StartTracking();
                                }
                                ChangeTracker.RecordAdditionToCollectionProperties("Currencies", item);
                            }
                        }
                    }

                    if (e.OldItems != null)
                    {
                        foreach (Currency item in e.OldItems)
                        {
                            if (ReferenceEquals(item.Company, this))
                            {
                                item.Company = null;
                            }

                            if (ChangeTracker.ChangeTrackingEnabled)
                            {
                                ChangeTracker.RecordRemovalFromCollectionProperties("Currencies", item);
                            }
                        }
                    }
				}
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupPaymentModes(object sender, NotifyCollectionChangedEventArgs e)
                {
                    if (IsDeserializing)
                    {
                       return;
                    }

                    if (e.NewItems != null)
                    {
                        foreach (PaymentMode item in e.NewItems)
                        {
                            item.Company = this;
                            
                            if (ChangeTracker.ChangeTrackingEnabled)
                            {
                                if (!item.ChangeTracker.ChangeTrackingEnabled)
                                {
                                    item.StartTracking();
                                }
                                ChangeTracker.RecordAdditionToCollectionProperties("PaymentModes", item);
                            }
                        }
                    }

                    if (e.OldItems != null)
                    {
                        foreach (PaymentMode item in e.OldItems)
                        {
                            if (ReferenceEquals(item.Company, this))
                            {
                                item.Company = null;
                            }

                            if (ChangeTracker.ChangeTrackingEnabled)
                            {
                                ChangeTracker.RecordRemovalFromCollectionProperties("PaymentModes", item);
                            }
                        }
                    }
				}
        #endregion

        #region IValidatable
        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate<Company>(null, this.GetAllRulesets());
        }
        #endregion

		 #region ISearchable
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return "contact/company?$expand=Contact,Currencies,PaymentModes"; } }
        #endregion
}
}
