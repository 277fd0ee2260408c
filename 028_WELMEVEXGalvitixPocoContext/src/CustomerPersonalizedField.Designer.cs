using System;

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	[KnownType(typeof(Customer))]
    public class CustomerPersonalizedField : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
	{
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public CustomerPersonalizedField()
		{
			_id = Guid.NewGuid();
			MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializeMethod != null) initializeMethod.Invoke(this, null);
		}

		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public WELMEVEX.Core.Poco.ObjectState State { get { return ChangeTracker.State; } }

		#region Metadata
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

		private PocoMetadata _metadata;
		#endregion

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (extendedColumns == null)
					extendedColumns = new Dictionary<string, object>();
				return extendedColumns;
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("Property cannot be changed when State is not Unchanged.");
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		
		private System.Guid _id;

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Int64 TimeStamp
		{
			get { return _timeStamp; }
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
		
		private System.Int64 _timeStamp;

		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorCustomerPersonalizedFieldDescriptionLength__")]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Description
		{
			get { return _description; }
			set
			{
				if (_description != value)
				{
					_description = value;
					OnPropertyChanged("Description");
				}
			}
		}
		
		private String _description;

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.DateTime? DateValue
		{
			get { return _dateValue; }
			set
			{
				if (_dateValue != value)
				{
					_dateValue = value;
					OnPropertyChanged("DateValue");
				}
			}
		}
		
		private System.DateTime? _dateValue;

		[GuidValidator(Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Guid CustomerId
		{
			get { return _customerId; }
			set
			{
				if (_customerId != value)
				{
				    ChangeTracker.RecordOriginalValue("CustomerId", _customerId);
					if (!IsDeserializing)
					{
						if (Customer != null)
						{
							if (Customer.Id != value)
							{
								Customer = null;
							}
						}
					}
					_customerId = value;
					OnPropertyChanged("CustomerId");
				}
			}
		}
		
		private System.Guid _customerId;

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Int32 Sequence
		{
			get { return _sequence; }
			set
			{
				if (_sequence != value)
				{
					_sequence = value;
					OnPropertyChanged("Sequence");
				}
			}
		}
		
		private Int32 _sequence;

		#region Navigation Properties

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Customer Customer
		{
			get { return _customer; }
			set
			{
				if (!ReferenceEquals(_customer, value))
				{
					var previousValue = _customer;
					_customer = value;
					FixupCustomer(previousValue);
					OnNavigationPropertyChanged("Customer");
				}
			}
		}
		private Customer _customer;


		#endregion
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region INotifyPropertyChanged Members
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{

				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler handlerToAdd = (PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref _propertyChanged, handlerToAdd, newHandler);
				} while (handler != newHandler);
			}
			remove
			{
				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler handlerToRemove = (PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref _propertyChanged, handlerToRemove, newHandler);
				} while (handler != newHandler);
			}
		}

		private PropertyChangedEventHandler _propertyChanged;
		#endregion

		#region ChangeTracking
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
		{
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += OnObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= OnObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += OnObjectStateChanging;
                }
            }
		}

		private ObjectChangeTracker _changeTracker;

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void OnObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion

		#region Serializer Methods
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

		[OnSerializing]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[ExcludeFromCodeCoverage]
		[OnSerialized]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		#endregion

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			Customer = null;
		}

		#region Association Fixup

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupCustomer(Customer previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue != null && previousValue.CustomerPersonalizedFields.Contains(this))
			{
				((ICollection<CustomerPersonalizedField>)previousValue.CustomerPersonalizedFields).Remove(this);
			}

			if (Customer != null)
			{
				if (!Customer.CustomerPersonalizedFields.Contains(this))
				{
					Customer.CustomerPersonalizedFields.Add(this);
				}
				CustomerId = Customer.Id;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
                if (ChangeTracker.OriginalValues.ContainsKey("Customer")
                    && ChangeTracker.OriginalValues["Customer"] == Customer)
                {
                    // Restoring the original value so a change is not signaled
                    ChangeTracker.OriginalValues.Remove("Customer");
                }
				else
				{
	                ChangeTracker.RecordOriginalValue("Customer", previousValue);
				}

				if (Customer != null && !Customer.ChangeTracker.ChangeTrackingEnabled)
				{
					Customer.StartTracking();
				}
			}
		}
		#endregion

		#region Validation
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
		    return this.Validate(null, this.GetAllRulesets());
		}
		#endregion

		#region Search
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
		    get
		    {
		        return @"";
		    }
		}
		#endregion
	}
}
