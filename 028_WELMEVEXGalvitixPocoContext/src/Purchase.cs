using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using System.CodeDom.Compiler;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using System.Reflection;


namespace WELMEVEX.Galvitix.PocoContext
{
/// <summary>
/// Purchase VO
/// </summary>
/// <Description>
/// Purchase VO
/// </Description>

    [DataContract(IsReference = true)]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(PurchaseLine))]
    [KnownType(typeof(PurchaseTaxLine))]
    [KnownType(typeof(APAccountingSetup))]
    [KnownType(typeof(APEntry))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(Contact))]
    [UpdateTypeAttribute(typeof(Email))]
    [UpdateTypeAttribute(typeof(Phone))]
    [UpdateTypeAttribute(typeof(PurchaseLine))]
    [UpdateTypeAttribute(typeof(PurchaseTaxLine))]
    [UpdateTypeAttribute(typeof(PurchaseAmountTaxLine))]
    [UpdateTypeAttribute(typeof(Address))]
    [UpdateTypeAttribute(typeof(Contact))]
    [KnownType(typeof(APPaymentTerm))]
    public class Purchase: IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable {

        #region IObjectWithChangeTracker Members
        
        private PocoMetadata __metadata;
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _Id;
        private long _TimeStamp;
        private long _PurchaseSequence;
        private System.DateTime _Date;
        private System.DateTime _ExpirationDate;
        private string _Number;
        private string _Reference;
        private decimal _SubTotal;
        private decimal _Total;
        private bool _IsFromMigration;
        private bool _CanDelete;
        private string _Language;
        private string _SortNumber;
        private bool _IsSendByEmailOn;
        private string _Description;
        private Guid? _SendToAddressId;
        private Guid? _BillToAddressId;
        private Guid _SupplierId;
        private Guid _ActivityId;
        private string _ReceivedStatus;
        private string _InvoicedStatus;
        private string _Type;
        private string _SourcePurchaseNumber;
        private Guid? _APEntryId;
        private Guid? _APPaymentTermId;
        private Guid? _APAccountingSetupId;
        private Guid? _PaidToSupplierId;
        private Activity _Activity;
        private Contact _BillToAddress;
        private Contact _SendToAddress;
        private Supplier _Supplier;
        private TrackableCollection<PurchaseLine> _PurchaseLines;
        private TrackableCollection<PurchaseTaxLine> _PurchaseTaxLines;
        private APAccountingSetup _APAccountingSetup;
        private APEntry _APEntry;
        private APPaymentTerm _APPaymentTerm;
        private Supplier _PaidToSupplier;
        private PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker __objectchangetracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Purchase()
        {
            this._Id = Guid.NewGuid();
            MethodInfo onConstruct = GetType().GetMethod("OnConstruct", BindingFlags.Instance | BindingFlags.Public);
            if (onConstruct != null)
            {
                onConstruct.Invoke(this, null);
            }
        }

        public void OnConstruct()
        {
            this.ReceivedStatus = "";
            this.InvoicedStatus = "";
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

		[DataMember(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return this.__metadata;
            }
            set
            {
                this.__metadata = value;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        { 
        	get
        	{
                if (this.extendedColumns == null)
                    this.extendedColumns = new Dictionary<string, object>();
                return this.extendedColumns;
        	}
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id 
        { 
			get
			{ 
			  return this._Id;
			} 
			set 
			{ 
			  if (this._Id != value) 
			  {
				if (this.ChangeTracker.ChangeTrackingEnabled && 
					this.ChangeTracker.State != ObjectState.Added) 
					throw new InvalidOperationException(Resources.ExceptionIdChange_);

				this._Id = value; 
				this.OnPropertyChanged("Id");
			  }
			} 
		}

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp { 
			get { return this._TimeStamp; } 
			set 
			{ 
				if (this._TimeStamp != value) 
				{
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
					this._TimeStamp = value; 
					this.OnPropertyChanged("TimeStamp");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long PurchaseSequence { 
			get { return this._PurchaseSequence; } 
			set 
			{ 
				if (this._PurchaseSequence != value) 
				{
					this._PurchaseSequence = value; 
					this.OnPropertyChanged("PurchaseSequence");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.DateTime Date { 
			get { return this._Date; } 
			set 
			{ 
				if (this._Date != value) 
				{
					this._Date = value; 
					this.OnPropertyChanged("Date");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.DateTime ExpirationDate { 
			get { return this._ExpirationDate; } 
			set 
			{ 
				if (this._ExpirationDate != value) 
				{
					this._ExpirationDate = value; 
					this.OnPropertyChanged("ExpirationDate");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName="ErrorPurchaseNumberLength__", MessageTemplateResourceType=typeof(Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorPurchaseNumberLength__", MessageTemplateResourceType=typeof(Resources))]
        public string Number { 
			get { return this._Number; } 
			set 
			{ 
				if (this._Number != value) 
				{
					this._Number = value; 
					this.OnPropertyChanged("Number");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorPurchaseReferenceLength__", MessageTemplateResourceType=typeof(Resources))]
        public string Reference { 
			get { return this._Reference; } 
			set 
			{ 
				if (this._Reference != value) 
				{
					this._Reference = value; 
					this.OnPropertyChanged("Reference");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [RangeValidator(typeof(Decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName="ErrorPurchaseSubTotalOutOfRange", MessageTemplateResourceType=typeof(Resources), Tag="")]
        public decimal SubTotal { 
			get { return this._SubTotal; } 
			set 
			{ 
				if (this._SubTotal != value) 
				{
					this._SubTotal = value; 
					this.OnPropertyChanged("SubTotal");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [RangeValidator(typeof(Decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName="ErrorPurchaseTotalOutOfRange", MessageTemplateResourceType=typeof(Resources), Tag="")]
        public decimal Total { 
			get { return this._Total; } 
			set 
			{ 
				if (this._Total != value) 
				{
					this._Total = value; 
					this.OnPropertyChanged("Total");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsFromMigration { 
			get { return this._IsFromMigration; } 
			set 
			{ 
				if (this._IsFromMigration != value) 
				{
					this._IsFromMigration = value; 
					this.OnPropertyChanged("IsFromMigration");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool CanDelete { 
			get { return this._CanDelete; } 
			set 
			{ 
				if (this._CanDelete != value) 
				{
					this._CanDelete = value; 
					this.OnPropertyChanged("CanDelete");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName="ErrorPurchaseLanguageLength_", MessageTemplateResourceType=typeof(Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorPurchaseLanguageLength_", MessageTemplateResourceType=typeof(Resources))]
        public string Language { 
			get { return this._Language; } 
			set 
			{ 
				if (this._Language != value) 
				{
					this._Language = value; 
					this.OnPropertyChanged("Language");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
		[StringLengthValidator(0, 20, MessageTemplateResourceName="ErrorPurchaseSortNumberLength_", MessageTemplateResourceType=typeof(Resources))]
        public string SortNumber { 
			get { return this._SortNumber; } 
			set 
			{ 
				if (this._SortNumber != value) 
				{
					this._SortNumber = value; 
					this.OnPropertyChanged("SortNumber");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsSendByEmailOn { 
			get { return this._IsSendByEmailOn; } 
			set 
			{ 
				if (this._IsSendByEmailOn != value) 
				{
					this._IsSendByEmailOn = value; 
					this.OnPropertyChanged("IsSendByEmailOn");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorPurchaseDescriptionLength__", MessageTemplateResourceType=typeof(Resources))]
        public string Description { 
			get { return this._Description; } 
			set 
			{ 
				if (this._Description != value) 
				{
					this._Description = value; 
					this.OnPropertyChanged("Description");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? SendToAddressId { 
			get { return this._SendToAddressId; } 
			set 
			{ 
				if (this._SendToAddressId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("SendToAddressId", this._SendToAddressId);
					if (!this.IsDeserializing)
					{
						if (this.SendToAddress != null)
						{
							if (this.SendToAddress.Id != value)
							{
								this.SendToAddress = null;
							}
						}
					}
					this._SendToAddressId = value; 
					this.OnPropertyChanged("SendToAddressId");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? BillToAddressId { 
			get { return this._BillToAddressId; } 
			set 
			{ 
				if (this._BillToAddressId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("BillToAddressId", this._BillToAddressId);
					if (!this.IsDeserializing)
					{
						if (this.BillToAddress != null)
						{
							if (this.BillToAddress.Id != value)
							{
								this.BillToAddress = null;
							}
						}
					}
					this._BillToAddressId = value; 
					this.OnPropertyChanged("BillToAddressId");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset="Graph")]
        public Guid SupplierId { 
			get { return this._SupplierId; } 
			set 
			{ 
				if (this._SupplierId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("SupplierId", this._SupplierId);
					if (!this.IsDeserializing)
					{
						if (this.Supplier != null)
						{
							if (this.Supplier.Id != value)
							{
								this.Supplier = null;
							}
						}
					}
					this._SupplierId = value; 
					this.OnPropertyChanged("SupplierId");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset="Graph")]
        public Guid ActivityId { 
			get { return this._ActivityId; } 
			set 
			{ 
				if (this._ActivityId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("ActivityId", this._ActivityId);
					if (!this.IsDeserializing)
					{
						if (this.Activity != null)
						{
							if (this.Activity.Id != value)
							{
								this.Activity = null;
							}
						}
					}
					this._ActivityId = value; 
					this.OnPropertyChanged("ActivityId");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName="ErrorPurchaseReceivedStatusLength_", MessageTemplateResourceType=typeof(Resources))]
		[StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorPurchaseReceivedStatusLength_", MessageTemplateResourceType=typeof(Resources))]
        public string ReceivedStatus { 
			get { return this._ReceivedStatus; } 
			set 
			{ 
				if (this._ReceivedStatus != value) 
				{
					this._ReceivedStatus = value; 
					this.OnPropertyChanged("ReceivedStatus");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName="ErrorPurchaseInvoicedStatusLength_", MessageTemplateResourceType=typeof(Resources))]
		[StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorPurchaseInvoicedStatusLength_", MessageTemplateResourceType=typeof(Resources))]
        public string InvoicedStatus { 
			get { return this._InvoicedStatus; } 
			set 
			{ 
				if (this._InvoicedStatus != value) 
				{
					this._InvoicedStatus = value; 
					this.OnPropertyChanged("InvoicedStatus");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName="ErrorPurchaseTypeLength_", MessageTemplateResourceType=typeof(Resources))]
		[StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorPurchaseTypeLength_", MessageTemplateResourceType=typeof(Resources))]
        public string Type { 
			get { return this._Type; } 
			set 
			{ 
				if (this._Type != value) 
				{
					this._Type = value; 
					this.OnPropertyChanged("Type");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorPurchaseSourcePurchaseNumberLength_", MessageTemplateResourceType=typeof(Resources))]
        public string SourcePurchaseNumber { 
			get { return this._SourcePurchaseNumber; } 
			set 
			{ 
				if (this._SourcePurchaseNumber != value) 
				{
					this._SourcePurchaseNumber = value; 
					this.OnPropertyChanged("SourcePurchaseNumber");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? APEntryId { 
			get { return this._APEntryId; } 
			set 
			{ 
				if (this._APEntryId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("APEntryId", this._APEntryId);
					if (!this.IsDeserializing)
					{
						if (this.APEntry != null)
						{
							if (this.APEntry.Id != value)
							{
								this.APEntry = null;
							}
						}
					}
					this._APEntryId = value; 
					this.OnPropertyChanged("APEntryId");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? APPaymentTermId { 
			get { return this._APPaymentTermId; } 
			set 
			{ 
				if (this._APPaymentTermId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("APPaymentTermId", this._APPaymentTermId);
					if (!this.IsDeserializing)
					{
						if (this.APPaymentTerm != null)
						{
							if (this.APPaymentTerm.Id != value)
							{
								this.APPaymentTerm = null;
							}
						}
					}
					this._APPaymentTermId = value; 
					this.OnPropertyChanged("APPaymentTermId");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? APAccountingSetupId { 
			get { return this._APAccountingSetupId; } 
			set 
			{ 
				if (this._APAccountingSetupId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("APAccountingSetupId", this._APAccountingSetupId);
					if (!this.IsDeserializing)
					{
						if (this.APAccountingSetup != null)
						{
							if (this.APAccountingSetup.Id != value)
							{
								this.APAccountingSetup = null;
							}
						}
					}
					this._APAccountingSetupId = value; 
					this.OnPropertyChanged("APAccountingSetupId");
				}
			} 
		} 

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? PaidToSupplierId { 
			get { return this._PaidToSupplierId; } 
			set 
			{ 
				if (this._PaidToSupplierId != value) 
				{
					this.ChangeTracker.RecordOriginalValue("PaidToSupplierId", this._PaidToSupplierId);
					if (!this.IsDeserializing)
					{
						if (this.PaidToSupplier != null)
						{
							if (this.PaidToSupplier.Id != value)
							{
								this.PaidToSupplier = null;
							}
						}
					}
					this._PaidToSupplierId = value; 
					this.OnPropertyChanged("PaidToSupplierId");
				}
			} 
		} 


        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Activity Activity
        {
            get
            {
                return this._Activity;
            }
            set
            {
                if (!ReferenceEquals(this._Activity, value))
                {
                    var previousValue = this._Activity;
                    this._Activity = value;
                    FixupActivity(previousValue);
                    OnNavigationPropertyChanged("Activity");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Contact BillToAddress
        {
            get
            {
                return this._BillToAddress;
            }
            set
            {
                if (!ReferenceEquals(this._BillToAddress, value))
                {
                    var previousValue = this._BillToAddress;
                    this._BillToAddress = value;
                    FixupBillToAddress(previousValue);
                    OnNavigationPropertyChanged("BillToAddress");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Contact SendToAddress
        {
            get
            {
                return this._SendToAddress;
            }
            set
            {
                if (!ReferenceEquals(this._SendToAddress, value))
                {
                    var previousValue = this._SendToAddress;
                    this._SendToAddress = value;
                    FixupSendToAddress(previousValue);
                    OnNavigationPropertyChanged("SendToAddress");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Supplier Supplier
        {
            get
            {
                return this._Supplier;
            }
            set
            {
                if (!ReferenceEquals(this._Supplier, value))
                {
                    var previousValue = this._Supplier;
                    this._Supplier = value;
                    FixupSupplier(previousValue);
                    OnNavigationPropertyChanged("Supplier");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(PurchaseLine), Ruleset="Graph")]
        public TrackableCollection<PurchaseLine> PurchaseLines
        {
            get
            {
                if (this._PurchaseLines == null)
                {
                    this._PurchaseLines = new TrackableCollection<PurchaseLine>();
                    this._PurchaseLines.CollectionChanged += FixupPurchaseLines;
                }
                return this._PurchaseLines;
            }
            set
            {
                if (!ReferenceEquals(this._PurchaseLines, value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(Resources.ExceptionIdChange_);
                    }
                    if (this._PurchaseLines != null)
                    {
                        this._PurchaseLines.CollectionChanged -= FixupPurchaseLines;
                    }
                    this._PurchaseLines = value;
                    if (this._PurchaseLines != null)
                    {
                        this._PurchaseLines.CollectionChanged += FixupPurchaseLines;
                    }
                    OnNavigationPropertyChanged("PurchaseLines");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(PurchaseTaxLine), Ruleset="Graph")]
        public TrackableCollection<PurchaseTaxLine> PurchaseTaxLines
        {
            get
            {
                if (this._PurchaseTaxLines == null)
                {
                    this._PurchaseTaxLines = new TrackableCollection<PurchaseTaxLine>();
                    this._PurchaseTaxLines.CollectionChanged += FixupPurchaseTaxLines;
                }
                return this._PurchaseTaxLines;
            }
            set
            {
                if (!ReferenceEquals(this._PurchaseTaxLines, value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(Resources.ExceptionIdChange_);
                    }
                    if (this._PurchaseTaxLines != null)
                    {
                        this._PurchaseTaxLines.CollectionChanged -= FixupPurchaseTaxLines;
                    }
                    this._PurchaseTaxLines = value;
                    if (this._PurchaseTaxLines != null)
                    {
                        this._PurchaseTaxLines.CollectionChanged += FixupPurchaseTaxLines;
                    }
                    OnNavigationPropertyChanged("PurchaseTaxLines");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public APAccountingSetup APAccountingSetup
        {
            get
            {
                return this._APAccountingSetup;
            }
            set
            {
                if (!ReferenceEquals(this._APAccountingSetup, value))
                {
                    var previousValue = this._APAccountingSetup;
                    this._APAccountingSetup = value;
                    FixupAPAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("APAccountingSetup");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public APEntry APEntry
        {
            get
            {
                return this._APEntry;
            }
            set
            {
                if (!ReferenceEquals(this._APEntry, value))
                {
                    var previousValue = this._APEntry;
                    this._APEntry = value;
                    FixupAPEntry(previousValue);
                    OnNavigationPropertyChanged("APEntry");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public APPaymentTerm APPaymentTerm
        {
            get
            {
                return this._APPaymentTerm;
            }
            set
            {
                if (!ReferenceEquals(this._APPaymentTerm, value))
                {
                    var previousValue = this._APPaymentTerm;
                    this._APPaymentTerm = value;
                    FixupAPPaymentTerm(previousValue);
                    OnNavigationPropertyChanged("APPaymentTerm");
                }
            }
        }
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Supplier PaidToSupplier
        {
            get
            {
                return this._PaidToSupplier;
            }
            set
            {
                if (!ReferenceEquals(this._PaidToSupplier, value))
                {
                    var previousValue = this._PaidToSupplier;
                    this._PaidToSupplier = value;
                    FixupPaidToSupplier(previousValue);
                    OnNavigationPropertyChanged("PaidToSupplier");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
                this.ChangeTracker.State = ObjectState.Modified;
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original, assigned;
                do
                {
                    original = this._propertyChanged;
                    var replacement = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    assigned = Interlocked.CompareExchange(ref this._propertyChanged, replacement, original);
                }
                while (assigned != original);
            }
            remove
            {
                PropertyChangedEventHandler original, assigned;
                do
                {
                    original = this._propertyChanged;
                    var replacement = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    assigned = Interlocked.CompareExchange(ref this._propertyChanged, replacement, original);
                } 
                while (assigned != original);
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker 
        {
            get
            {
                if (this.__objectchangetracker == null)
                {
				         this.__objectchangetracker = new ObjectChangeTracker();
				         this.__objectchangetracker.ObjectStateChanging += HandleObjectStateChanging;
			       }
                return this.__objectchangetracker;
            }
            set
            {
                if (this.__objectchangetracker != null)
                {
                    this.__objectchangetracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this.__objectchangetracker = value;
                if (this.__objectchangetracker != null)
                {
                    this.__objectchangetracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #region Serialization
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        #endregion

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Activity = null;
            this.BillToAddress = null;
            this.SendToAddress = null;
            this.Supplier = null;
            this.PurchaseLines.Clear();
            this.PurchaseTaxLines.Clear();
            this.APAccountingSetup = null;
            this.APEntry = null;
            this.APPaymentTerm = null;
            this.PaidToSupplier = null;
        }
        #endregion

        #region Association Fixup


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupActivity(Activity previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.Activity != null)
            {
                this.ActivityId = this.Activity.Id;
            }
            else
            {
                this.ActivityId = Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Activity")
                    && (this.ChangeTracker.OriginalValues["Activity"] == this.Activity))
                {
                    this.ChangeTracker.OriginalValues.Remove("Activity");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Activity", previousValue);
                }
                if (this.Activity != null)
                {
                    if (!this.Activity.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Activity.StartTracking();
                    }
                }
            }
        }
        

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupBillToAddress(Contact previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.BillToAddress != null)
            {   
                this.BillToAddressId = this.BillToAddress.Id;
            }
			else if (!skipKeys)
			{
                this.BillToAddressId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("BillToAddress")
                    && (this.ChangeTracker.OriginalValues["BillToAddress"] == this.BillToAddress))
                {
                    this.ChangeTracker.OriginalValues.Remove("BillToAddress");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("BillToAddress", previousValue);
                }
                if (this.BillToAddress != null)
                {
                    if (!this.BillToAddress.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.BillToAddress.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSendToAddress(Contact previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.SendToAddress != null)
            {   
                this.SendToAddressId = this.SendToAddress.Id;
            }
			else if (!skipKeys)
			{
                this.SendToAddressId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("SendToAddress")
                    && (this.ChangeTracker.OriginalValues["SendToAddress"] == this.SendToAddress))
                {
                    this.ChangeTracker.OriginalValues.Remove("SendToAddress");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("SendToAddress", previousValue);
                }
                if (this.SendToAddress != null)
                {
                    if (!this.SendToAddress.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.SendToAddress.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSupplier(Supplier previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            {
                if (previousValue.Purchases.Contains(this))
                {
                    previousValue.Purchases.Remove(this);
                }
            }
            if (this.Supplier != null)
            {   
                if (!this.Supplier.Purchases.Contains(this))
                {
                    this.Supplier.Purchases.Add(this);
                }
                this.SupplierId = this.Supplier.Id;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Supplier")
                    && (this.ChangeTracker.OriginalValues["Supplier"] == this.Supplier))
                {
                    this.ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }
                if (this.Supplier != null)
                {
                    if (!this.Supplier.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Supplier.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPurchaseLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PurchaseLine item in e.NewItems)
                {
                    item.Purchase = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("PurchaseLines", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PurchaseLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.Purchase, this))
                    {
                        item.Purchase = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("PurchaseLines", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPurchaseTaxLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PurchaseTaxLine item in e.NewItems)
                {
                    item.Purchase = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("PurchaseTaxLines", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PurchaseTaxLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.Purchase, this))
                    {
                        item.Purchase = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("PurchaseTaxLines", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPAccountingSetup(APAccountingSetup previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.APAccountingSetup != null)
            {   
                this.APAccountingSetupId = this.APAccountingSetup.Id;
            }
			else if (!skipKeys)
			{
                this.APAccountingSetupId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("APAccountingSetup")
                    && (this.ChangeTracker.OriginalValues["APAccountingSetup"] == this.APAccountingSetup))
                {
                    this.ChangeTracker.OriginalValues.Remove("APAccountingSetup");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("APAccountingSetup", previousValue);
                }
                if (this.APAccountingSetup != null)
                {
                    if (!this.APAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APAccountingSetup.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPEntry(APEntry previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.APEntry != null)
            {   
                this.APEntryId = this.APEntry.Id;
            }
			else if (!skipKeys)
			{
                this.APEntryId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("APEntry")
                    && (this.ChangeTracker.OriginalValues["APEntry"] == this.APEntry))
                {
                    this.ChangeTracker.OriginalValues.Remove("APEntry");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("APEntry", previousValue);
                }
                if (this.APEntry != null)
                {
                    if (!this.APEntry.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APEntry.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPPaymentTerm(APPaymentTerm previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.APPaymentTerm != null)
            {   
                this.APPaymentTermId = this.APPaymentTerm.Id;
            }
			else if (!skipKeys)
			{
                this.APPaymentTermId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("APPaymentTerm")
                    && (this.ChangeTracker.OriginalValues["APPaymentTerm"] == this.APPaymentTerm))
                {
                    this.ChangeTracker.OriginalValues.Remove("APPaymentTerm");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("APPaymentTerm", previousValue);
                }
                if (this.APPaymentTerm != null)
                {
                    if (!this.APPaymentTerm.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APPaymentTerm.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPaidToSupplier(Supplier previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.PaidToSupplier != null)
            {   
                this.PaidToSupplierId = this.PaidToSupplier.Id;
            }
			else if (!skipKeys)
			{
                this.PaidToSupplierId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("PaidToSupplier")
                    && (this.ChangeTracker.OriginalValues["PaidToSupplier"] == this.PaidToSupplier))
                {
                    this.ChangeTracker.OriginalValues.Remove("PaidToSupplier");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("PaidToSupplier", previousValue);
                }
                if (this.PaidToSupplier != null)
                {
                    if (!this.PaidToSupplier.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.PaidToSupplier.StartTracking();
                    }
                }
            }
        }

        #endregion
        #region ISearchable Members
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate() 
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "Purchase_FrmSearchSource";
            }
        }
        #endregion

        
        /// <summary>
        /// Display the purchase status, use object now to easily refactor when many
        /// status must be changed.
        /// </summary>
        public SysEnumPair DisplayStatus
        {
            get
            {
                return PurchaseStatusType.Items.FirstOrDefault(status => status.WorkingValue == this.ReceivedStatus);
            }
        }
        
        /// <summary>
        /// Display the purchase invoiced status, use object now to easily refactor when many
        /// status must be changed.
        /// </summary>
        public SysEnumPair DisplayInvoicedStatus
        {
            get
            {
                return PurchaseInvoicedStatusType.Items.FirstOrDefault(status => status.WorkingValue == this.InvoicedStatus);
            }
        }
    }
}
