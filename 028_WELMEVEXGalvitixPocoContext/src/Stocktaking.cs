namespace WELMEVEX.Galvitix.PocoContext
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

	using System.Diagnostics.CodeAnalysis;
	
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using WELMEVEX.Core.Poco;
	using WELMEVEX.Galvitix.PocoContext.Properties;

    #endregion

    #region Pocos

    /// <summary>
    /// There are no comments for Stocktaking in the schema.
    /// </summary>
	[KnownType(typeof(StocktakingLine))]
    [UpdateTypeAttribute(typeof(StocktakingLine))]
    [UpdateTypeAttribute(typeof(StocktakingSerialNumber))]
    [DataContract(IsReference = true)]
    public class Stocktaking : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region GeneratedCode
		#region Primitive Properties
		
		/// <summary>
		/// There are no comments for LockSessionKey in the schema.
		/// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
		public Int32 LockSessionKey
		{
			get
			{
				return _LockSessionKey;
			}
			set
			{
				if (_LockSessionKey != value)
				{
					ChangeTracker.RecordOriginalValue(nameof(LockSessionKey), _LockSessionKey);
					_LockSessionKey = value;
					OnPropertyChanged(nameof(LockSessionKey));
				}
			}
		}
		private Int32 _LockSessionKey;
		
		#endregion
		#region Constructors
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Stocktaking()
        {
            _Id = System.Guid.NewGuid();
            System.Reflection.MethodInfo extendedMethod = this.GetType().GetMethod("InitializePartial", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (extendedMethod != null)
            {
                extendedMethod.Invoke(this, null);
            }
        }

		#endregion

		#region Enumeration Pairs

		/// <summary>
		/// There are no comments for DisplayProductMovementCostType in the schema.
		/// </summary>
		public SysEnumPair DisplayProductMovementCostType => WELMEVEX.Galvitix.PocoContext.Metrics.ProductMovementCostType.Items.Where(sep => sep.WorkingValue == ProductMovementCostType).FirstOrDefault();

		#endregion

		#region Complex Properties
		
		#region State

		/// <summary>
		/// The current change tracking state.
		/// </summary>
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
		#region PocoMetadata

		/// <summary>
		/// The DataMember corresponding to the PocoMetadata.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[DataMember(Name = nameof(Metadata), EmitDefaultValue = false, Order = 99)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata { get; set; }

		#endregion
		#region ExtendedColumns

		/// <summary>
		/// The Extended Columns.
		/// </summary>
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

        #endregion
		#region Id
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
        [DataMember(Name = nameof(Id), EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{       
				if (_Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("NotModifyKeyWhenTracking");
					}
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _Id;
        #endregion
		#region TimeStamp
		
		/// <summary>
		/// There are no comments for TimeStamp in the schema.
		/// </summary>
        [DataMember(Name = nameof(TimeStamp), EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Int64 TimeStamp
		{
			get
			{
				return _TimeStamp;
			}
			set
			{
				if (_TimeStamp != value)
				{
					ChangeTracker.RecordOriginalValue(nameof(TimeStamp), _TimeStamp);

					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private Int64 _TimeStamp;

        #endregion
        #region Sequence
		
		/// <summary>
		/// There are no comments for Sequence in the schema.
		/// </summary>
        [DataMember(Name = nameof(Sequence), EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Int64 Sequence
		{
			get
			{
				return _Sequence;
			}
			set
			{
				if (_Sequence != value)
				{
					_Sequence = value;
					OnPropertyChanged("Sequence");
				}
			}
		}
		private System.Int64 _Sequence;

        #endregion
        #region CreationDate

		/// <summary>
		/// There are no comments for CreationDate in the schema.
		/// </summary>
        [DataMember(Name = nameof(CreationDate), EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.DateTime CreationDate
		{
			get
			{
				return _CreationDate;
			}
			set
			{
				if (_CreationDate != value)
				{
					_CreationDate = value;
					OnPropertyChanged("CreationDate");
				}
			}
		}
		private System.DateTime _CreationDate;

        #endregion
        #region LastModifiedDate

		/// <summary>
		/// There are no comments for LastModifiedDate in the schema.
		/// </summary>
        [DataMember(Name = nameof(LastModifiedDate), EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.DateTime LastModifiedDate
		{
			get
			{
				return _LastModifiedDate;
			}
			set
			{
				if (_LastModifiedDate != value)
				{
					_LastModifiedDate = value;
					OnPropertyChanged("LastModifiedDate");
				}
			}
		}
		private System.DateTime _LastModifiedDate;

        #endregion
        #region IsArchived
		
		/// <summary>
		/// There are no comments for IsArchived in the schema.
		/// </summary>
        [DataMember(Name = nameof(IsArchived), EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Boolean IsArchived
		{
			get
			{
				return _IsArchived;
			}
			set
			{
				if (_IsArchived != value)
				{
					_IsArchived = value;
					OnPropertyChanged("IsArchived");
				}
			}
		}
		private System.Boolean _IsArchived;
        #endregion
		#region ProductMovementCostType
		
		/// <summary>
		/// There are no comments for ProductMovementCostType in the schema.
		/// </summary>
        [DataMember(Name = nameof(ProductMovementCostType), EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorStocktakingProductMovementCostTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorStocktakingProductMovementCostTypeLength_", MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String ProductMovementCostType
		{
			get
			{
				return _ProductMovementCostType;
			}
			set
			{
				if (_ProductMovementCostType != value)
				{
					_ProductMovementCostType = value;
					OnPropertyChanged("ProductMovementCostType");
				}
			}
		}
		private System.String _ProductMovementCostType;
        #endregion
		#region IsSegmentationOn
		
		/// <summary>
		/// There are no comments for IsSegmentationOn in the schema.
		/// </summary>
        [DataMember(Name = nameof(IsSegmentationOn), EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Boolean IsSegmentationOn
		{
			get
			{
				return _IsSegmentationOn;
			}
			set
			{
				if (_IsSegmentationOn != value)
				{
					_IsSegmentationOn = value;
					OnPropertyChanged("IsSegmentationOn");
				}
			}
		}
		private System.Boolean _IsSegmentationOn;
        #endregion
		#region Navigation Properties
		
		/// <summary>
		/// There are no comments for StocktakingLines in the schema.
		/// </summary>
        [DataMember(Name = nameof(StocktakingLines), EmitDefaultValue = false)]
		[ObjectCollectionValidatorAttribute(typeof(StocktakingLine), Ruleset = "Graph")]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public TrackableCollection<StocktakingLine> StocktakingLines
		{
			get
			{
				if (_StocktakingLines == null)
				{
					_StocktakingLines = new TrackableCollection<StocktakingLine>();
					_StocktakingLines.CollectionChanged += FixupStocktakingLines;
				}
				return _StocktakingLines;
			}
			set
			{
				if (!ReferenceEquals(_StocktakingLines, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("NavigationPropertySetModifyEnabledChangeTrackingEntity");
					}
					if (_StocktakingLines != null)
					{
						_StocktakingLines.CollectionChanged -= FixupStocktakingLines;
					}
					_StocktakingLines = value;
					if (_StocktakingLines != null)
					{
						_StocktakingLines.CollectionChanged += FixupStocktakingLines;
					}
					OnNavigationPropertyChanged(nameof(StocktakingLines));
				}
			}
		}
		private TrackableCollection<StocktakingLine> _StocktakingLines;

        #endregion
		#region ChangeTracking

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _PropertyChanged += value;
            }
            remove
            {
                _PropertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _PropertyChanged;

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _ChangeTracker;
            }
            set
            {
                if(_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _ChangeTracker = value;
                if (_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _ChangeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
			StocktakingLines.Clear();
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupStocktakingLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (StocktakingLine item in e.NewItems)
				{
					item.Stocktaking = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties(nameof(StocktakingLines), item);
					}
				}
			}

            if (e.OldItems != null)
            {
                foreach (StocktakingLine item in e.OldItems)
                {
					if (ReferenceEquals(item.Stocktaking, this))
					{
						item.Stocktaking = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties(nameof(StocktakingLines), item);
					}
				}
			}
        }
		#endregion
		#endregion Complex Properties
		
		#region Validation
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
		    return this.Validate(null, this.GetAllRulesets());
		}
		#endregion
		
		#region ISearchable Members
		
		/// <summary>
		/// There are no comments for SearchQuery in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get 
			{ 
				return "SELECT DISTINCT [a].[DOC] AS [PrimaryColumn] FROM [IV000000] AS [a] ORDER BY [PrimaryColumn];";
			} 
		}
		#endregion
        #endregion
    }
    #endregion
}
