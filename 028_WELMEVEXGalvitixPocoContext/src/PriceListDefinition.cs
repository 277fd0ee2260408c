namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    

    [KnownType(typeof(PriceList))]
    [DataContract(IsReference = true)]
    public class PriceListDefinition : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
    
        /// <summary>
        /// Constructor
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PriceListDefinition()
        {
            this.id = Guid.NewGuid();
            System.Reflection.MethodInfo handleCreatedMethod = this.GetType().GetMethod(@"OnCreated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (handleCreatedMethod != null)
            {
                object ret = handleCreatedMethod.Invoke(this, null);
            }
        }

        #region State
        /// <summary>
        /// The state this POCO currently is in
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        #endregion
        
        #region Metadata
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata { get; set; }
        #endregion
        
        #region Extended Columns
        /// <summary>
        /// A dictionary containing the values for the extended columns defined
        /// on the associated entity.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
        
        #region Primitive Properties

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public System.Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    this.id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid id;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                if (this.timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long timeStamp;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPriceListDefinitionRatioOutOfRange", Tag = "")]
        public double Ratio
        {
            get
            {
                return this.ratio;
            }
            set
            {
                if (this.ratio != value)
                {
                    this.ratio = value;
                    OnPropertyChanged("Ratio");
                }
            }
        }
        private double ratio;
        #endregion
    
    
        #region Complex Properties
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = @"Graph")]
        [DataMember(EmitDefaultValue=false)]
        public System.Guid PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                if (this._priceListId != value)
                {
                    ChangeTracker.RecordOriginalValue("PriceListId", this._priceListId);
                    if (!IsDeserializing)
                    {
                        if (this.PriceList != null && this.PriceList.Id != value)
                        {
                            this.PriceList = null;
                        }
                    }
                    this._priceListId = value;
                    OnPropertyChanged("PriceListId");
                }
            }
        }
        private System.Guid _priceListId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public PriceList PriceList
        {
            get { return _priceList; }
            set
            {
                if (!ReferenceEquals(_priceList, value))
                {
                    var previousValue = this._priceList;
                    this._priceList = value;
                    FixupPriceList(previousValue);
                    OnNavigationPropertyChanged("PriceList");
                }
            }
        }
        private PriceList _priceList;
        #endregion
    
        #region ChangeTracking
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Association Fixup

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.PriceList = null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupPriceList(PriceList previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (this.PriceList != null)
            {
                this.PriceListId = this.PriceList.Id;
            }
            else
            {
                this.PriceListId = Guid.Empty;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PriceList") && ChangeTracker.OriginalValues["PriceList"] == this.PriceList)
                {
                    ChangeTracker.OriginalValues.Remove("PriceList");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PriceList", previousValue);
                }
                if (this.PriceList != null)
                {
                    if (!this.PriceList.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.PriceList.StartTracking();
                    }
                }
            }
        }
        #endregion
        
        #region Custom Validations

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
           
        #endregion
        
        #region Search
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return "Q=SELECT \"WELMEVEX\".\"Acomba\".\"PocoContext.PriceListDefinition\".\"PriceListId\", CAST(\"WELMEVEX\".\"Acomba\".\"PocoContext.PriceListDefinition\".\"Ratio\" AS char varying) AS \"Ratio\" FROM \"WELMEVEX\".\"Acomba\".\"PocoContext.PriceListDefinition\" WHERE \"WELMEVEX\".\"Acomba\".\"PocoContext.PriceListDefinition\".\"Id\" = @@filterId"; }
        }
        #endregion
    }

}
