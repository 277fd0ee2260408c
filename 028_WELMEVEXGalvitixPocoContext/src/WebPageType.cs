namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Resources;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    [MultiLanguage("Description")]
    [DataContract(IsReference=true)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Usage", "CA2226:OperatorsShouldHaveSymmetricalOverloads", Justification = "Generated Code.")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Generated Code.")]
    public class WebPageType : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged
    {
        private const string InitializerMethodName = "INITIALIZER_METHOD_NAME";

        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
    
        #region Factory Method
    
        /// <summary>
        /// Initializes a new instance with a new identifier and runs the optional public initializer.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public WebPageType()
        {
            _Id = System.Guid.NewGuid();
            System.Reflection.MethodInfo initializer = GetType().GetMethod(InitializerMethodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }
    
        #endregion
    
        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get
            {
                return _metadata;
            }
            set
            {
                _metadata = value;
            }
        }
    
        #region Primitive Properties
    
        private System.Guid _Id;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", MessageId = "value*", Justification = "Generated Code.")]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        private long _TimeStamp;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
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
    
        private bool _IsActive;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
    
        private int _Sequence;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public int Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                if (_Sequence != value)
                {
                    _Sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
    
        private string _Description_0;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorWebPageTypeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        public string Description_0
        {
            get
            {
                return _Description_0;
            }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
    
        private string _Description_1;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorWebPageTypeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        public string Description_1
        {
            get
            {
                return _Description_1;
            }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
    
        private string _Description_2;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorWebPageTypeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        public string Description_2
        {
            get
            {
                return _Description_2;
            }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
    
        private string _Description_3;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorWebPageTypeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        public string Description_3
        {
            get
            {
                return _Description_3;
            }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
    
        private string _Description_4;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorWebPageTypeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        public string Description_4
        {
            get
            {
                return _Description_4;
            }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
    
        private Translatable _Description;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get
            {
                if (_Description == null)
                {
                    _Description = new Translatable<WebPageType>(this, "Description", 
                        x => x.Description_0,
                        x => x.Description_1,
                        x => x.Description_2,
                        x => x.Description_3,
                        x => x.Description_4);
                }
                return _Description;
            }
        }
    #endregion
    
        #region Navigation Properties
    
        #endregion
    
        #region ChangeTracking
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that has changed.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Generated Code.")]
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
    
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that has changed.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Generated Code.")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        [field: NonSerialized]
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
    
        private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Exposes ObjectChangeTracker type instance related to current object.
        /// </summary>
        /// <value>
        /// ObjectChangeTracker instance.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code.")]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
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
        /// Handles the ObjectStateChanging event of the ChangeTracker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "_1", Justification = "Generated Code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "_0", Justification = "Generated Code.")]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification = "Generated Code.")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "ex", Justification = "Generated code.")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if (e.NewState == Core.Poco.ObjectState.Deleted) {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Serialization methods
    
        [NonSerialized]
        private bool _IsDeserializing = false;
        /// <summary>
        /// Gets the deserialization flag.
        /// </summary>
        /// <value>The deserializing flag.</value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get
            {
                return _IsDeserializing;
            }
            private set
            {
                _IsDeserializing = value;
            }
        }
    
        /// <summary>
        /// This method is called after the object is deserialized.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context) {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This method is called before the object is descerialized.
        /// </summary>			
        /// <param name="context">The streaming context.</param>			
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context) {
            IsDeserializing = true;
        }
    
        [NonSerialized]
        private bool _IsSerializing = false;
        /// <summary>
        /// Gets the serialization flag.
        /// </summary>
        /// <value>The serializing flag.</value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get
            {
                return _IsSerializing;
            }
            private set
            {
                _IsSerializing = value;
            }
        }
    
        /// <summary>
        /// This method is called after the object has been serialized.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context) {
            IsSerializing = false;
        }
    
        /// <summary>
        /// This method is called before the object is serialized.
        /// </summary>			
        /// <param name="context">The streaming context.</param>			
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context) {
            IsSerializing = true;
        }
    
        #endregion
    
        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties() {
            
        }
    
    #region Validation
    /// <summary>
    /// Performs internal validation.
    /// </summary>
    /// <returns>
    /// The validation result.
    /// </returns>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code.")]
    public ValidationResults Validate() {
        return IPocoExtension.Validate<WebPageType>(this, (Type[])null, IPocoExtension.GetAllRulesets<WebPageType>(this));
    }
    #endregion
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "Generated Code.")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }
    
        /// <summary>
        /// Gets the current object state.
        /// </summary>
        /// <value>The object state reported by the change tracker.</value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Contracts", "CC1051:DoNotCallOverridableMethodsInConstructor", Justification = "Design decision.")]
        public ObjectState State {
            get {
                return ChangeTracker.State;
            }
        }
    
        /// <summary>
        /// Gets the search query.
        /// </summary>
        /// <value>The search query.</value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery { get { return ""; } }
    } // End class WebPageType
} // End namespace
