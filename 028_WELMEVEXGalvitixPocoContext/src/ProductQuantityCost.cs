namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using WELMEVEX.Core;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation.Validators;

	[KnownType(typeof(Location))]
	[DataContract(IsReference = true)]
	[KnownType(typeof(FIFO))]
	[KnownType(typeof(Product))]
	public partial class ProductQuantityCost : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco
	{
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
		private System.Guid id;
		private long timeStamp;
		private decimal lastcost;
		private decimal averagecost;
		private decimal nextcost;
		private decimal quantityonhand;
		private System.Guid locationId;
		private System.Guid productId;
		private decimal quantityreserved;
		private decimal quantitydemonstration;
		private decimal quantityundergoingrepair;
		private decimal quantityunlinked;
		private decimal quantitybo;
		private decimal quantitylinked;
		private decimal quantitypurchased;
		private decimal legacyquantityavailable;
		private decimal legacyquantitybooked;
		private decimal legacyquantityexpected;
		private decimal legacyquantityintransit;
		private decimal legacyquantityinvoiced;
		private decimal legacyquantityonhand;
		private decimal legacyquantityonorder;
		private decimal legacyquantitypromisedbo;
		private decimal legacyquantitypromisedshipped;
		private decimal legacyquantityreceived;
		private decimal quantityordered;
		private decimal quantityavailable;
		private decimal quantityinquotation;
		private Product product;
		private TrackableCollection<FIFO> fIFOes;
		private Location location;
		private ObjectChangeTracker objectChangeTracker;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ProductQuantityCost()
		{
			this.id = Guid.NewGuid();
			var initializeMethod = this.GetType().GetMethod("InitializeMethodName", BindingFlags.Instance | BindingFlags.Public);
			if (initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return this.ChangeTracker.State; }
		}

		[DataMember(EmitDefaultValue = false, Order = 99)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata { get; set; }
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get { return this.id; }
			set
			{
				if (this.id != value)
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (this.ChangeTracker.State != ObjectState.Added)
						{
							throw new System.InvalidOperationException($"{nameof(this.Id)} is the primary key and cannot be changed once the current state of the object is not unchanged.");
						}
					}
					
					this.id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get { return this.timeStamp; }
			set
			{
				if (this.timeStamp != value)
				{
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
					this.timeStamp = value;
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLastCostOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LastCost
		{
			get
			{
				if (this.IsServerSide())
				{
				if (this.IsSerializing)
				{
					var pocoRights = PocoRightsManager.PocoRights;
					if (pocoRights != null)
					{
						if (pocoRights.HasPartialRights("LastCost"))
						{
							if(this.Metadata == null) {
								this.Metadata = new PocoMetadata();
							}
							if (!this.Metadata.SpecificAccess.ContainsKey("LastCost"))
							{
								this.Metadata.SpecificAccess["LastCost"] = pocoRights.EncryptToBytes(this.lastcost);
							}
							if(!pocoRights.CanRead("LastCost"))
							{
								this.lastcost = (decimal)default(decimal);
							}
						}
					}
				}
				}
				return this.lastcost;
			}
			
			set
			{
				if (this.IsServerSide())
				{
					if(!this.IsDeserializing && !this.IsDoingCUD()) {
						var pocoRights = PocoRightsManager.PocoRights;
						if (pocoRights != null) {
							if (pocoRights.HasPartialRights("LastCost")) {
								if (this.Metadata == null) {
									this.Metadata = new PocoMetadata();
								}
								if (!this.Metadata.SpecificAccess.ContainsKey("LastCost")) {
									this.Metadata.SpecificAccess["LastCost"] = pocoRights.EncryptToBytes(value);
								}
								if (!pocoRights.CanRead("LastCost")) {
									value = (decimal)default(decimal);
								}
							}
						}
					}
				}
				if (this.lastcost != value)
				{
					this.lastcost = value;
					this.OnPropertyChanged("LastCost");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostAverageCostOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal AverageCost
		{
			get
			{
				if (this.IsServerSide())
				{
				if (this.IsSerializing)
				{
					var pocoRights = PocoRightsManager.PocoRights;
					if (pocoRights != null)
					{
						if (pocoRights.HasPartialRights("AverageCost"))
						{
							if(this.Metadata == null) {
								this.Metadata = new PocoMetadata();
							}
							if (!this.Metadata.SpecificAccess.ContainsKey("AverageCost"))
							{
								this.Metadata.SpecificAccess["AverageCost"] = pocoRights.EncryptToBytes(this.averagecost);
							}
							if(!pocoRights.CanRead("AverageCost"))
							{
								this.averagecost = (decimal)default(decimal);
							}
						}
					}
				}
				}
				return this.averagecost;
			}
			
			set
			{
				if (this.IsServerSide())
				{
					if(!this.IsDeserializing) {
						if(!this.IsDoingCUD()) {
							var pocoRights = PocoRightsManager.PocoRights;
							if (pocoRights != null) {
								if (pocoRights.HasPartialRights("AverageCost")) {
									if (this.Metadata == null) {
										this.Metadata = new PocoMetadata();
									}
									if (!this.Metadata.SpecificAccess.ContainsKey("AverageCost")) {
										this.Metadata.SpecificAccess["AverageCost"] = pocoRights.EncryptToBytes(value);
									}
									if (!pocoRights.CanRead("AverageCost")) {
										value = (decimal)default(decimal);
									}
								}
							}
						}
					}
				}
				if (this.averagecost != value)
				{
					this.averagecost = value;
					this.OnPropertyChanged("AverageCost");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostNextCostOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal NextCost
		{
			get
			{
				if (this.IsServerSide())
				{
				if (this.IsSerializing)
				{
					var pocoRights = PocoRightsManager.PocoRights;
					if (pocoRights != null)
					{
						if (pocoRights.HasPartialRights("NextCost"))
						{
							if(this.Metadata == null) {
								this.Metadata = new PocoMetadata();
							}
							if (!this.Metadata.SpecificAccess.ContainsKey("NextCost"))
							{
								this.Metadata.SpecificAccess["NextCost"] = pocoRights.EncryptToBytes(this.nextcost);
							}
							if(!pocoRights.CanRead("NextCost"))
							{
								this.nextcost = (decimal)default(decimal);
							}
						}
					}
				}
				}
				return this.nextcost;
			}
			
			set
			{
				if (this.IsServerSide())
				{
					if(!this.IsDeserializing) {
						if(!this.IsDoingCUD()) {
							var pocoRights = PocoRightsManager.PocoRights;
							if (pocoRights != null) {
								if (pocoRights.HasPartialRights("NextCost")) {
									if (this.Metadata == null) {
										this.Metadata = new PocoMetadata();
									}
									if (!this.Metadata.SpecificAccess.ContainsKey("NextCost")) {
										this.Metadata.SpecificAccess["NextCost"] = pocoRights.EncryptToBytes(value);
									}
									if (!pocoRights.CanRead("NextCost")) {
										value = (decimal)default(decimal);
									}
								}
							}
						}
					}
				}
				if (this.nextcost != value)
				{
					this.nextcost = value;
					this.OnPropertyChanged("NextCost");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityOnHandOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityOnHand
		{
			get { return this.quantityonhand; }
			set
			{
				if (this.quantityonhand != value)
				{
					this.quantityonhand = value;
					this.OnPropertyChanged("QuantityOnHand");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset="Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid LocationId
		{
			get { return this.locationId; }
			set
			{
				if (this.locationId != value)
				{
					this.ChangeTracker.RecordOriginalValue("LocationId", this.locationId);
					if (!this.IsDeserializing) {
						if (this.Location != null) {
							if (this.Location.Id != value) {
								this.Location = null;
							}
						}
					}
					this.locationId = value;
					this.OnPropertyChanged("LocationId");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset="Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid ProductId
		{
			get { return this.productId; }
			set
			{
				if (this.productId != value)
				{
					this.ChangeTracker.RecordOriginalValue("ProductId", this.productId);
					if (!this.IsDeserializing) {
						if (this.Product != null) {
							if (this.Product.Id != value) {
								this.Product = null;
							}
						}
					}
					this.productId = value;
					this.OnPropertyChanged("ProductId");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityReservedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityReserved
		{
			get { return this.quantityreserved; }
			set
			{
				if (this.quantityreserved != value)
				{
					this.quantityreserved = value;
					this.OnPropertyChanged("QuantityReserved");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityDemonstrationOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityDemonstration
		{
			get { return this.quantitydemonstration; }
			set
			{
				if (this.quantitydemonstration != value)
				{
					this.quantitydemonstration = value;
					this.OnPropertyChanged("QuantityDemonstration");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityQuantityUndergoingRepairOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityUndergoingRepair
		{
			get { return this.quantityundergoingrepair; }
			set
			{
				if (this.quantityundergoingrepair != value)
				{
					this.quantityundergoingrepair = value;
					this.OnPropertyChanged("QuantityUndergoingRepair");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityUnlinkedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityUnlinked
		{
			get { return this.quantityunlinked; }
			set
			{
				if (this.quantityunlinked != value)
				{
					this.quantityunlinked = value;
					this.OnPropertyChanged("QuantityUnlinked");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityBOOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityBO
		{
			get { return this.quantitybo; }
			set
			{
				if (this.quantitybo != value)
				{
					this.quantitybo = value;
					this.OnPropertyChanged("QuantityBO");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityLinkedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityLinked
		{
			get { return this.quantitylinked; }
			set
			{
				if (this.quantitylinked != value)
				{
					this.quantitylinked = value;
					this.OnPropertyChanged("QuantityLinked");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityPurchasedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityPurchased
		{
			get { return this.quantitypurchased; }
			set
			{
				if (this.quantitypurchased != value)
				{
					this.quantitypurchased = value;
					this.OnPropertyChanged("QuantityPurchased");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityAvailableOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityAvailable
		{
			get { return this.legacyquantityavailable; }
			set
			{
				if (this.legacyquantityavailable != value)
				{
					this.legacyquantityavailable = value;
					this.OnPropertyChanged("LegacyQuantityAvailable");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityBookedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityBooked
		{
			get { return this.legacyquantitybooked; }
			set
			{
				if (this.legacyquantitybooked != value)
				{
					this.legacyquantitybooked = value;
					this.OnPropertyChanged("LegacyQuantityBooked");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityExpectedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityExpected
		{
			get { return this.legacyquantityexpected; }
			set
			{
				if (this.legacyquantityexpected != value)
				{
					this.legacyquantityexpected = value;
					this.OnPropertyChanged("LegacyQuantityExpected");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityInTransitOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityInTransit
		{
			get { return this.legacyquantityintransit; }
			set
			{
				if (this.legacyquantityintransit != value)
				{
					this.legacyquantityintransit = value;
					this.OnPropertyChanged("LegacyQuantityInTransit");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityInvoicedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityInvoiced
		{
			get { return this.legacyquantityinvoiced; }
			set
			{
				if (this.legacyquantityinvoiced != value)
				{
					this.legacyquantityinvoiced = value;
					this.OnPropertyChanged("LegacyQuantityInvoiced");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityOnHandOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityOnHand
		{
			get { return this.legacyquantityonhand; }
			set
			{
				if (this.legacyquantityonhand != value)
				{
					this.legacyquantityonhand = value;
					this.OnPropertyChanged("LegacyQuantityOnHand");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityOnOrderOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityOnOrder
		{
			get { return this.legacyquantityonorder; }
			set
			{
				if (this.legacyquantityonorder != value)
				{
					this.legacyquantityonorder = value;
					this.OnPropertyChanged("LegacyQuantityOnOrder");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityPromisedBOOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityPromisedBO
		{
			get { return this.legacyquantitypromisedbo; }
			set
			{
				if (this.legacyquantitypromisedbo != value)
				{
					this.legacyquantitypromisedbo = value;
					this.OnPropertyChanged("LegacyQuantityPromisedBO");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityPromisedShippedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityPromisedShipped
		{
			get { return this.legacyquantitypromisedshipped; }
			set
			{
				if (this.legacyquantitypromisedshipped != value)
				{
					this.legacyquantitypromisedshipped = value;
					this.OnPropertyChanged("LegacyQuantityPromisedShipped");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostLegacyQuantityReceivedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal LegacyQuantityReceived
		{
			get { return this.legacyquantityreceived; }
			set
			{
				if (this.legacyquantityreceived != value)
				{
					this.legacyquantityreceived = value;
					this.OnPropertyChanged("LegacyQuantityReceived");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityOrderedOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityOrdered
		{
			get { return this.quantityordered; }
			set
			{
				if (this.quantityordered != value)
				{
					this.quantityordered = value;
					this.OnPropertyChanged("QuantityOrdered");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityAvailable
		{
			get { return this.quantityavailable; }
			set
			{
				if (this.quantityavailable != value)
				{
					this.quantityavailable = value;
					this.OnPropertyChanged("QuantityAvailable");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductQuantityCostQuantityInQuotationOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public decimal QuantityInQuotation
		{
			get { return this.quantityinquotation; }
			set
			{
				if (this.quantityinquotation != value)
				{
					this.quantityinquotation = value;
					this.OnPropertyChanged("QuantityInQuotation");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Product Product
		{
			get { return this.product; }
			set
			{
				if (!ReferenceEquals(this.product, value))
				{
					var previousValue = this.product;
					this.product = value;
					this.FixupProduct(previousValue);
					this.OnNavigationPropertyChanged("Product");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(FIFO), Ruleset="Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TrackableCollection<FIFO> FIFOes
		{
			get
			{
				if (this.fIFOes == null)
				{
					this.fIFOes = new TrackableCollection<FIFO>();
					this.fIFOes.CollectionChanged += this.FixupFIFOes;
				}
				return this.fIFOes;
			}
			set
			{
				if (!ReferenceEquals(this.fIFOes, value))
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true");
					}
					
					if (this.fIFOes != null)
					{
						this.fIFOes.CollectionChanged -= this.FixupFIFOes;
					}
					this.fIFOes = value;
					if (this.fIFOes != null)
					{
						this.fIFOes.CollectionChanged += this.FixupFIFOes;
					}
					this.OnNavigationPropertyChanged("FIFOes");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Location Location
		{
			get { return this.location; }
			set
			{
				if (!ReferenceEquals(this.location, value))
				{
					var previousValue = this.location;
					this.location = value;
					this.FixupLocation(previousValue);
					this.OnNavigationPropertyChanged("Location");
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
			{
				this.ChangeTracker.State = ObjectState.Modified;
			}
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { this.PropertyChanged += value; }
			remove { this.PropertyChanged -= value; }
		}

		private event PropertyChangedEventHandler PropertyChanged;
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (this.objectChangeTracker == null)
				{
					this.objectChangeTracker = new ObjectChangeTracker();
					this.objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return this.objectChangeTracker;
			}
			set
			{
				if (this.objectChangeTracker != null)
				{
					this.objectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				this.objectChangeTracker = value;
				if (this.objectChangeTracker != null)
				{
					this.objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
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
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
		
			if (this.IsServerSide())
			{
				var pocoRights = PocoRightsManager.PocoRights;
				if (pocoRights != null && this.ChangeTracker.State == ObjectState.Modified)/** restore value **/
				{
					if(!pocoRights.CanWrite("LastCost"))
					{
						bool isDecrypted = false;
						if(this.Metadata != null) {
							byte[] value;
							if(this.Metadata.SpecificAccess.TryGetValue("LastCost", out value) && value != null) {
								this.lastcost = (decimal)decimal.Parse(pocoRights.DecryptFromBytes(value, out isDecrypted));
							}
						}
						if(!isDecrypted)
						{
							throw new InvalidOperationException(nameof(this.LastCost));
						}
						this.Metadata.SpecificAccess.Remove("LastCost"); 
					}
				}
				if (pocoRights != null && this.ChangeTracker.State == ObjectState.Modified)/** restore value **/
				{
					if(!pocoRights.CanWrite("AverageCost"))
					{
						bool isDecrypted = false;
						if(this.Metadata != null) {
							byte[] value;
							if(this.Metadata.SpecificAccess.TryGetValue("AverageCost", out value) && value != null) {
								this.averagecost = (decimal)decimal.Parse(pocoRights.DecryptFromBytes(value, out isDecrypted));
							}
						}
						if(!isDecrypted)
						{
							throw new InvalidOperationException(nameof(this.AverageCost));
						}
						this.Metadata.SpecificAccess.Remove("AverageCost"); 
					}
				}
				if (pocoRights != null && this.ChangeTracker.State == ObjectState.Modified)/** restore value **/
				{
					if(!pocoRights.CanWrite("NextCost"))
					{
						bool isDecrypted = false;
						if(this.Metadata != null) {
							byte[] value;
							if(this.Metadata.SpecificAccess.TryGetValue("NextCost", out value) && value != null) {
								this.nextcost = (decimal)decimal.Parse(pocoRights.DecryptFromBytes(value, out isDecrypted));
							}
						}
						if(!isDecrypted)
						{
							throw new InvalidOperationException(nameof(this.NextCost));
						}
						this.Metadata.SpecificAccess.Remove("NextCost"); 
					}
				}
			}
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			this.IsSerializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			this.IsSerializing = false;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.Product = null;
			this.FIFOes.Clear();
			this.Location = null;
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupProduct(Product previousValue)
		{
			if (this.IsDeserializing)
			{
				return;
			}
			
			if (previousValue != null)
			{
				if (previousValue.ProductQuantityCosts.Contains(this))
				{
					previousValue.ProductQuantityCosts.Remove(this);
				}
			}
			
			if (this.Product != null)
			{
				if (!this.Product.ProductQuantityCosts.Contains(this))
				{
					this.Product.ProductQuantityCosts.Add(this);
				}
				this.ProductId = this.Product.Id;
			}
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				if (this.ChangeTracker.OriginalValues.ContainsKey("Product")
					&& ReferenceEquals(this.ChangeTracker.OriginalValues["Product"], this.Product))
				{
					this.ChangeTracker.OriginalValues.Remove("Product");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Product", previousValue);
				}
				if (this.Product != null)
				{
					if (!this.Product.ChangeTracker.ChangeTrackingEnabled)
					{
						this.Product.StartTracking();
					}
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupLocation(Location previousValue)
		{
			if (this.IsDeserializing)
			{
				return;
			}
			
			if (this.Location != null)
			{
				this.LocationId = this.Location.Id;
			}
			else
			{
				this.LocationId = Guid.Empty;
			}
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				if (this.ChangeTracker.OriginalValues.ContainsKey("Location")
					&& ReferenceEquals(this.ChangeTracker.OriginalValues["Location"], this.Location))
				{
					this.ChangeTracker.OriginalValues.Remove("Location");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Location", previousValue);
				}
				if (this.Location != null)
				{
					if (!this.Location.ChangeTracker.ChangeTrackingEnabled)
					{
						this.Location.StartTracking();
					}
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupFIFOes(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (this.IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (FIFO item in e.NewItems)
				{
					item.ProductQuantityCost = this;
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
						item.StartTracking();
						}
						this.ChangeTracker.RecordAdditionToCollectionProperties("FIFOes", item);
					}
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (FIFO item in e.OldItems)
				{
					if (ReferenceEquals(item.ProductQuantityCost, this))
					{
						item.ProductQuantityCost = null;
					}
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						this.ChangeTracker.RecordRemovalFromCollectionProperties("FIFOes", item);
					}
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return this.Validate<ProductQuantityCost>(null, this.GetAllRulesets<ProductQuantityCost>());
		}
	}
}
