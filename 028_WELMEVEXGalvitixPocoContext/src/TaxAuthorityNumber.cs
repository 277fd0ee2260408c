namespace WELMEVEX.Galvitix.PocoContext
{
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using WELMEVEX.Core.Poco;

    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.ComponentModel;
    using System;
    using System.Transactions;
    using System.ServiceModel;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Validation.Validators;


using WELMEVEX.Galvitix.PocoContext.Properties;
using System.Linq.Expressions;
    
    [DataContract(IsReference = true)]
    [KnownType(typeof(Tax))]
    [KnownType(typeof(TaxAuthorityNumberSet))]
    public class TaxAuthorityNumber : IObjectWithChangeTracker, IPoco, ISearchable

        ,INotifyPropertyChanged
    {
        #region Private Fields 
            private Guid _id;
    		private Int64 _timeStamp;
    		private String _number;
    		private Guid _taxId;
    		private Nullable<Guid> _taxAuthorityNumberSetId;
            private Tax _tax;
            private TaxAuthorityNumberSet _taxAuthorityNumberSet;
            // Metadata
            private PocoMetadata _metadata;
            [DataMember(EmitDefaultValue=false)]
            private Dictionary<string, object> extendedColumns;
            private ObjectChangeTracker _changeTracker;
        #endregion

        #region Constructors
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public TaxAuthorityNumber()
        {
            _id = Guid.NewGuid();
            
            MethodInfo constructorMethodInfo = 
                    this.GetType().GetMethod("CustomConstructor", BindingFlags.Public | BindingFlags.Instance);
            if (constructorMethodInfo != null)
            {
                object customConstructorResult = constructorMethodInfo.Invoke(this, null);
            }
        }
        #endregion

        #region State
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        #endregion

        #region Metadata
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return this._metadata; }
            set { this._metadata = value; }
        }


        #region ExtendedColumns

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if(extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }

                return extendedColumns;
            }
        }

        #endregion

        #endregion

        #region Scalar Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        // GUID
        [DataMember(EmitDefaultValue=false)]
        public Guid Id {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The key property 'Id' can only be changed while the object is new or not tracked.");
                    }
                    _id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Int64 TimeStamp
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
                    this.OnPropertyChanged("TimeStamp");
                }
            }
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorTaxAuthorityNumberNumberLength__", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorTaxAuthorityNumberNumberLength__", MessageTemplateResourceType = typeof(Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Number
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue=false)]
        public Guid TaxId
        {
            get
            {
                return _taxId;
            }
            set
            {
                if(_taxId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxId", _taxId);
                    if(!this.IsDeserializing)
                    {
                        if (this.Tax != null && this.Tax.Id != value)
                        {
                            this.Tax = null;
                        }
                    }
                    _taxId = value;
                    this.OnPropertyChanged("TaxId");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        // GUID
        [DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> TaxAuthorityNumberSetId
        {
            get
            {
                return _taxAuthorityNumberSetId;
            }
            set
            {
                if(_taxAuthorityNumberSetId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxAuthorityNumberSetId", _taxAuthorityNumberSetId);
                    if(!this.IsDeserializing)
                    {
                        if (this.TaxAuthorityNumberSet != null && this.TaxAuthorityNumberSet.Id != value)
                        {
                            this.TaxAuthorityNumberSet = null;
                        }
                    }
                    _taxAuthorityNumberSetId = value;
                    this.OnPropertyChanged("TaxAuthorityNumberSetId");
                }
            }
        }

        #endregion


        #region Navigation Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Tax Tax
        {
            get
            {
                return _tax;
            }
            set
            {
                if (!ReferenceEquals(_tax, value))
                {
                    var previousValue = this._tax;
                    this._tax = value;
                    FixupTax(previousValue);
                    OnNavigationPropertyChanged("Tax");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public TaxAuthorityNumberSet TaxAuthorityNumberSet
        {
            get
            {
                return _taxAuthorityNumberSet;
            }
            set
            {
                if (!ReferenceEquals(_taxAuthorityNumberSet, value))
                {
                    var previousValue = this._taxAuthorityNumberSet;
                    this._taxAuthorityNumberSet = value;
                    FixupTaxAuthorityNumberSet(previousValue);
                    OnNavigationPropertyChanged("TaxAuthorityNumberSet");
                }
            }
        }
        #endregion

        #region ChangeTracking
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        private event PropertyChangedEventHandler _propertyChanged;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // Create change tracker if we don't have it
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }

                return _changeTracker;
            }
            set
            {
                // Detach from old change tracker
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }

                _changeTracker = value;

                // Attach to new change tracker
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs objectStateChangingEventArgs)
        {
            if (objectStateChangingEventArgs.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

          [ExcludeFromCodeCoverage]
          [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
          protected bool IsDeserializing { get; private set;}

          [ExcludeFromCodeCoverage]
          [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
          [OnDeserializing]
          public void OnDeserializingMethod(StreamingContext context) 
          { 
              IsDeserializing = true;
          }


          [ExcludeFromCodeCoverage]
          [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
          [OnDeserialized]
          public void OnDeserializedMethod(StreamingContext context) 
          { 
              IsDeserializing = false; 
              ChangeTracker.ChangeTrackingEnabled = true; 
          }


          [ExcludeFromCodeCoverage]
          [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
          protected bool IsSerializing { get; private set; }

          [ExcludeFromCodeCoverage]
          [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
          [OnSerializing]
          public void OnSerializingMethod(StreamingContext context) 
          { 
              IsSerializing = true;
          }


          [ExcludeFromCodeCoverage]
          [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
          [OnSerialized]
          public void OnSerializedMethod(StreamingContext context) 
          { 
              IsSerializing = false; 
          }


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() 
        {
            this.Tax = null;
            this.TaxAuthorityNumberSet = null;
        }
        #endregion

        #region ComplexTypeProperties
        #endregion

        #region Association/FK helpers
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            private void FixupTax(Tax previousValue)
            {
                if(IsDeserializing) { return; }
                
                if (this.Tax != null)
                {
                    this.TaxId = this.Tax.Id;
                }
                else
                {
                    this.TaxId = Guid.Empty;
                }
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.OriginalValues.ContainsKey("Tax")
                        && ChangeTracker.OriginalValues["Tax"] == this.Tax)
                    {
                        ChangeTracker.OriginalValues.Remove("Tax");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("Tax", previousValue);
                    }
                    if (this.Tax != null && !this.Tax.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Tax.StartTracking();
                    }
                }
            }
            
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            private void FixupTaxAuthorityNumberSet(TaxAuthorityNumberSet previousValue, bool skipKeys = false)
            {
                if(IsDeserializing) { return; }
                
                if (previousValue != null && previousValue.TaxAuthorityNumbers.Contains(this))
                {
                    previousValue.TaxAuthorityNumbers.Remove(this);
                }
                
                if (this.TaxAuthorityNumberSet != null)
                {
                    if (!this.TaxAuthorityNumberSet.TaxAuthorityNumbers.Contains(this))
                    {
                        this.TaxAuthorityNumberSet.TaxAuthorityNumbers.Add(this);
                    }
                    this.TaxAuthorityNumberSetId = this.TaxAuthorityNumberSet.Id;
                }
                else if (!skipKeys)
                {
                    this.TaxAuthorityNumberSetId = null;
                }
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.OriginalValues.ContainsKey("TaxAuthorityNumberSet")
                        && ChangeTracker.OriginalValues["TaxAuthorityNumberSet"] == this.TaxAuthorityNumberSet)
                    {
                        ChangeTracker.OriginalValues.Remove("TaxAuthorityNumberSet");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("TaxAuthorityNumberSet", previousValue);
                    }
                    if (this.TaxAuthorityNumberSet != null && !this.TaxAuthorityNumberSet.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.TaxAuthorityNumberSet.StartTracking();
                    }
                }
            }
        #endregion
        #region Validation

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion

        #region Search
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "SELECT * FROM [TaxAuthorityNumbers] " +
                          "WHERE(contains(Number, @searchString)" +
                          "or contains(Number, @searchString))" +
                          "and Id in (select result from GetTaxAuthorityNumberIds(@currentUserId))";
            }
        }
		#endregion
    }
}
