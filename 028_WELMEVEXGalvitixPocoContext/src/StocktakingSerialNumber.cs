#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;

    [DataContract(IsReference=true)]
    [KnownType(typeof(StocktakingLine))]
    public partial class StocktakingSerialNumber : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _pocoMetadata;
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        #region Primitive Properties
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private Int64 _timeStamp;
    
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorStocktakingSerialNumberNumberLength__", MessageTemplateResourceType=typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Number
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
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _number;
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsToCreate
        {
            get 
            {
                return _isToCreate;
            }
            set
            {
                if (_isToCreate != value)
                {
                    _isToCreate = value;
                    OnPropertyChanged("IsToCreate");
                }
            }
        }
        private bool _isToCreate;
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsToDelete
        {
            get 
            {
                return _isToDelete;
            }
            set
            {
                if (_isToDelete != value)
                {
                    _isToDelete = value;
                    OnPropertyChanged("IsToDelete");
                }
            }
        }
        private bool _isToDelete;
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? OwnerLineId
        {
            get 
            {
                return _ownerLineId;
            }
            set
            {
                if (_ownerLineId != value)
                {
                    _ownerLineId = value;
                    OnPropertyChanged("OwnerLineId");
                }
            }
        }
        private Guid? _ownerLineId;
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? StocktakingLineId
        {
            get 
            {
                return _stocktakingLineId;
            }
            set
            {
                if (_stocktakingLineId != value)
                {
                    ChangeTracker.RecordOriginalValue("StocktakingLineId", _stocktakingLineId);
                    if (!IsDeserializing)
                    {
                        if (StocktakingLine != null && StocktakingLine.Id != value)
                        {
                            StocktakingLine = null;
                        }
                    }
                    _stocktakingLineId = value;
                    OnPropertyChanged("StocktakingLineId");
                }
            }
        }
        private Guid? _stocktakingLineId;

        #endregion
        #region Navigation Properties
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public StocktakingLine StocktakingLine
        {
            get 
            {
                return _stocktakingLine;
            }
            set
            {
                if (!ReferenceEquals(_stocktakingLine, value))
                {
                    var previousValue = _stocktakingLine;
                    _stocktakingLine = value;
                    FixupStocktakingLine(previousValue);
                    OnNavigationPropertyChanged("StocktakingLine");
                }
            }
        }
        private StocktakingLine _stocktakingLine;

        #endregion

        #region constructor
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public StocktakingSerialNumber()
        {
            _id = System.Guid.NewGuid();
            System.Reflection.MethodInfo MthInfo = this.GetType().GetMethod("PostCreationInit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (MthInfo != null)
            {
                var Result = MthInfo.Invoke(this, default(object[]));
            }
        }

        #endregion
        #region ObjectState

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        [DataMember(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return this._pocoMetadata;
            } 
            set
            {
                this._pocoMetadata = value;
            } 
        }

        #endregion

        #region ExtensionData

        [ExcludeFromCodeCoverage]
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

        #endregion
        #region INotifyPropertyChanged
    
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage]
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
    
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Gets the change tracker used to track changes to this object.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        private ObjectChangeTracker _changeTracker;
       
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }        

        /// <summary>
        /// Gets a value indicating whether this instance is deserializing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
        /// </value>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        private bool _isDeserializing;

        /// <summary>
        /// Called when [deserializing].
        /// </summary>
        /// <param name="context">The context.</param>
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called when [deserialized].
        /// </summary>
        /// <param name="context">The context.</param>
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is serializing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is serializing; otherwise, <c>false</c>.
        /// </value>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }
        private bool _isSerializing;

        /// <summary>
        /// Called when [serializing].
        /// </summary>
        /// <param name="context">The context.</param>
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        /// <summary>
        /// Called when [serialized].
        /// </summary>
        /// <param name="context">The context.</param>
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion ChangeTracking

        #region Association Fixup
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.StocktakingLine = null;
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupStocktakingLine(StocktakingLine previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.StocktakingSerialNumbers.Contains(this))
            {
                previousValue.StocktakingSerialNumbers.Remove(this);
            }
        
            if (StocktakingLine != null)
            {
                if (!StocktakingLine.StocktakingSerialNumbers.Contains(this))
                {
                    StocktakingLine.StocktakingSerialNumbers.Add(this);
                }
                StocktakingLineId = StocktakingLine.Id;
            }
            else if (!skipKeys)
            {
                StocktakingLineId = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("StocktakingLine") 
                    && (ChangeTracker.OriginalValues["StocktakingLine"] == StocktakingLine))
                {
                    ChangeTracker.OriginalValues.Remove("StocktakingLine");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("StocktakingLine", previousValue);
                }
                if (StocktakingLine != null)
                {
                    if (!StocktakingLine.ChangeTracker.ChangeTrackingEnabled)
                    {
                        StocktakingLine.StartTracking();
                    }
                }
            }
        }
      
        #endregion

        #region Validation
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

        #endregion
        #region IPoco
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "StocktakingSerialNumber.Search";
            }
        }
    
        #endregion
    }
}

#pragma warning restore 1591
