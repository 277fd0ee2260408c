using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using WELMEVEX.Core.Validation.Validators;
namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)][HasSelfValidation][KnownType(typeof(Sale))]
	public class PaymentSchedule: IObjectWithChangeTracker, IPoco, ISearchable, IPaymentSchedule, INotifyPropertyChanged {
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> _extendedColumns;
		private Guid _id;
		private Int64 _timestamp;
		private DateTime _duedate;
		private DateTime _discountdate;
		private decimal _amount;
		private decimal _discountamount;
		private decimal _paidamount;
		private decimal _discountedamount;
		private Guid _saleId;
		private Sale _sale;
		private ObjectChangeTracker _changeTracker;
		private event PropertyChangedEventHandler _propertyChanged;

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PaymentSchedule()
		{
			_id = Guid.NewGuid();
			var method = GetType().GetMethod("Default", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (method != null)
				method.Invoke(this, null);
		}

		public Guid OwnerId
		{
			get { return this.Id; }
			set { this.Id = value; }
		}
				
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State {get {return ChangeTracker.State;}}
		[DataMember(EmitDefaultValue=false, Order=99)] [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata {get;set;}
		
		
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns 
		{			
			get
			{
				if (_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string,object>();
				}
				return _extendedColumns;
			}
		}

		[DataMember(EmitDefaultValue=false)] [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid Id {
			get { return _id;}
			set
			{		
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (State != ObjectState.Added)
	                    {												            
     	                	throw new InvalidOperationException("Cannot modify Key Property; the object is not in the Added state.");
					    }
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		[DataMember(EmitDefaultValue=false)] [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Int64 TimeStamp {
			get { return _timestamp;}
			set
			{
				if (_timestamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _timestamp);
					_timestamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
				
		[DataMember(EmitDefaultValue=false)] [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public DateTime DueDate {
			get { return _duedate;}
			set
			{
				if (_duedate != value)
				{
					_duedate = value;
					OnPropertyChanged("DueDate");
				}
			}
		}
		
		[DataMember(EmitDefaultValue=false)] [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public DateTime DiscountDate {
			get { return _discountdate;}
			set
			{
				if (_discountdate != value)
				{
					_discountdate = value;
					OnPropertyChanged("DiscountDate");
				}
			}
		}
		
		[DataMember(EmitDefaultValue=false)] 
		[RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPaymentScheduleAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public decimal Amount {
			get { return _amount;}
			set
			{
				if (_amount != value)
				{
					_amount = value;
					OnPropertyChanged("Amount");
				}
			}
		}
		
		[DataMember(EmitDefaultValue=false)] 
		[RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPaymentScheduleDiscountAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public decimal DiscountAmount {
			get { return _discountamount;}
			set
			{
				if (_discountamount != value)
				{
					_discountamount = value;
					OnPropertyChanged("DiscountAmount");
				}
			}
		}
		
		[DataMember(EmitDefaultValue=false)] 
		[RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPaymentSchedulePaidAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public decimal PaidAmount {
			get { return _paidamount;}
			set
			{
				if (_paidamount != value)
				{
					_paidamount = value;
					OnPropertyChanged("PaidAmount");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPaymentScheduleDiscountedAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public decimal DiscountedAmount
		{
			get { return _discountedamount; }
			set
			{
				if (_discountedamount != value)
				{
					_discountedamount = value;
					OnPropertyChanged("DiscountedAmount");
				}
			}
		}	
		
		
		
		
		
		
		
		[DataMember(EmitDefaultValue=false)] [GuidValidator(Ruleset = "Graph")] 
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid SaleId 
		{ 	
			get { return _saleId;}
			set
			{
				if (_saleId != value)
				{
					ChangeTracker.RecordOriginalValue("SaleId", _saleId);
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
					_saleId = value;
					OnPropertyChanged("SaleId");
				}
			}
		}
		
		[DataMember(EmitDefaultValue=false)] 
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Sale Sale 
		{
			get { return _sale; }
			set 
			{
				if (!ReferenceEquals(_sale, value)) 
				{
					var previousValue = _sale;
					_sale = value;
					FixupSale(previousValue);
					OnNavigationPropertyChanged("Sale");
				}
			}
		}
		
		#region ObjectState Management
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
				ChangeTracker.State = ObjectState.Modified;
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
	
		[DataMember(EmitDefaultValue=false)] [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}		
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			Sale = null;
		}
		#endregion		
		
		
		#region Association Fixup
		
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupSale(Sale previousValue)
		{		
			if (IsDeserializing)
			{
				return;
			}
			
			if (previousValue != null && previousValue.PaymentSchedules.Contains(this))
			{
				previousValue.PaymentSchedules.Remove(this);
			}
		
			if (Sale != null)
			{
				if (!Sale.PaymentSchedules.Contains(this))
				{
					Sale.PaymentSchedules.Add(this);
				}
			
				SaleId = Sale.Id;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Sale") 
					&& (ChangeTracker.OriginalValues["Sale"] == Sale))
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
		 #endregion
		 
		 [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		 [ExcludeFromCodeCoverage]
		 public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		 {
		 	return this.Validate(null, this.GetAllRulesets());
		 }
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get
			{
				return "Id IN (Select Distinct PaymentSchedule_id from $users.PaymentSchedule where replace(replace(replace(Request_User_UserName, N'$DOMAIN_SEPARATOR$',N'$SEPARATOR$'), N'$bs$',N'\\'), N'$cs$', N',') like '$REQUESTUSER$')";
			}
		}		
	}
}
