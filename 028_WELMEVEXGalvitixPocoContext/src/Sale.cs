/*
 * Holds part of a serializable sale entity. Each property setter compares the old and new values,
 * stores the new one and raises a notification through OnPropertyChanged, while ChangeTracker
 * guards the key and records the previous timestamp. The constructor gives each instance a fresh
 * Guid, then calls a public parameterless Initialize method by reflection if the runtime type
 * declares one. Data contract serialization covers the annotated members and the private
 * extended-column dictionary. Range validators on the amounts and on the rate are checked only
 * when an Enterprise Library validation pass runs, not in the setters. The Display properties map
 * stored codes to enumeration pairs for presentation.
 */
using System.ComponentModel;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// Sale defines the fields for the Sale poco.
	/// </summary>
	[KnownType(typeof(Activity))]
	[KnownType(typeof(ARAccountingSetup))]
	[KnownType(typeof(Contact))]
	[KnownType(typeof(Currency))]
	[KnownType(typeof(SalesRep))]
	[KnownType(typeof(Territory))]
	[KnownType(typeof(Customer))]
	[KnownType(typeof(PaymentSchedule))]
	[KnownType(typeof(SaleReceipt))]
	[KnownType(typeof(NoteSet))]
	[KnownType(typeof(PaymentTermsParam))]
	[KnownType(typeof(SaleTaxLine))]
	[KnownType(typeof(SaleDeposit))]
	[KnownType(typeof(OrderDeposit))]
	[KnownType(typeof(SaleDistribution))]
	[UpdateType(typeof(PaymentCalendarLine))]
	[UpdateType(typeof(PaymentSchedule))]
	[UpdateType(typeof(SaleReceipt))]
	[UpdateType(typeof(Note))]
	[UpdateType(typeof(NoteSet))]
	[UpdateType(typeof(SaleLineSerialNumber))]
	[UpdateType(typeof(Address))]
	[UpdateType(typeof(SaleTaxLine))]
	[UpdateType(typeof(SaleAmountTaxLine))]
	[UpdateType(typeof(SaleDeposit))]
	[UpdateType(typeof(OrderDeposit))]
	[UpdateType(typeof(SaleDistribution))]
	[MultiLanguage("PaymentTermDescription")]
	[KnownType(typeof(AccountingTransaction))]
	[KnownType(typeof(AREntry))]
	[KnownType(typeof(Sale))]
	[KnownType(typeof(SCReasonCode))]
	[KnownType(typeof(SaleLine))]
	[KnownType(typeof(CashRegister))]
	[KnownType(typeof(Carrier))]
	[KnownType(typeof(PriceList))]
	[KnownType(typeof(EnumLookup))]
	[KnownType(typeof(Location))]
	[KnownType(typeof(Workstation))]
	[UpdateType(typeof(PaymentTermsParam))]
	[UpdateType(typeof(Email))]
	[UpdateType(typeof(Phone))]
	[UpdateType(typeof(SaleLine))]
	[UpdateType(typeof(Contact))]
	[DataContract(IsReference = true)]
	public partial class Sale : IObjectWithChangeTracker, ISearchable, INotifyPropertyChanged, IAccountingTransaction
	{
		// The constructor looks the method up by this exact name. If the method is renamed without
		// updating this constant, the lookup returns null and initialization is silently skipped.
		private const string InitializeMethodName = "Initialize";

		private const string KeyChangeNotAllowedMessage = "The identifier of a tracked sale can only be changed while the sale is in the Added state.";

		// Backing store for ExtendedColumns, serialized directly. Because EmitDefaultValue is
		// false, a null dictionary is left out of the output, so a deserialized instance may hold
		// null here until the getter creates one.
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

		private Guid _id;
		private long _timeStamp;
		private long _saleSequence;
		private decimal _baseCurrencySubTotal;
		private decimal _baseCurrencyTotal;
		private decimal _change;
		private DateTime _date;
		private double _exchangeRate;
		private bool _isExchangeRateManual;
		private bool _isOnCashRegisterReport;
		private bool _isPrinted;
		private bool _isQuickSale;

		[ExcludeFromCodeCoverage]
		public Sale()
		{
			// The field is set directly, so the Id setter's tracking check and notification are
			// bypassed. The identifier is also already assigned when Initialize runs.
			_id = Guid.NewGuid();
			// GetType returns the runtime type, so a public Initialize on a derived type is found
			// as well. If several public instance overloads share the name, GetMethod throws
			// AmbiguousMatchException.
			MethodInfo initializeMethod = GetType().GetMethod(InitializeMethodName, BindingFlags.Instance | BindingFlags.Public);
			if (initializeMethod != null)
			{
				// The method is invoked with no arguments, and any exception it throws arrives
				// wrapped in a TargetInvocationException.
				initializeMethod.Invoke(this, null);
			}
		}

		// Each Display property scans the item list on every read. It returns null when no item's
		// WorkingValue matches the stored code, for example an unknown value.
		public SysEnumPair DisplayType => SysEnumBase<SaleType>.Items.FirstOrDefault(e => e.WorkingValue == Type);
		public SysEnumPair DisplaySourceSaleType => SysEnumBase<SaleType>.Items.FirstOrDefault(e => e.WorkingValue == SourceSaleType);
		public SysEnumPair DisplayOrderType => SysEnumBase<SaleOrderType>.Items.FirstOrDefault(e => e.WorkingValue == OrderType);
		public SysEnumPair DisplayOrderStatus => SysEnumBase<OrderStatusType>.Items.FirstOrDefault(e => e.WorkingValue == OrderStatus);
		public SysEnumPair DisplayOrderProgress => SysEnumBase<OrderProgressType>.Items.FirstOrDefault(e => e.WorkingValue == OrderProgress);
		public SysEnumPair DisplayDistributionType => SysEnumBase<SaleDistributionType>.Items.FirstOrDefault(e => e.WorkingValue == DistributionType);
		/// <summary>
		/// Returns an ObjectState of this object.
		/// </summary>
		/// <returns></returns>
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get
			{
				// Delegates entirely to ChangeTracker, so ChangeTracker must be non-null when
				// State is read.
				return ChangeTracker.State;
			}
		}

        /// <summary>
        /// Metadata for this entity. Contains useful information for this Poco instance.
        /// Should never be used to store data.
        /// This property is transient.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get; set;
        }

        /// <summary>
        /// Can be used to store additional fields in the Acomba schema that did not come from
        /// the Poco Entity model.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                // Creates the dictionary lazily, so the getter never returns null, even for an
                // instance deserialized without a dictionary.
                if(extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get
			{
				return _id;
			}
			set
			{
				// Assigning the current value is a no-op: no exception is thrown and no
				// notification is raised.
				if (_id != value)
				{
					// A key change is rejected only when tracking is enabled and the state is
					// anything other than Added. With tracking off, any new identifier is
					// accepted.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException(KeyChangeNotAllowedMessage);
					}
					_id = value;
					OnPropertyChanged(nameof(Id));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp
		{
			get
			{
				return _timeStamp;
			}
			set
			{
				if (_timeStamp != value)
				{
					// In this class, only TimeStamp records its previous value with the tracker
					// before overwriting it. For example, changing it from 5 to 6 records 5 as the
					// original value.
					ChangeTracker.RecordOriginalValue(nameof(TimeStamp), _timeStamp);
					_timeStamp = value;
					OnPropertyChanged(nameof(TimeStamp));
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public long SaleSequence
		{
			get
			{
				return _saleSequence;
			}
			set
			{
				if (_saleSequence != value)
				{
					// Unlike TimeStamp, no original value is recorded here; the change is
					// signalled only through the notification.
					_saleSequence = value;
					OnPropertyChanged(nameof(SaleSequence));
				}
			}
		}

		// Validation accepts values from -999999999999.999 to 999999999999.999 inclusive, so
		// 1000000000000 would fail. The setter itself stores any decimal.
		[ExcludeFromCodeCoverage]
		[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBaseCurrencySubTotalOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		[DataMember(EmitDefaultValue = false)]
		public decimal BaseCurrencySubTotal
		{
			get
			{
				return _baseCurrencySubTotal;
			}
			set
			{
				if (_baseCurrencySubTotal != value)
				{
					_baseCurrencySubTotal = value;
					OnPropertyChanged(nameof(BaseCurrencySubTotal));
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBaseCurrencyTotalOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		[ExcludeFromCodeCoverage]
		public decimal BaseCurrencyTotal
		{
			get
			{
				return _baseCurrencyTotal;
			}
			set
			{
				if (_baseCurrencyTotal != value)
				{
					_baseCurrencyTotal = value;
					OnPropertyChanged(nameof(BaseCurrencyTotal));
				}
			}
		}

		// The lower bound here is zero, so a value such as -0.01 fails validation even though the
		// setter accepts it.
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleChangeOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		[ExcludeFromCodeCoverage]
		public decimal Change
		{
			get
			{
				return _change;
			}
			set
			{
				if (_change != value)
				{
					_change = value;
					OnPropertyChanged(nameof(Change));
				}
			}
		}

		// DateTime equality compares ticks and ignores Kind. Assigning the same instant with a
		// different Kind therefore neither stores it nor raises a notification.
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public DateTime Date
		{
			get
			{
				return _date;
			}
			set
			{
				if (_date != value)
				{
					_date = value;
					OnPropertyChanged(nameof(Date));
				}
			}
		}

		// The lower bound of 0 is inclusive and the upper bound is ignored, so only negative rates
		// fail validation. A rate of 1e15 passes.
		[RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceName = "ErrorSaleExchangeRateOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public double ExchangeRate
		{
			get
			{
				return _exchangeRate;
			}
			set
			{
				// Doubles are compared exactly, so a recomputed rate that differs only in its last
				// bit counts as a change and raises a notification.
				if (_exchangeRate != value)
				{
					_exchangeRate = value;
					OnPropertyChanged(nameof(ExchangeRate));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public bool IsExchangeRateManual
		{
			get
			{
				return _isExchangeRateManual;
			}
			set
			{
				if (_isExchangeRateManual != value)
				{
					_isExchangeRateManual = value;
					OnPropertyChanged(nameof(IsExchangeRateManual));
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public bool IsOnCashRegisterReport
		{
			get
			{
				return _isOnCashRegisterReport;
			}
			set
			{
				if (_isOnCashRegisterReport != value)
				{
					_isOnCashRegisterReport = value;
					OnPropertyChanged(nameof(IsOnCashRegisterReport));
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public bool IsPrinted
		{
			get
			{
				return _isPrinted;
			}
			set
			{
				if (_isPrinted != value)
				{
					_isPrinted = value;
					OnPropertyChanged(nameof(IsPrinted));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public bool IsQuickSale
		{
			get
			{
				return _isQuickSale;
			}
			set
			{
				if (_isQuickSale != value)
				{
					_isQuickSale = value;
					OnPropertyChanged(nameof(IsQuickSale));
				}
			}
		}
    }
}
