namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using System.ComponentModel;

    [DataContract(IsReference = true)]
    [KnownType(typeof(ARAccountingSetup))]
    [KnownType(typeof(InvoicingSetup))]
    public class ARAccountingSetupCounter: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ARAccountingSetupCounter()
        {
            _id = Guid.NewGuid();
            var deterministicInit = GetType().GetMethod("InitializeRelationships", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (deterministicInit != null)
            {
                deterministicInit.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        private PocoMetadata _metadata;
        /// <summary>
        /// The Metadata instance for this object contains various informations associated with the class 
        /// that represent the Poco dynamically.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        /// <summary>
        /// This is used to hold and return additional columns provided by customization.
        /// It's a bag of 'additional columns' not constraint to the schema of a table.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<String, object> ExtendedColumns
        {
            get
            {
                if ( extendedColumns == null )
                {
                    extendedColumns = new Dictionary<String, object>();
                }
                return extendedColumns;
            }

        }
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<String, object> extendedColumns;
		
        private Guid _id;
        [DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid Id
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
                            throw new InvalidOperationException("Id should only be modified when object state is Added.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        
        }
        
        private long _timeStamp;
        [DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return _timeStamp;
            }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        
        }
        
        private Guid _invoicingSetupId;
        [DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset="Graph")]
		public Guid InvoicingSetupId
        {
            get
            {
                return _invoicingSetupId;
            }
            set
            {
                if (_invoicingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("InvoicingSetupId", _invoicingSetupId);
                    if (!IsDeserializing)
                    {
                        if (InvoicingSetup != null)
                        {
                            if (InvoicingSetup.Id != value)
                            {
                                InvoicingSetup = null;
                            }
                        }
                    }
                    _invoicingSetupId = value;
                    OnPropertyChanged("InvoicingSetupId");
                }
            }
        }
        
        private Guid _aRAccountingSetupId;
        [DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset="Graph")]
		public Guid ARAccountingSetupId
        {
            get
            {
                return _aRAccountingSetupId;
            }
            set
            {
                if (_aRAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _aRAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (ARAccountingSetup != null)
                        {
                            if (ARAccountingSetup.Id != value)
                            {
                                ARAccountingSetup = null;
                            }
                        }
                    }
                    _aRAccountingSetupId = value;
                    OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }
        
        private Boolean _isDiscountAllowed;
        [DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Boolean IsDiscountAllowed
        {
            get
            {
                return _isDiscountAllowed;
            }
            set
            {
                if (_isDiscountAllowed != value)
                {
                    _isDiscountAllowed = value;
                    OnPropertyChanged("IsDiscountAllowed");
                }
            }
        
        }
        
        private ARAccountingSetup _aRAccountingSetup;
        /// <summary>
        /// Navigation property that returns the ARAccountingSetup instance associated with this instance using the ARAccountingSetupId property.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ARAccountingSetup ARAccountingSetup
        {
            get
            {
                return _aRAccountingSetup;
            }
            set
            {
                if (!ReferenceEquals(_aRAccountingSetup, value))
                {
                    var previousValue = _aRAccountingSetup;
                    _aRAccountingSetup = value;

                    FixupARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }
        private InvoicingSetup _invoicingSetup;
        /// <summary>
        /// Navigation property that returns the InvoicingSetup instance associated with this instance using the InvoicingSetupId property.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public InvoicingSetup InvoicingSetup
        {
            get
            {
                return _invoicingSetup;
            }
            set
            {
                if (!ReferenceEquals(_invoicingSetup, value))
                {
                    var previousValue = _invoicingSetup;
                    _invoicingSetup = value;

                    FixupInvoicingSetup(previousValue);
                    OnNavigationPropertyChanged("InvoicingSetup");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

		private ObjectChangeTracker _changeTracker;

		[DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        private bool _isDeserializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set
            {
                _isDeserializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool _isSerializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set
            {
                _isSerializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            ARAccountingSetup = null;
            InvoicingSetup = null;
        }
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ARAccountingSetup != null)
            {
                ARAccountingSetupId = ARAccountingSetup.Id;
            }
            else
            {
                ARAccountingSetupId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup") && ChangeTracker.OriginalValues["ARAccountingSetup"] == ARAccountingSetup)
                {
                    ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }
                if (ARAccountingSetup != null)
                {
                    if (!ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ARAccountingSetup.StartTracking();
                    }
                }
            }
        }
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupInvoicingSetup(InvoicingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            {
                if (previousValue.ARAccountingSetupCounters.Contains(this))
                {
                    previousValue.ARAccountingSetupCounters.Remove(this);
                }
            }
            if (InvoicingSetup != null)
            {
                if (!InvoicingSetup.ARAccountingSetupCounters.Contains(this))
                {
                    InvoicingSetup.ARAccountingSetupCounters.Add(this);
                }
                InvoicingSetupId = InvoicingSetup.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("InvoicingSetup") && ChangeTracker.OriginalValues["InvoicingSetup"] == InvoicingSetup)
                {
                    ChangeTracker.OriginalValues.Remove("InvoicingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("InvoicingSetup", previousValue);
                }
                if (InvoicingSetup != null)
                {
                    if (!InvoicingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        InvoicingSetup.StartTracking();
                    }
                }
            }
        }

        #region ValidationResults methods

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<ARAccountingSetupCounter>(this, null, IPocoExtension.GetAllRulesets<ARAccountingSetupCounter>(this));
        }

        #endregion

        #region SearchQuery
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery => String.Empty;
        #endregion

    }

}
