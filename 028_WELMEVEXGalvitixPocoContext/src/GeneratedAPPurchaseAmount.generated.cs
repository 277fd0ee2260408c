using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

// Code is generated for Class APPurchaseAmount

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
	[KnownType(typeof(Supplier))]
    public class APPurchaseAmount : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Privates

		private PocoMetadata _metadata;
		private System.Guid _id;
		private long _timeStamp;
		private decimal _purchaseAmount;
		private System.DateTime? _lastPurchaseDate;
		private System.Guid _supplierId;
		private long _lastResetSequence;
		private Supplier _supplier;

        [DataMember]
        private Dictionary<string, object> extendedColumns;

        #endregion

        #region Constructor

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APPurchaseAmount()
        {
			 _id = Guid.NewGuid();
            var setupPartialMethod = GetType().GetMethod("OnSetupPartial", BindingFlags.Public | BindingFlags.Instance);

            if (setupPartialMethod != null)
            {
                var result = setupPartialMethod.Invoke(this, null);
            }
        }

        #endregion

        #region ObjectState
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
				public ObjectState State
        {
	        get { return this.ChangeTracker.State; }
        }
        #endregion

        #region Metadata
        [DataMember(Order = 99, EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
			get { return _metadata; }
			set { _metadata = value; }
        }
        #endregion

        #region ExtendedColumns
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
				public Dictionary<string, object> ExtendedColumns
        {
			get { return this.extendedColumns ?? (this.extendedColumns = new Dictionary<string, object>()); }
        }

        #endregion

        #region Scalar Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {	
			get { return this._id; }			
            set
            {
				if (this._id != value)				
				{						
					if (this.ChangeTracker.ChangeTrackingEnabled) 
					{							
						if (this.State != ObjectState.Added) 
							throw new InvalidOperationException("Id cannot be changed once the object has been persisted");
					}
                    				
					this._id = value;					
					this.OnPropertyChanged("Id");	
				}
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {	
			get { return this._timeStamp; }			
            set
            {
				if (this._timeStamp != value)				
				{								
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    
					this._timeStamp = value;					
					this.OnPropertyChanged("TimeStamp");	
				}
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal PurchaseAmount
        {	
			get { return this._purchaseAmount; }			
            set
            {
				if (this._purchaseAmount != value)				
				{									
					this._purchaseAmount = value;					
					this.OnPropertyChanged("PurchaseAmount");	
				}
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.DateTime? LastPurchaseDate
        {	
			get { return this._lastPurchaseDate; }			
            set
            {
				if (this._lastPurchaseDate != value)				
				{									
					this._lastPurchaseDate = value;					
					this.OnPropertyChanged("LastPurchaseDate");	
				}
            }
        }

        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid SupplierId
        {	
			get { return this._supplierId; }			
            set
            {
				if (this._supplierId != value)				
				{						
                    this.ChangeTracker.RecordOriginalValue("SupplierId", _supplierId);
					
					if (!this.IsDeserializing)
					{
                        if (this.Supplier != null &&	this.Supplier.Id != value)
                        {
                            this.Supplier = null;
                        }
					}
                    
					this._supplierId = value;					
					this.OnPropertyChanged("SupplierId");	
				}
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long LastResetSequence
        {	
			get { return this._lastResetSequence; }			
            set
            {
				if (this._lastResetSequence != value)				
				{									
					this._lastResetSequence = value;					
					this.OnPropertyChanged("LastResetSequence");	
				}
            }
        }

		#endregion

		#region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Supplier Supplier
        {
            get { return this._supplier; }            
            set
            {
                if (this._supplier != value)
                {										
                    var previousValue = this._supplier;				
					this._supplier = value;					
					FixupSupplier(previousValue);					
					OnNavigationPropertyChanged("Supplier");	
				}
            }
        }

		#endregion

        #region ChangeTracking

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
				protected virtual void OnPropertyChanged(string propertyName)
        {
			if ((this.State != ObjectState.Added && this.State != ObjectState.Deleted))			
			{			
				this.ChangeTracker.State = ObjectState.Modified;
			}

			if (this.propertyChanged!= null)
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
				protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
			if (this.propertyChanged!= null)
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}			
        }

		[field: NonSerialized]
        private event PropertyChangedEventHandler propertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.propertyChanged += value; }
            remove { this.propertyChanged -= value; }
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
					_changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
				}

				return _changeTracker; 
			}
			set 
			{
				if (this._changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}

				this._changeTracker = value;

				if (this._changeTracker != null)
				{
					this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
				}
			}		
		}
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }		

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
				protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
         [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Supplier = null;
		}
        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupSupplier(Supplier previousValue)
		{
			if (IsDeserializing)
				return;
				
			if (this.Supplier != null)					    		
		    {
                this.SupplierId = this.Supplier.Id;
            }
            else
            {
                this.SupplierId = System.Guid.Empty;
			}

            if (this.ChangeTracker.ChangeTrackingEnabled)
			{                				
                if (this.ChangeTracker.OriginalValues.ContainsKey("Supplier")
                    && this.ChangeTracker.OriginalValues["Supplier"] == this.Supplier)
                {
                    // don't record as an original value since we are back to the original value
                    // or we will end up with an FK update even though we are back to the original value
                    this.ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }
				
                if (this.Supplier != null && !this.Supplier.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Supplier.StartTracking();
                }
			}
        }		

        #endregion
        #endregion
        #region Composite Key

        #endregion
		#region Validation

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
		#endregion

		#region Search

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get { return "SELECT APPurchaseAmount.* FROM APPurchaseAmount WHERE APPurchaseAmount.<SupplierId> = @SupplierId";}
		}
        #endregion
    }
}
