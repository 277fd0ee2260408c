#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    /// <summary>   ARControlAccount. </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ControlAccount))]
    [KnownType(typeof(ARAccountingSetup))]
    public partial class ARControlAccount: IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
    {
        private Guid idField;
        private long timeStampField;
        private Guid aRAccountingSetupIdField;
        private Guid controlAccountIdField;
        private ARAccountingSetup aRAccountingSetupField;
        private ControlAccount controlAccountField;
        private PocoMetadata metadataField;
        private ObjectChangeTracker changeTrackerField;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        /// <summary>   Initializes a new instance of the ARControlAccount class. </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ARControlAccount() : base()
        {
            this.idField = Guid.NewGuid();

            // Default Constructor Hook for Client Code.
            MethodInfo defaultConstructorHook = GetType().GetMethod("DefaultConstructorHook", BindingFlags.Public | BindingFlags.Instance);
            if (defaultConstructorHook != null)
            {
                object invokeResult = defaultConstructorHook.Invoke(this, null);
            }
        }

        /// <summary>   Gets the state. </summary>
        /// <value> The state. </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State {
            get { return this.ChangeTracker.State; }
        }
        /// <summary>   Gets or sets the metadata. </summary>
        /// <value> The metadata. </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return this.metadataField; }
            set { this.metadataField = value; }
        }

        [ExcludeFromCodeCoverage]         
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string,object> ExtendedColumns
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


        #region Primitive Properties

        /// <summary>   Gets or sets the identifier. </summary>
        /// <value> The identifier. </value>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                if (this.idField != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Id");
                        }
                    }
                    
                    this.idField = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>   Gets or sets the time stamp. </summary>
        /// <value> The time stamp. </value>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                if (this.timeStampField != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStampField);
                    this.timeStampField = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        /// <summary>   Gets or sets the identifier of the ARAccounting setup. </summary>
        /// <value> The identifier of the ARAccounting setup. </value>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid ARAccountingSetupId
        {
            get
            {
                return this.aRAccountingSetupIdField;
            }
            set
            {
                if (this.aRAccountingSetupIdField != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ARAccountingSetupId", this.aRAccountingSetupIdField);
                    if (!IsDeserializing)
                    {
                        if (this.ARAccountingSetup != null)
                        {
                            if (this.ARAccountingSetup.Id != value)
                            {
                                this.ARAccountingSetup = null;
                            }
                        }
                    }
                    this.aRAccountingSetupIdField = value;
                    OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }
        
        /// <summary>   Gets or sets the identifier of the ControlAccount. </summary>
        /// <value> The identifier of the ControlAccount. </value>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid ControlAccountId
        {
            get
            {
                return this.controlAccountIdField;
            }
            set
            {
                if (this.controlAccountIdField != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ControlAccountId", this.controlAccountIdField);
                    if (!IsDeserializing)
                    {
                        if (this.ControlAccount != null)
                        {
                            if (this.ControlAccount.Id != value)
                            {
                                this.ControlAccount = null;
                            }
                        }
                    }
                    this.controlAccountIdField = value;
                    OnPropertyChanged("ControlAccountId");
                }
            }
        }
        #endregion

        #region Navigation Properties
        
        /// <summary>   Gets or sets the ARAccounting setup. </summary>
        /// <value> The ARAccounting setup. </value>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        [DataMember(EmitDefaultValue = false)]
        public ARAccountingSetup ARAccountingSetup
        {
            get
            {
                return this.aRAccountingSetupField;
            }
            set
            {
                if (!ReferenceEquals(this.aRAccountingSetupField, value))
                {
                    var previousValue = this.aRAccountingSetupField;
                    this.aRAccountingSetupField = value;
                    FixupARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }
        
        /// <summary>   Gets or sets the control account. </summary>
        /// <value> The control account. </value>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        [DataMember(EmitDefaultValue = false)]
        public ControlAccount ControlAccount
        {
            get
            {
                return this.controlAccountField;
            }
            set
            {
                if (!ReferenceEquals(this.controlAccountField, value))
                {
                    var previousValue = this.controlAccountField;
                    this.controlAccountField = value;
                    FixupControlAccount(previousValue);
                    OnNavigationPropertyChanged("ControlAccount");
                }
            }
        }
        #endregion

        /// <summary>   Executes the property changed action. </summary>
        /// <param name="propertyName"> Name of the property. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
               ChangeTracker.State = ObjectState.Modified;
            }
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>   Executes the navigation property changed action. </summary>
        /// <param name="propertyName"> Name of the property. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }        
        
        #region INotifyPropertyChanged

        /// <summary>   Occurs when a property value changes. </summary>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.propertyChanged += value; }
            remove { this.propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler propertyChanged;
        #endregion
                     
        /// <summary>   Gets or sets the change tracker. </summary>
        /// <value> The change tracker. </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if(this.changeTrackerField == null)
                {
                    this.changeTrackerField = new ObjectChangeTracker();
                    this.changeTrackerField.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this.changeTrackerField;
            }
            set
            { 
                if(this.changeTrackerField != null)
                {
                    this.changeTrackerField.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this.changeTrackerField = value;
                if(this.changeTrackerField != null)
                {
                    this.changeTrackerField.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]  
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>   Gets or sets a value indicating whether this object is deserializing. </summary>
        /// <value> True if this object is deserializing, false if not. </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        /// <summary>   Called when the object is deserializing. </summary>
        /// <param name="context">  The context. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>   Called when the object is deserialized. </summary>
        /// <param name="context">  The context. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>   Gets or sets a value indicating whether this object is serializing. </summary>
        /// <value> True if this object is serializing, false if not. </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        /// <summary>   Called when serializing. </summary>
        /// <param name="context">  The context. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        /// <summary>   Called when serialized. </summary>
        /// <param name="context">  The context. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
        /// <summary>   Clears the navigation properties. </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.ARAccountingSetup = null;
            this.ControlAccount = null;
        }

        /// <summary>   Fixup A r accounting setup. </summary>
        /// <param name="previousValue">    The previous value. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null)
            {
                if (previousValue.ARControlAccounts.Contains(this))
                {
                    previousValue.ARControlAccounts.Remove(this);
                }
            }

            if (this.ARAccountingSetup != null)
            {
                if (!this.ARAccountingSetup.ARControlAccounts.Contains(this))
                {
                    this.ARAccountingSetup.ARControlAccounts.Add(this);
                }
                this.ARAccountingSetupId = this.ARAccountingSetup.Id;
            } 

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup") 
                    && (ChangeTracker.OriginalValues["ARAccountingSetup"] == this.ARAccountingSetup))
                {
                    ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }
                if (this.ARAccountingSetup != null && !this.ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ARAccountingSetup.StartTracking();
                }
            }
        }

        /// <summary>   Fixup control account. </summary>
        /// <param name="previousValue">    The previous value. </param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupControlAccount(ControlAccount previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
          
            if (this.ControlAccount != null)
            {
                this.ControlAccountId = this.ControlAccount.Id;
            }
            else
            {
                this.ControlAccountId = Guid.Empty;
            } 

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ControlAccount") 
                    && (ChangeTracker.OriginalValues["ControlAccount"] == this.ControlAccount))
                {
                    ChangeTracker.OriginalValues.Remove("ControlAccount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ControlAccount", previousValue);
                }
                if (this.ControlAccount != null && !this.ControlAccount.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ControlAccount.StartTracking();
                }
            }
        }

        /// <summary>   Validates this  object </summary>
        /// <returns>   A ValidationResults. </returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<ARControlAccount>((Type[])null, this.GetAllRulesets());
        }

        /// <summary>
        /// Search Query.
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
                string searchQuery = "";
                return searchQuery;
            }
        }
    }
}

#pragma warning restore 1591
