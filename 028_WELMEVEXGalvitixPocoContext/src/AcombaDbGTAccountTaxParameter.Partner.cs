using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Poco;
using System.ComponentModel;


namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// DTO GTAccountTax object.
    /// In a layered architecture or distributed application, Data Transfer Object(DTO) is an object 
    /// that is used to encapsulate data and pass it from one layer to another or across the network. 
    /// It is recommended that a DTO class be as simple as possible and include only serializable 
    /// properties. DTO classes often do not include any business logic.
    /// The following class defines the structure, properties and relationships of the DTO class that will represent 
    /// the GTAccountTax data on the client:
    /// 1. defines the data properties, i.e: AccountId, BoxNumber, etc., 
    ///    with data types that are WCF serializable. Any properties with data types that are not WCF serializable will not be available. 
    /// 2. defines the navigation properties. Navigation properties are the properties 
    ///    that are used to navigate the model and define the relationship between the data objects.
    ///
    /// </summary>
    [KnownType(typeof(GTTaxe))]
    [KnownType(typeof(Account))]
    [DataContract(IsReference = true)]
    public class GTAccountTaxParameter : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {


        /// <summary>
        /// Creates a new instance of the object.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public GTAccountTaxParameter()
        {
            _Id = Guid.NewGuid();
            System.Reflection.MethodInfo method =  this.GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null) { object result =  method.Invoke(this, null); } 
        }


        /// <summary>
        /// Gets the current state of the object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }


        /// <summary>
        /// Gets or sets the metadata of the object.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        private PocoMetadata _metadata;


        #region Primitive Properties

        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if( ChangeTracker.State != ObjectState.Added )
                        {                    
                            throw new InvalidOperationException("IdIsOfAnEntityKeyType");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _Id;


        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _TimeStamp;


        /// <summary>
        /// There are no comments for AccountId in the schema.
        /// </summary>
        [GuidValidator(Ruleset = "Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid AccountId
        {
            get { return _AccountId; }
            set
            {
                if (_AccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountId", _AccountId);
                    if (!IsDeserializing)
                    {
                        if (this.Account != null)
                        {
                            if (this.Account.Id != value)
                            {
                                this.Account = null;
                            }
                        }
                    }
                    _AccountId = value;
                    OnPropertyChanged("AccountId");
                }
            }
        }
        private Guid _AccountId;


        /// <summary>
        /// There are no comments for GTTaxeId in the schema.
        /// </summary>
        [GuidValidator(Ruleset = "Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid GTTaxeId
        {
            get { return _GTTaxeId; }
            set
            {
                if (_GTTaxeId != value)
                {
                    ChangeTracker.RecordOriginalValue("GTTaxeId", _GTTaxeId);
                    if (!IsDeserializing)
                    {
                        if (this.GTTaxe != null)
                        {
                            if (this.GTTaxe.Id != value)
                            {
                                this.GTTaxe = null;
                            }
                        }
                    }
                    _GTTaxeId = value;
                    OnPropertyChanged("GTTaxeId");
                }
            }
        }
        private Guid _GTTaxeId;


        /// <summary>
        /// There are no comments for BoxNumber in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int BoxNumber
        {
            get { return _BoxNumber; }
            set
            {
                if (_BoxNumber != value)
                {
                    _BoxNumber = value;
                    OnPropertyChanged("BoxNumber");
                }
            }
        }
        private int _BoxNumber;

        #endregion



        #region Navigation Properties


        /// <summary>
        /// There are no comments for Account in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Account Account
        {
            get { return _Account; }
            set
            {
                if (!ReferenceEquals(_Account, value))
                {
                    var previousValue = _Account;
                    _Account = value;
                    FixupAccount(previousValue);
                    OnNavigationPropertyChanged("Account");
                }
            }
        }
        private Account _Account;


        /// <summary>
        /// There are no comments for GTTaxe in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public GTTaxe GTTaxe
        {
            get { return _GTTaxe; }
            set
            {
                if (!ReferenceEquals(_GTTaxe, value))
                {
                    var previousValue = _GTTaxe;
                    _GTTaxe = value;
                    FixupGTTaxe(previousValue);
                    OnNavigationPropertyChanged("GTTaxe");
                }
            }
        }
        private GTTaxe _GTTaxe;

        #endregion


        #region ChangeTracking
        
        /// <summary>
        /// Method that gets called when a primitive type or a complex type property changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
              

        /// <summary>
        /// Method that gets called when a navigation property changes.
        /// </summary>
        /// <param name="propertyName">The name of the navigation property that changed.</param>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        #endregion

        #region ChangeTracker


        /// <summary>
        /// When this object is an object graph that was detached from a context, this property 
        /// will contain an instance of ObjectChangeTracker that is tracking changes to this object and its child
        /// objects.  
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null )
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
        /// <summary>
        /// Reset navigation properties when State changes to deleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs args)
        {
            if (args.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }      
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region IsDeserializing


        /// <summary>
        /// Need this to know if the object is being deserialized so that we don't try to start tracking the object 
        /// before it is ready.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set 
            {
                _isDeserializing = value; 
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        private bool _isDeserializing;

        #endregion

        #region IsSerializing

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set
            {
                _isSerializing = value;
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        private bool _isSerializing;

        #endregion

        /// <summary>
        /// Reset all navigation properties to their default values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Account = null;
            this.GTTaxe = null;
        }
        
        #endregion

        #region Association Fixup          
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAccount(Account previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.Account != null)
            {
                this.AccountId = this.Account.Id;
            }
            else
            {
                this.AccountId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Account")
                    && (ChangeTracker.OriginalValues["Account"] == this.Account))
                {
                    ChangeTracker.OriginalValues.Remove("Account");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                if (this.Account != null && !this.Account.ChangeTracker.ChangeTrackingEnabled)
                {                   
                    this.Account.StartTracking();
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupGTTaxe(GTTaxe previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            { 
                if (previousValue.GTAccountTaxParameters.Contains(this))
                {
                    previousValue.GTAccountTaxParameters.Remove(this);
                }
            }
            if (this.GTTaxe != null)
            {
                if (!this.GTTaxe.GTAccountTaxParameters.Contains(this))
                {
                    this.GTTaxe.GTAccountTaxParameters.Add(this);
                }
                this.GTTaxeId = this.GTTaxe.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("GTTaxe")
                    && (ChangeTracker.OriginalValues["GTTaxe"] == this.GTTaxe))
                {
                    ChangeTracker.OriginalValues.Remove("GTTaxe");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("GTTaxe", previousValue);
                }
                if (this.GTTaxe != null && !this.GTTaxe.ChangeTracker.ChangeTrackingEnabled)
                {                   
                    this.GTTaxe.StartTracking();
                }
            }
        }

        #endregion


        /// <summary>
        /// Gets or sets the extended columns
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;


        /// <summary>
        /// Validates the object using the validation Ruleset defined for this class
        /// </summary>
        /// <returns>ValidationResults instance</returns>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate<GTAccountTaxParameter>(this, (Type[])null, this.GetAllRulesets());
        }


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return "SELECT * FROM [GTAccountTax]"; }
        }


    }
}
