using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

				

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract( IsReference = true )]
    [KnownType(typeof(PricingList))]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(PricingListItem))]
    [KnownType(typeof(Location))]
    [MultiLanguage("Description")]
    [UpdateType(typeof(PricingListItem))]
    public partial class PricingList : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {        
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PricingList()
		{
			this.id = System.Guid.NewGuid();
			
			var initializer = this.GetType().GetMethod("UNREADABLE_METHOD_NAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return this.ChangeTracker.State;
			}
		}

        #region Metadata
        
        /// <summary>
        /// Metadata and Extended Columns are two distinct properties, however they are interchangeable.
		/// When setting the value, Metadata differs from ExtendedColumns in that it overwrites the existing values;
		/// ExtendedColumns keeps existing values, and adds them, or overrides them if the same key is used.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="Primary purpose for Metadata is to set the object's values.")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }
        
        /// <summary>
        /// This property exposes the extended columns of the entity.
		/// Unlike Metadata, this property will never be null; however it can be an empty dictionary.
		/// Metadata and ExtendedColumns, although distinct, are interchangeable (see documentation of Metadata for difference in use).
        /// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                //If will never be null, but can be an empty dictionary (none to display).
                if ( extendedColumns == null )
                {
                    extendedColumns = new Dictionary<string, object>();
                }

                return extendedColumns;
            }
        }

        //Used to store data serialized with ExtendedColumns (getting initialized at runtime) - remains an empty dictionary otherwise
        [DataMember( EmitDefaultValue=false )]
        Dictionary<string, object> extendedColumns;
        #endregion

		private System.Guid id;
		private long timeStamp;
		private int order;
		private string number;
		private System.Nullable<System.Boolean> isActive;
		private string type;
		private System.Nullable<System.DateTime> startDate;
		private System.Nullable<System.DateTime> endDate;
		private System.Nullable<System.Guid> owner;
		private string description_0;
		private string description_1;
		private string description_2;
		private string description_3;
		private string description_4;
		private System.Nullable<System.Guid> locationId;
		private System.Guid currencyId;
		private System.Nullable<System.Guid> basedOn;
		private bool hasQuantityLimit;
		private Location location;
		private WELMEVEX.Core.Poco.TrackableCollection<PricingListItem> pricingListItems;
		private Currency currency;
		private PricingList pricingListBasedOn;
		private Translatable description;
		private event PropertyChangedEventHandler propertyChanged;
		private ObjectChangeTracker changeTracker;
        
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get
			{
				return this.id;
			}
			
			set
			{
				if ( this.id != value )
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (this.State != ObjectState.Added)
						{
							throw new InvalidOperationException(
								$"Id cannot be modified."
								);
						}
					}

					this.id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for TimeStamp in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get
			{
				return this.timeStamp;
			}
			
			set
			{
				if ( this.timeStamp != value )
				{					
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
					this.timeStamp = value;					
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Order in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(int), "0", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListOrderOutOfRange", Tag = "")] 
		public int Order
		{
			get
			{
				return this.order;
			}
			
			set
			{
				if ( this.order != value )
				{					
					this.order = value;					
					this.OnPropertyChanged("Order");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListNumberLength__")] 
		[IgnoreNulls] 
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Number
		{
			get
			{
				return this.number;
			}
			
			set
			{
				if ( this.number != value )
				{					
					this.number = value;					
					this.OnPropertyChanged("Number");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for IsActive in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.Boolean> IsActive
		{
			get
			{
				return this.isActive;
			}
			
			set
			{
				if ( this.isActive != value )
				{					
					this.isActive = value;					
					this.OnPropertyChanged("IsActive");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListTypeLength_")] 
		[IgnoreNulls] 
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Type
		{
			get
			{
				return this.type;
			}
			
			set
			{
				if ( this.type != value )
				{					
					this.type = value;					
					this.OnPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for StartDate in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this.startDate;
			}
			
			set
			{
				if ( this.startDate != value )
				{					
					this.startDate = value;					
					this.OnPropertyChanged("StartDate");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for EndDate in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this.endDate;
			}
			
			set
			{
				if ( this.endDate != value )
				{					
					this.endDate = value;					
					this.OnPropertyChanged("EndDate");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Owner in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.Guid> Owner
		{
			get
			{
				return this.owner;
			}
			
			set
			{
				if ( this.owner != value )
				{					
					this.owner = value;					
					this.OnPropertyChanged("Owner");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListDescriptionLength__")] 
		[IgnoreNulls] 
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Description_0
		{
			get
			{
				return this.description_0;
			}
			
			set
			{
				if ( this.description_0 != value )
				{					
					this.description_0 = value;					
					this.OnPropertyChanged("Description_0");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListDescriptionLength__")] 
		[IgnoreNulls] 
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Description_1
		{
			get
			{
				return this.description_1;
			}
			
			set
			{
				if ( this.description_1 != value )
				{					
					this.description_1 = value;					
					this.OnPropertyChanged("Description_1");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListDescriptionLength__")] 
		[IgnoreNulls] 
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Description_2
		{
			get
			{
				return this.description_2;
			}
			
			set
			{
				if ( this.description_2 != value )
				{					
					this.description_2 = value;					
					this.OnPropertyChanged("Description_2");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListDescriptionLength__")] 
		[IgnoreNulls] 
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Description_3
		{
			get
			{
				return this.description_3;
			}
			
			set
			{
				if ( this.description_3 != value )
				{					
					this.description_3 = value;					
					this.OnPropertyChanged("Description_3");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorPricingListDescriptionLength__")] 
		[IgnoreNulls] 
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Description_4
		{
			get
			{
				return this.description_4;
			}
			
			set
			{
				if ( this.description_4 != value )
				{					
					this.description_4 = value;					
					this.OnPropertyChanged("Description_4");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for LocationId in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.Guid> LocationId
		{
			get
			{
				return this.locationId;
			}
			
			set
			{
				if ( this.locationId != value )
				{					
					this.ChangeTracker.RecordOriginalValue("LocationId", this.locationId);
					if (!this.IsDeserializing)
					{					
						if (this.Location != null)
						{
							if (this.Location.Id != value)
							{
								this.Location = null;
							}
						}					
					}
					this.locationId = value;					
					this.OnPropertyChanged("LocationId");
				}
			}
		}
		

		/// <summary>
		/// There are no comments for CurrencyId in the schema.
		/// </summary>
		[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid CurrencyId
		{
			get
			{
				return this.currencyId;
			}
			
			set
			{
				if ( this.currencyId != value )
				{					
					this.ChangeTracker.RecordOriginalValue("CurrencyId", this.currencyId);
					if (!this.IsDeserializing)
					{					
						if (this.Currency != null)
						{
							if (this.Currency.Id != value)
							{
								this.Currency = null;
							}
						}					
					}
					this.currencyId = value;					
					this.OnPropertyChanged("CurrencyId");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for BasedOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.Guid> BasedOn
		{
			get
			{
				return this.basedOn;
			}
			
			set
			{
				if ( this.basedOn != value )
				{					
					this.ChangeTracker.RecordOriginalValue("BasedOn", this.basedOn);
					if (!this.IsDeserializing)
					{					
						if (this.PricingListBasedOn != null)
						{
							if (this.PricingListBasedOn.Id != value)
							{
								this.PricingListBasedOn = null;
							}
						}					
					}
					this.basedOn = value;					
					this.OnPropertyChanged("BasedOn");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for HasQuantityLimit in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public bool HasQuantityLimit
		{
			get
			{
				return this.hasQuantityLimit;
			}
			
			set
			{
				if ( this.hasQuantityLimit != value )
				{					
					this.hasQuantityLimit = value;					
					this.OnPropertyChanged("HasQuantityLimit");
				}
			}
		}


		/// <summary>
		/// There are no comments for Location in the schema.
		/// </summary>		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Location Location 
		{
			get
			{
				return this.location;
			}
			
			set
			{
				if ( !ReferenceEquals(this.location, value) )
				{
					var previousValue = this.location;
					this.location = value;
					this.FixupLocation(previousValue);
					this.OnNavigationPropertyChanged("Location");
				}
			}
		}
				
		/// <summary>
		/// There are no comments for PricingListItems in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(PricingListItem), Ruleset = "Graph")]
		public WELMEVEX.Core.Poco.TrackableCollection<PricingListItem> PricingListItems 
		{
			get
			{
				if (this.pricingListItems == null)
				{
					this.pricingListItems = new WELMEVEX.Core.Poco.TrackableCollection<PricingListItem>();
					this.pricingListItems.CollectionChanged += FixupPricingListItems;
				}
				return this.pricingListItems;
			}
			
			set
			{				
				if (!ReferenceEquals(this.pricingListItems, value))
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set PricingListItem while change tracking is enabled.");
					}
					
					if (this.pricingListItems != null)
					{
						this.pricingListItems.CollectionChanged -= FixupPricingListItems;
					}
					
					this.pricingListItems = value;
					
					if (this.pricingListItems != null)
					{
						this.pricingListItems.CollectionChanged += FixupPricingListItems;
					}
					this.OnNavigationPropertyChanged("PricingListItems");
				}
			}
		}		
		
		/// <summary>
		/// There are no comments for Currency in the schema.
		/// </summary>		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Currency Currency 
		{
			get
			{
				return this.currency;
			}
			
			set
			{
				if ( !ReferenceEquals(this.currency, value) )
				{
					var previousValue = this.currency;
					this.currency = value;
					this.FixupCurrency(previousValue);
					this.OnNavigationPropertyChanged("Currency");
				}
			}
		}
				
		/// <summary>
		/// There are no comments for PricingListBasedOn in the schema.
		/// </summary>		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PricingList PricingListBasedOn 
		{
			get
			{
				return this.pricingListBasedOn;
			}
			
			set
			{
				if ( !ReferenceEquals(this.pricingListBasedOn, value) )
				{
					var previousValue = this.pricingListBasedOn;
					this.pricingListBasedOn = value;
					this.FixupPricingListBasedOn(previousValue);
					this.OnNavigationPropertyChanged("PricingListBasedOn");
				}
			}
		}
		
		#region Multi-Language support
		/// <summary>
		/// There are no comments for Description in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ITranslatable Description
		{
			get
			{
				if (this.description == null)
				{
					this.description = new Translatable<PricingList>(
						this, 
						"Description",
						entity => entity.Description_0,
						entity => entity.Description_1,
						entity => entity.Description_2,
						entity => entity.Description_3,
						entity => entity.Description_4
						);
				}
				
				return this.description;
			}
		}
		#endregion

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
			{
				this.ChangeTracker.State = ObjectState.Modified;
			}

			if (this.propertyChanged != null)
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (this.propertyChanged != null)
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				this.propertyChanged += value;
			}
			remove
			{
				this.propertyChanged -= value;
			}
		}

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (this.changeTracker == null)
				{
					this.changeTracker = new ObjectChangeTracker();
					this.changeTracker.ObjectStateChanging += SetModifiedProperty;
				}

				return this.changeTracker;
			}

			set
			{
				if(this.changeTracker != null)
				{
				this.changeTracker.ObjectStateChanging -= SetModifiedProperty;
				}

				this.changeTracker = value;
				
				if(this.changeTracker != null)
				{
				this.changeTracker.ObjectStateChanging += SetModifiedProperty;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void SetModifiedProperty(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }		

		[SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="Property is only updated from within the IsDeserializing setter.")]
		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}
		
		[SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="Property is only updated from within the IsDeserializing setter.")]
		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }
		[SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="Property is only updated from within the IsSerializing setter.")]
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			this.IsSerializing = true;
		}

		[SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="Property is only updated from within the IsSerializing setter.")]
		[OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			this.IsSerializing = false;
		}
		
		/// <summary>
		/// Clears the values for the navigation properties.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.Location = null;

			this.PricingListItems.Clear();

			this.Currency = null;

			this.PricingListBasedOn = null;
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupLocation(Location previousValue, bool skipKeys = false)
		{			
			if (this.IsDeserializing)
			{
				return;
			}
			
			//Update FK if required
			if (this.Location != null)
			{
				this.LocationId = this.Location.Id;
			}
			else if (!skipKeys)
			{
				this.LocationId = null;
			}
			
			//Remove previous object's pointers and handle the child the object refers to	
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				if (this.ChangeTracker.OriginalValues.ContainsKey("Location") && this.ChangeTracker.OriginalValues["Location"] == this.Location)
				{
					this.ChangeTracker.OriginalValues.Remove("Location");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Location", previousValue);
				}
				
				if (this.Location != null && !this.Location.ChangeTracker.ChangeTrackingEnabled)
				{
					this.Location.StartTracking();
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupCurrency(Currency previousValue)
		{			
			if (this.IsDeserializing)
			{
				return;
			}
			
			//Update FK if required
			if (this.Currency != null)
			{
				this.CurrencyId = this.Currency.Id;
			}
			else
			{
				this.CurrencyId = System.Guid.Empty;
			}
			
			//Remove previous object's pointers and handle the child the object refers to	
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				if (this.ChangeTracker.OriginalValues.ContainsKey("Currency") && this.ChangeTracker.OriginalValues["Currency"] == this.Currency)
				{
					this.ChangeTracker.OriginalValues.Remove("Currency");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Currency", previousValue);
				}
				
				if (this.Currency != null && !this.Currency.ChangeTracker.ChangeTrackingEnabled)
				{
					this.Currency.StartTracking();
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupPricingListBasedOn(PricingList previousValue, bool skipKeys = false)
		{			
			if (this.IsDeserializing)
			{
				return;
			}
			
			//Update FK if required
			if (this.PricingListBasedOn != null)
			{
				this.BasedOn = this.PricingListBasedOn.Id;
			}
			else if (!skipKeys)
			{
				this.BasedOn = null;
			}
			
			//Remove previous object's pointers and handle the child the object refers to	
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				if (this.ChangeTracker.OriginalValues.ContainsKey("PricingListBasedOn") && this.ChangeTracker.OriginalValues["PricingListBasedOn"] == this.PricingListBasedOn)
				{
					this.ChangeTracker.OriginalValues.Remove("PricingListBasedOn");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("PricingListBasedOn", previousValue);
				}
				
				if (this.PricingListBasedOn != null && !this.PricingListBasedOn.ChangeTracker.ChangeTrackingEnabled)
				{
					this.PricingListBasedOn.StartTracking();
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupPricingListItems(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (this.IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (PricingListItem item in e.NewItems)
				{
					item.PricingList = this;

					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
						    item.StartTracking();
						}
            			this.ChangeTracker.RecordAdditionToCollectionProperties("PricingListItems", item);
					}
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (PricingListItem item in e.OldItems)
				{
					if (ReferenceEquals(item.PricingList, this))
					{
						item.PricingList = null;
					}
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						this.ChangeTracker.RecordRemovalFromCollectionProperties("PricingListItems", item);
					}
				}
			}
		}
		
		/// <summary>
		/// Runs validation against the object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }        
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return "SELECT null AS Location, null AS PricingListItems, null AS Currency, null AS PricingList2, null AS Descriptions FROM WELMEVEX_PricingList";
			}
		}
	}
}
