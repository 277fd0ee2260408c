using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
namespace WELMEVEX.Galvitix.PocoContext {
    [KnownType(typeof(Sale))]
    [KnownType(typeof(SalesRep))]
    [DataContract(IsReference=true)]
    public class SaleDistribution : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public SaleDistribution() 
        {
            _Id = Guid.NewGuid();
            var thisType = this.GetType();
            var methodInfo = thisType.GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (methodInfo != null)
            {
                var result = methodInfo.Invoke(this, null);
            }
        }
        
        #region State

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State 
        {
            get
			{  
				return ChangeTracker.State; 
			}
        }
        #endregion
        
        #region Metadata Support
        
        private PocoMetadata _Metadata;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, Order = 99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _Metadata; }
            set { _Metadata = value; }
        }
        
        #endregion

        #region ExtendedProperties Support

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _ExtendedColumns;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (_ExtendedColumns == null)
				{
					_ExtendedColumns = new Dictionary<string, object>();
				}
				return _ExtendedColumns;
			}
		}        
        #endregion
      
        #region Primitive properties

        private Guid _Id;
        
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
		public Guid Id
		{
            get { return _Id; }
            set
            {
	            if (_Id != value)
	            {
	                if(ChangeTracker.ChangeTrackingEnabled)
	                {
  	                    if (State != ObjectState.Added)
	                    {
                            throw new InvalidOperationException(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ExceptionEntityIdModified);
                        }
                    }
                     _Id = value;
                    OnPropertyChanged("Id");
				}
			}
        }
        
        private long _TimeStamp;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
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
        
        private Decimal? _Amount;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive , MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSaleDistributionAmountOutOfRange", Tag = "")]
		public Decimal? Amount 
        {
            get { return _Amount; }
            set
            {     
                if (_Amount != value)
                {
                    _Amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

        private Int32 _Sequence;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public int Sequence 
        {
            get { return _Sequence; }
            set
            {     
                if (_Sequence != value)
                {
                    _Sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
        
        private Decimal _Value;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive , MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSaleDistributionValueOutOfRange", Tag = "")]
		public decimal Value 
        {
            get { return _Value; }
            set
            {     
                if (_Value != value)
                {
                    _Value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        private Guid _SalesRepId;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
		public Guid SalesRepId
		{
            get { return _SalesRepId; }
            set
            {
                if (_SalesRepId != value)
                {
                    ChangeTracker.RecordOriginalValue("SalesRepId", _SalesRepId);
                    if (!IsDeserializing)
                    {                        
						if (SalesRep != null)
						{
							if (SalesRep.Id != value)
							{                           
                                SalesRep = null;
                            }                        
                        }
                    }
					_SalesRepId = value;
                    OnPropertyChanged("SalesRepId");
				}
			}
        }
        
        private Guid _SaleId;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
		public Guid SaleId
		{
            get { return _SaleId; }
            set
            {
                if (_SaleId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleId", _SaleId);
                    if (!IsDeserializing)
                    {                      
						if (Sale != null)
						{
							if (Sale.Id != value)
							{                           
                                Sale = null;
                            }                        
                        }
                    }
					_SaleId = value;
                    OnPropertyChanged("SaleId");
				}
			}
        }
        
        #endregion

        #region Navigation Properties

        private Sale _Sale;
        
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public Sale Sale
        {
            get { return _Sale; }
            set
            {
                if(!ReferenceEquals(_Sale, value))
                {
                    var previousValue = _Sale;
                    _Sale = value;
                    FixupSale(previousValue);
                    OnNavigationPropertyChanged("Sale");
                }
            }
        }
        
        private SalesRep _SalesRep;
        
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public SalesRep SalesRep
        {
            get { return _SalesRep; }
            set
            {
                if(!ReferenceEquals(_SalesRep, value))
                {
                    var previousValue = _SalesRep;
                    _SalesRep = value;
                    FixupSalesRep(previousValue);
                    OnNavigationPropertyChanged("SalesRep");
                }
            }
        }

        #endregion

        #region ChangeTracking
        ///<summary>
        /// OnPropertyChanged: Executes when a change is made to any property on this Poco. All primitives and Navigation properties will call OnPropertyChanged so this is a central point for any Poco changes.
        ///</summary>
        ///<param name="propertyName">Name of the property as a string</param>
		
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        private ObjectChangeTracker _changeTracker;

        [DataMember(EmitDefaultValue=false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		public ObjectChangeTracker ChangeTracker
		{
            get
            {
                if(_changeTracker == null)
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

        private bool _isDeserializing;
        
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        private bool _isSerializing;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing 
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
		
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		protected bool IsSerializing 
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Sale = null;
            SalesRep = null;
        }
        
        #endregion

        #region Association Fixup

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSale(Sale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
 
            if (previousValue != null)
            {
                if(previousValue.SaleDistributions.Contains(this))
                {
                    previousValue.SaleDistributions.Remove(this);
                }
            }
            
            if(Sale != null)
            {
                if (!Sale.SaleDistributions.Contains(this))
                {
                    Sale.SaleDistributions.Add(this);
                }
                SaleId = Sale.Id;
            }
            
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sale") && (ChangeTracker.OriginalValues["Sale"] == Sale))
                {
                    ChangeTracker.OriginalValues.Remove("Sale");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sale", previousValue);
                }
                 
                if (Sale != null && !Sale.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sale.StartTracking();
                }
            }
        }

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSalesRep(SalesRep previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
 
            if(SalesRep != null)
            {
                SalesRepId = SalesRep.Id;
            }
            else
            {
                SalesRepId = Guid.Empty;
            }
            
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SalesRep") && (ChangeTracker.OriginalValues["SalesRep"] == SalesRep))
                {
                    ChangeTracker.OriginalValues.Remove("SalesRep");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SalesRep", previousValue);
                }
                 
                if (SalesRep != null && !SalesRep.ChangeTracker.ChangeTrackingEnabled)
                {
                    SalesRep.StartTracking();
                }
            }
        }

        #endregion

        #region Methods
		
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion

        #region ISearchable Members
		
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get
			{
				return Resources.SaleDistributionQuery;
			}
		}
        #endregion
    }
}
