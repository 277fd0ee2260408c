using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using WELMEVEX.Galvitix.PocoContext.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
namespace WELMEVEX.Galvitix.PocoContext
{
	[KnownType(typeof(Sale))]
	[KnownType(typeof(PaymentMode))]
	[KnownType(typeof(Currency))]
	[KnownType(typeof(DepositSlipSaleReceipt))]
	[KnownType(typeof(DepositSlipInactiveSaleReceipt))]
	[DataContract(IsReference=true)]
	[HasSelfValidation]
	public class SaleReceipt : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Constructor
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public SaleReceipt()
		{
			_id = Guid.NewGuid();
			MethodInfo initializeMethod = GetType().GetMethod("INITIALIZE_METHOD", BindingFlags.Instance | BindingFlags.Public);
			if (initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}
		#endregion
		#region DepositType
		private string _depositType;
		///<summary>
		/// No Documentation found.
		///</summary>
		[DataMember(EmitDefaultValue=false, Name="DepositType")]
		[DetachProperty]
		public string DepositType
		{
			get { return _depositType; }
			set	{ _depositType = value; }
		}
		#endregion
		#region Date
		private DateTime? _date;
		///<summary>
		/// No Documentation found.
		///</summary>
		[DataMember(EmitDefaultValue=false, Name="Date")]
		[DetachProperty]
		public DateTime? Date
		{
			get { return _date; }
			set	{ _date = value; }
		}
		#endregion
		#region Optimistic Concurrency Patch
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
		#region Metadata
		private PocoMetadata _Metadata;
		///<summary></summary>
		[DataMember(EmitDefaultValue=false, Order=99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata
		{
			get { return _Metadata; }
			set	{ _Metadata = value; }
		}
		#endregion
		#region ExtendedColumns
		///<summary>
		/// Additional Column support in poco
		///</summary>
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		#endregion		
		#endregion
		#region Simple Properties
		
		#region Id
		private Guid _id;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("Cannot change Id may only be changed when adding new poco.");
						}
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		#endregion
		
		#region TimeStamp
		private Int64 _timeStamp;
		/// <summary>
		/// Time Stamp.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Int64 TimeStamp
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
		#endregion
		
		#region SaleId
		private Guid _saleId;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		public Guid SaleId
		{
			get { return _saleId; }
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
		#endregion
		
		#region Sequence
		private Int32 _sequence;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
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
		#endregion
		
		#region Amount
		private Decimal _amount;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Decimal Amount
		{
			get { return _amount; }
			set
			{
				if (_amount != value)
				{
					_amount = value;
					OnPropertyChanged("Amount");
				}
			}
		}
		#endregion
		
		#region BaseCurrencyAmount
		private Decimal _baseCurrencyAmount;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[RangeValidator(typeof(Decimal),"-999999999999.999", RangeBoundaryType.Inclusive,"999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleReceiptBaseCurrencyAmountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag="")]
		public Decimal BaseCurrencyAmount
		{
			get { return _baseCurrencyAmount; }
			set
			{
				if (_baseCurrencyAmount != value)
				{
					_baseCurrencyAmount = value;
					OnPropertyChanged("BaseCurrencyAmount");
				}
			}
		}
		#endregion
		
		#region CustomerCurrencyAmount
		private Decimal _customerCurrencyAmount;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[RangeValidator(typeof(Decimal),"-999999999999.999", RangeBoundaryType.Inclusive,"999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleReceiptCustomerCurrencyAmountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag="")]
		public Decimal CustomerCurrencyAmount
		{
			get { return _customerCurrencyAmount; }
			set
			{
				if (_customerCurrencyAmount != value)
				{
					_customerCurrencyAmount = value;
					OnPropertyChanged("CustomerCurrencyAmount");
				}
			}
		}
		#endregion
		
		#region CustomerCurrencyExchangeRate
		private double _customerCurrencyExchangeRate;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[RangeValidator(typeof(Double),"0", RangeBoundaryType.Inclusive,"999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceName = "ErrorSaleReceiptCustomerCurrencyExchangeRateOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag="")]
		public double CustomerCurrencyExchangeRate
		{
			get { return _customerCurrencyExchangeRate; }
			set
			{
				if (_customerCurrencyExchangeRate != value)
				{
					_customerCurrencyExchangeRate = value;
					OnPropertyChanged("CustomerCurrencyExchangeRate");
				}
			}
		}
		#endregion
		
		#region CustomerCurrencyId
		private Guid? _customerCurrencyId;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? CustomerCurrencyId
		{
			get { return _customerCurrencyId; }
			set
			{
				if (_customerCurrencyId != value)
				{
					ChangeTracker.RecordOriginalValue("CustomerCurrencyId", _customerCurrencyId);
					if (!IsDeserializing)
					{
						if (CustomerCurrency != null)
						{
							if (CustomerCurrency.Id != value)
							{
								CustomerCurrency = null;
							}
						}
					}
					_customerCurrencyId = value;
					OnPropertyChanged("CustomerCurrencyId");
				}
			}
		}
		#endregion
		
		#region PaymentModeId
		private Guid? _paymentModeId;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? PaymentModeId
		{
			get { return _paymentModeId; }
			set
			{
				if (_paymentModeId != value)
				{
					ChangeTracker.RecordOriginalValue("PaymentModeId", _paymentModeId);
					if (!IsDeserializing)
					{
						if (PaymentMode != null)
						{
							if (PaymentMode.Id != value)
							{
								PaymentMode = null;
							}
						}
					}
					_paymentModeId = value;
					OnPropertyChanged("PaymentModeId");
				}
			}
		}
		#endregion
		
		#region CollectedCashAmount
		private Decimal _collectedCashAmount;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[RangeValidator(typeof(Decimal),"-999999999999.999", RangeBoundaryType.Inclusive,"999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleReceiptCollectedCashAmountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag="")]
		public Decimal CollectedCashAmount
		{
			get { return _collectedCashAmount; }
			set
			{
				if (_collectedCashAmount != value)
				{
					_collectedCashAmount = value;
					OnPropertyChanged("CollectedCashAmount");
				}
			}
		}
		#endregion
		
		#region PennyRoundingAmount
		private Decimal _pennyRoundingAmount;
		/// <summary>
		/// No Documentation Found.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[RangeValidator(typeof(Decimal),"-999999999999.999", RangeBoundaryType.Inclusive,"999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleReceiptPennyRoundingAmountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag="")]
		public Decimal PennyRoundingAmount
		{
			get { return _pennyRoundingAmount; }
			set
			{
				if (_pennyRoundingAmount != value)
				{
					_pennyRoundingAmount = value;
					OnPropertyChanged("PennyRoundingAmount");
				}
			}
		}
		#endregion
		
		#endregion
		#region Navigation Properties
		
		#region CustomerCurrency
		private Currency _customerCurrency;
		///<summary>
		///No Documentation found.
		///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Currency CustomerCurrency
		{
			get { return _customerCurrency; }
			set
			{
				if (!ReferenceEquals(_customerCurrency, value))
				{
					var previousValue = _customerCurrency;
					_customerCurrency = value;
					Fixup_CustomerCurrency(previousValue);
					OnNavigationPropertyChanged("CustomerCurrency");
				}
			}
		}
		
		#endregion
		
		#region PaymentMode
		private PaymentMode _paymentMode;
		///<summary>
		///No Documentation found.
		///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PaymentMode PaymentMode
		{
			get { return _paymentMode; }
			set
			{
				if (!ReferenceEquals(_paymentMode, value))
				{
					var previousValue = _paymentMode;
					_paymentMode = value;
					Fixup_PaymentMode(previousValue);
					OnNavigationPropertyChanged("PaymentMode");
				}
			}
		}
		
		#endregion
		
		#region Sale
		private Sale _sale;
		///<summary>
		///No Documentation found.
		///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
					Fixup_Sale(previousValue);
					OnNavigationPropertyChanged("Sale");
				}
			}
		}
		
		#endregion
		
		#region DepositSlipInactiveSaleReceipts
		private TrackableCollection<DepositSlipInactiveSaleReceipt> _depositSlipInactiveSaleReceipts;
		///<summary>
		///No Documentation found.
		///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[ObjectCollectionValidator(typeof(DepositSlipInactiveSaleReceipt), Ruleset = "Graph")]
		public TrackableCollection<DepositSlipInactiveSaleReceipt> DepositSlipInactiveSaleReceipts
		{
			get
			{
				if (_depositSlipInactiveSaleReceipts == null)
				{
					_depositSlipInactiveSaleReceipts = new TrackableCollection<DepositSlipInactiveSaleReceipt>();
					_depositSlipInactiveSaleReceipts.CollectionChanged += FixupDepositSlipInactiveSaleReceipts;
				}
				return _depositSlipInactiveSaleReceipts;
			}
			set
			{
				if (!ReferenceEquals(_depositSlipInactiveSaleReceipts, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is Enabled");
					}
					if (_depositSlipInactiveSaleReceipts != null)
					{
						_depositSlipInactiveSaleReceipts.CollectionChanged -= FixupDepositSlipInactiveSaleReceipts;
					}
					_depositSlipInactiveSaleReceipts = value;
					if (_depositSlipInactiveSaleReceipts != null)
					{
						_depositSlipInactiveSaleReceipts.CollectionChanged += FixupDepositSlipInactiveSaleReceipts;
					}
					OnNavigationPropertyChanged("DepositSlipInactiveSaleReceipts");
				}
			}
		}
		
		#endregion
		
		#region DepositSlipSaleReceipts
		private TrackableCollection<DepositSlipSaleReceipt> _depositSlipSaleReceipts;
		///<summary>
		///No Documentation found.
		///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[ObjectCollectionValidator(typeof(DepositSlipSaleReceipt), Ruleset = "Graph")]
		public TrackableCollection<DepositSlipSaleReceipt> DepositSlipSaleReceipts
		{
			get
			{
				if (_depositSlipSaleReceipts == null)
				{
					_depositSlipSaleReceipts = new TrackableCollection<DepositSlipSaleReceipt>();
					_depositSlipSaleReceipts.CollectionChanged += FixupDepositSlipSaleReceipts;
				}
				return _depositSlipSaleReceipts;
			}
			set
			{
				if (!ReferenceEquals(_depositSlipSaleReceipts, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is Enabled");
					}
					if (_depositSlipSaleReceipts != null)
					{
						_depositSlipSaleReceipts.CollectionChanged -= FixupDepositSlipSaleReceipts;
					}
					_depositSlipSaleReceipts = value;
					if (_depositSlipSaleReceipts != null)
					{
						_depositSlipSaleReceipts.CollectionChanged += FixupDepositSlipSaleReceipts;
					}
					OnNavigationPropertyChanged("DepositSlipSaleReceipts");
				}
			}
		}
		
		#endregion
		
		#endregion
		#region PropertyChanged
		private event PropertyChangedEventHandler _propertyChanged;
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		#endregion
		#region ChangeTracking
		private ObjectChangeTracker _changeTracker;
		///<summary>
		///ChangeTracking object that is populated with original values when the POCO has changes.
		///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) 
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion
		bool _isDeserializing;
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		#region Serialization
		bool _isSerializing;
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing
		{
			get { return _isSerializing; }
			private set { _isSerializing = value; }
		}
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		#endregion
		#region ClearNavigationProperties
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			CustomerCurrency = null;
			PaymentMode = null;
			Sale = null;
			DepositSlipInactiveSaleReceipts.Clear();
			DepositSlipSaleReceipts.Clear();
		}
		#endregion
		#region Fixup Properties
		
		#region CustomerCurrency
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void Fixup_CustomerCurrency(Currency original, bool allowNull = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (CustomerCurrency != null)
			{
				CustomerCurrencyId = CustomerCurrency.Id;
			} 
			else if (!allowNull)
			{
				CustomerCurrencyId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("CustomerCurrency")
					&& (ChangeTracker.OriginalValues["CustomerCurrency"] == CustomerCurrency))
				{
					ChangeTracker.OriginalValues.Remove("CustomerCurrency");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("CustomerCurrency", original);
				}
				if (CustomerCurrency != null)
				{
					if (!CustomerCurrency.ChangeTracker.ChangeTrackingEnabled)
					{
						CustomerCurrency.StartTracking();
					}
				}
			}
		}
		
		#endregion
		
		#region PaymentMode
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void Fixup_PaymentMode(PaymentMode original, bool allowNull = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (PaymentMode != null)
			{
				PaymentModeId = PaymentMode.Id;
			} 
			else if (!allowNull)
			{
				PaymentModeId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("PaymentMode")
					&& (ChangeTracker.OriginalValues["PaymentMode"] == PaymentMode))
				{
					ChangeTracker.OriginalValues.Remove("PaymentMode");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("PaymentMode", original);
				}
				if (PaymentMode != null)
				{
					if (!PaymentMode.ChangeTracker.ChangeTrackingEnabled)
					{
						PaymentMode.StartTracking();
					}
				}
			}
		}
		
		#endregion
		
		#region Sale
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void Fixup_Sale(Sale original)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (original != null)
			{
				if (original.SaleReceipts.Contains(this))
				{
					original.SaleReceipts.Remove(this);
				}
			}
			if (Sale != null)
			{
				if (!Sale.SaleReceipts.Contains(this))
				{
					Sale.SaleReceipts.Add(this);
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
					ChangeTracker.RecordOriginalValue("Sale", original);
				}
				if (Sale != null)
				{
					if (!Sale.ChangeTracker.ChangeTrackingEnabled)
					{
						Sale.StartTracking();
					}
				}
			}
		}
		
		#endregion
		
		#region DepositSlipInactiveSaleReceipts
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupDepositSlipInactiveSaleReceipts(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (DepositSlipInactiveSaleReceipt item in e.NewItems)
				{
					item.SaleReceipt = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipInactiveSaleReceipts", item);
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (DepositSlipInactiveSaleReceipt item in e.OldItems)
				{
					if (ReferenceEquals(item.SaleReceipt, this))
					{
						item.SaleReceipt = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipInactiveSaleReceipts", item);
					}
				}
			}
		}
		#endregion
		
		#region DepositSlipSaleReceipts
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupDepositSlipSaleReceipts(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (DepositSlipSaleReceipt item in e.NewItems)
				{
					item.SaleReceipt = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipSaleReceipts", item);
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (DepositSlipSaleReceipt item in e.OldItems)
				{
					if (ReferenceEquals(item.SaleReceipt, this))
					{
						item.SaleReceipt = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipSaleReceipts", item);
					}
				}
			}
		}
		#endregion
		
		#endregion
		#region Validate
		///<summary>
		///Validates the Poco instance
		///</summary>
		///<returns>A ValidationResults instance</returns>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate<SaleReceipt>(null, this.GetAllRulesets());
		}
		#endregion
		#region SearchQuery
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery 
		{ 
			get 
			{ 
				return "SEARCH_QUERY";
			} 
		}
		#endregion
	}
}
