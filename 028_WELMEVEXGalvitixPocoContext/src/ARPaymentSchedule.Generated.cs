using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	[KnownType(typeof(AREntry))]
	[DataContract(IsReference = true)]
	[HasSelfValidation]
	public partial class ARPaymentSchedule : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IPaymentSchedule
	{
#region Constructeur
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ARPaymentSchedule()
		{
			this._Id = Guid.NewGuid();
			var ci = GetType().GetMethod(StringTable.Get(1579635), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			if (ci != null)
			{
				var va = ci.Invoke(this, null);
			}
		}
		#endregion

#region Interfaces implementation
		#region IObjectWithChangeTracker, IPoco
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return this.ChangeTracker.State;
			}
		}
		#endregion

		#region IPoco
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata { get; set; }
		#endregion

		#region IExtendableObject
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		#endregion

		#region Champs scalaires
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException(StringTable.Get(1580090));
					}
					this._Id = value;
					OnPropertyChanged(StringTable.Get(1579152));
				}
			}
		}
        private System.Guid _Id;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public System.Int64 TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if (this._TimeStamp != value)
				{
					ChangeTracker.RecordOriginalValue(StringTable.Get(1579157), this._TimeStamp);
					this._TimeStamp = value;
					OnPropertyChanged(StringTable.Get(1579157));
				}
			}
		}
        private System.Int64 _TimeStamp;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public System.DateTime DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				if (this._DueDate != value)
				{
					this._DueDate = value;
					OnPropertyChanged(StringTable.Get(1614901));
				}
			}
		}
        private System.DateTime _DueDate;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public System.DateTime DiscountDate
		{
			get
			{
				return this._DiscountDate;
			}
			set
			{
				if (this._DiscountDate != value)
				{
					this._DiscountDate = value;
					OnPropertyChanged(StringTable.Get(1614916));
				}
			}
		}
        private System.DateTime _DiscountDate;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorARPaymentScheduleAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if (this._Amount != value)
				{
					this._Amount = value;
					OnPropertyChanged(StringTable.Get(1584572));
				}
			}
		}
        private decimal _Amount;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorARPaymentScheduleDiscountAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				if (this._DiscountAmount != value)
				{
					this._DiscountAmount = value;
					OnPropertyChanged(StringTable.Get(1614941));
				}
			}
		}
        private decimal _DiscountAmount;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[GuidValidator(Ruleset = "Graph")]
		public System.Guid AREntryId
		{
			get
			{
				return this._AREntryId;
			}
			set
			{
				if (this._AREntryId != value)
				{
					ChangeTracker.RecordOriginalValue(StringTable.Get(1620902), this._AREntryId);
					if (!IsDeserializing)
					{
						if (this.AREntry != null)
						{
							if (this.AREntry.Id != value)
							{
								this.AREntry = null;
							}
						}
					}
					this._AREntryId = value;
					OnPropertyChanged(StringTable.Get(1620902));
				}
			}
		}
        private System.Guid _AREntryId;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorARPaymentSchedulePaidAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal PaidAmount
		{
			get
			{
				return this._PaidAmount;
			}
			set
			{
				if (this._PaidAmount != value)
				{
					this._PaidAmount = value;
					OnPropertyChanged(StringTable.Get(1614970));
				}
			}
		}
        private decimal _PaidAmount;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorARPaymentScheduleDiscountedAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal DiscountedAmount
		{
			get
			{
				return this._DiscountedAmount;
			}
			set
			{
				if (this._DiscountedAmount != value)
				{
					this._DiscountedAmount = value;
					OnPropertyChanged(StringTable.Get(1614991));
				}
			}
		}
        private decimal _DiscountedAmount;

		#endregion
		#region Propriétés de navigation scalaires

		#region AREntry
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public AREntry AREntry
		{
			get
			{
				return this._AREntry;
			}
			set
			{
				if (!ReferenceEquals(this._AREntry, value))
				{
					var previousValue = this._AREntry;
					this._AREntry = value;
					FixupAREntry(previousValue);
					OnNavigationPropertyChanged(StringTable.Get(1620921));
				}
			}
		}
        private AREntry _AREntry;

		#endregion
		#endregion
		#region Events

		
    /// <summary>
    ///     Raised when a property on this object has a new value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    protected virtual void OnPropertyChanged(string propertyName)
    {
        if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
        {
            this.ChangeTracker.State = ObjectState.Modified;
        }
    
        if (this._propertyChanged != null)
        {
            this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    ///     Raised when a property on this object has a new value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    protected virtual void OnNavigationPropertyChanged(string propertyName)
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
            this._propertyChanged += value;
        }
        remove
        {
            this._propertyChanged -= value;
        }
    }

    private event PropertyChangedEventHandler _propertyChanged;
		#endregion
		
		#region ChangeTracking
    
		#region Change Tracking

		/// <summary>
		/// The ChangeTracker property exposes an instance of the ObjectChangeTracker class, which is used for tracking changes you make to your object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{
				if (this._changeTracker == null)
				{
					this._changeTracker = new ObjectChangeTracker();
					this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
				}
				return this._changeTracker; 
			}
			set 
			{
				if (this._changeTracker != null)
				{
					this._changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
				}
				this._changeTracker = value;
				if (this._changeTracker != null)
				{
					this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Handle notification that the ObjectState of the ChangeTracker is changing.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				this.ClearNavigationProperties();
			}
		}
		#endregion

		#endregion
		#region Serialization
		private bool isDeserializing;
		private bool isSerializing;

		/// <summary>
		/// Property indicating if this instance is currently be deserialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
		{
			get
			{
				return this.isDeserializing;
			}
			private set
			{
				this.isDeserializing = value;
			}
		}
		/// <summary>
		/// Handler called before deserializing data.
		/// </summary>
		/// <param name="context">The streaming context that is currently deserializing this instance.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}

		/// <summary>
		/// Handler called after deserializing data.
		/// </summary>
		/// <param name="context">The streaming context that is currently deserializing this instance.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Property indicating if this instance is currently in the midst of serializing.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
			get
			{
				return this.isSerializing;
			}
			private set
			{
				this.isSerializing = value;
			}
		}
		/// <summary>
		/// Handler called before serializing data.
		/// </summary>
		/// <param name="context">The streaming context that is currently serializing this instance.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			this.IsSerializing = true;
		}

		/// <summary>
		/// Handler called after serializing data.
		/// </summary>
		/// <param name="context">The streaming context that is currently serializing this instance.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			this.IsSerializing = false;
		}

		#endregion

		#region Wire-Up and Tear-Down
		#region ClearNavigationProperties
		/// <summary>
		/// Set reference navigation properties to null
		/// Collection navigation properties are cleared
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.AREntry = null;
		}

		#endregion

		#region FixupARPaymentSchedule
		/// <summary>
		/// Tear down and rebuild associations between this entity and other navigation properties after a deserialization or a propagation of its values
		/// </summary>
		/// <param name="aREntry"></param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupAREntry(AREntry aREntry)
		{
			if (this.IsDeserializing)
			{
				return;
			}

			if (aREntry != null)
			{
				if (aREntry.ARPaymentSchedules.Contains(this))
					aREntry.ARPaymentSchedules.Remove(this);
			}
				
			if (this.AREntry != null)
			{
				if (!this.AREntry.ARPaymentSchedules.Contains(this))
				{
					this.AREntry.ARPaymentSchedules.Add(this);
				}
				this.AREntryId = this.AREntry.Id;
			}
				
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(StringTable.Get(1620921)) 
					&& (ChangeTracker.OriginalValues[StringTable.Get(1620921)] == (object)this.AREntry))
				{
					ChangeTracker.OriginalValues.Remove(StringTable.Get(1620921));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(StringTable.Get(1620921), aREntry);
				}
				if (this.AREntry != null)
				{
					if (!this.AREntry.ChangeTracker.ChangeTrackingEnabled)
					{
						this.AREntry.StartTracking();
					}
				}
			}
		}

		#endregion
		#endregion

		#region Validation, filter and search implementation
		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		/// <summary>
		/// Gets the search query for quick search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return StringTable.Get(1615024);
			}
		}

		public Guid OwnerId
		{
			get { return Id; }
			set { Id = value; }
		}	
		#endregion
	}
}
