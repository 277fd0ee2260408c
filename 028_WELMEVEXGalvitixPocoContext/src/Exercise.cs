namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using WELMEVEX.Core.Poco.Validation;
	

	
    /// <summary>
    ///  Define a fiscal exercise of the Acomba database.
    /// </summary>
	[DataContract(IsReference=true)]
	[KnownType(typeof(Period))]
    [HasSelfValidation]
	[MultiLanguage("Name")]
	[UpdateType(typeof(Period))]
    public class Exercise : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Exercise()
        {
			this._Id = Guid.NewGuid();
			MethodInfo method = this.GetType().GetMethod("InitializePartial", BindingFlags.Public | BindingFlags.Instance);
			if (method != null)
				method.Invoke(this, null);
		}
        
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return this.ChangeTracker.State; }
		}


        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order=99)]
        public PocoMetadata Metadata
        {
            get;
            set;
        }
        
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                    this.extendedColumns = new Dictionary<string, object>();
                return this.extendedColumns;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        
		
        /// <summary>
        ///  primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
			set
			{
			    if (this._Id != value)
			    {
			        if (this.ChangeTracker.ChangeTrackingEnabled)
			        {
			            if (ChangeTracker.State != ObjectState.Added)
			                throw new InvalidOperationException(Properties.Resources.PrimaryKeyCannotBeTouched);
			        }
			        this._Id = value;

			        this.OnPropertyChanged("Id");
			    }
			}
        }
        private Guid _Id;
        
		
        /// <summary>
        ///  BICP_Exercice
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
			set
			{
			    if (this._TimeStamp != value)
			    {

			        ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
			        this._TimeStamp = value;

			        this.OnPropertyChanged("TimeStamp");
			    }
			}
        }
        private long _TimeStamp;
        
		
        /// <summary>
        ///  Exercice est actif
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
			set
			{
			    if (this._IsActive != value)
			    {
			        this._IsActive = value;

			        this.OnPropertyChanged("IsActive");
			    }
			}
        }
        private bool _IsActive;
        
		
        /// <summary>
        ///  Exercice fermé
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsClosed
        {
            get
            {
                return _IsClosed;
            }
			set
			{
			    if (this._IsClosed != value)
			    {
			        this._IsClosed = value;

			        this.OnPropertyChanged("IsClosed");
			    }
			}
        }
        private bool _IsClosed;
        
		
        /// <summary>
        ///  annee par date ou par periode
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsByDate
        {
            get
            {
                return _IsByDate;
            }
			set
			{
			    if (this._IsByDate != value)
			    {
			        this._IsByDate = value;

			        this.OnPropertyChanged("IsByDate");
			    }
			}
        }
        private bool _IsByDate;
        
		
        /// <summary>
        ///  Nom de l'Exercice en anglais
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExerciseNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Name_0
        {
            get
            {
                return _Name_0;
            }
			set
			{
			    if (this._Name_0 != value)
			    {
			        this._Name_0 = value;

			        this.OnPropertyChanged("Name_0");
			    }
			}
        }
        private string _Name_0;
        
		
        /// <summary>
        ///  Nom de l'Exercice en français
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExerciseNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Name_1
        {
            get
            {
                return _Name_1;
            }
			set
			{
			    if (this._Name_1 != value)
			    {
			        this._Name_1 = value;

			        this.OnPropertyChanged("Name_1");
			    }
			}
        }
        private string _Name_1;
        
		
        /// <summary>
        ///  Nom de l'Exercice en espagnol
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExerciseNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Name_2
        {
            get
            {
                return _Name_2;
            }
			set
			{
			    if (this._Name_2 != value)
			    {
			        this._Name_2 = value;

			        this.OnPropertyChanged("Name_2");
			    }
			}
        }
        private string _Name_2;
        
		
        /// <summary>
        ///  Nom de l'Exercice en allemand
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExerciseNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Name_3
        {
            get
            {
                return _Name_3;
            }
			set
			{
			    if (this._Name_3 != value)
			    {
			        this._Name_3 = value;

			        this.OnPropertyChanged("Name_3");
			    }
			}
        }
        private string _Name_3;
        
		
        /// <summary>
        ///  Nom de l'Exercice en italien
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExerciseNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String Name_4
        {
            get
            {
                return _Name_4;
            }
			set
			{
			    if (this._Name_4 != value)
			    {
			        this._Name_4 = value;

			        this.OnPropertyChanged("Name_4");
			    }
			}
        }
        private string _Name_4;
        
		
        /// <summary>
        ///  Prochaine Numéro à attribuer pour une écriture d'ajustement
        /// </summary>
        [RangeValidator(typeof(Int64), "1", RangeBoundaryType.Inclusive, "9999999999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = nameof(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorExercisNextOpeningEntryNumberOutOfRange), MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Int64 NextAdjustmentNumber
        {
            get
            {
                return _NextAdjustmentNumber;
            }
			set
			{
			    if (this._NextAdjustmentNumber != value)
			    {
			        this._NextAdjustmentNumber = value;

			        this.OnPropertyChanged("NextAdjustmentNumber");
			    }
			}
        }
        private long _NextAdjustmentNumber;
        
		
        /// <summary>
        ///  numero d'exercice
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Int32 Number
        {
            get
            {
                return _Number;
            }
			set
			{
			    if (this._Number != value)
			    {
			        this._Number = value;

			        this.OnPropertyChanged("Number");
			    }
			}
        }
        private int _Number;
        
		
        /// <summary>
        ///  prochain numero de sequence des des écritures d'ouverture du prochain exercice
        /// </summary>
        [RangeValidator(typeof(Int64), "1", RangeBoundaryType.Inclusive, "9999999999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = nameof(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorExercisNextOpeningEntryNumberOutOfRange), MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Int64 NextOpeningEntryNumber
        {
            get
            {
                return _NextOpeningEntryNumber;
            }
			set
			{
			    if (this._NextOpeningEntryNumber != value)
			    {
			        this._NextOpeningEntryNumber = value;

			        this.OnPropertyChanged("NextOpeningEntryNumber");
			    }
			}
        }
        private long _NextOpeningEntryNumber;
        
		
        /// <summary>
        ///  Nombre de Période dans l'exercice
        /// </summary>
        [RangeValidator(typeof(Int16), "1", RangeBoundaryType.Inclusive, "13", RangeBoundaryType.Inclusive, MessageTemplateResourceName = nameof(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorExerciseNumberOfPeriodOutOfRange), MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Int16 NumberOfPeriod
        {
            get
            {
                return _NumberOfPeriod;
            }
			set
			{
			    if (this._NumberOfPeriod != value)
			    {
			        this._NumberOfPeriod = value;

			        this.OnPropertyChanged("NumberOfPeriod");
			    }
			}
        }
        private short _NumberOfPeriod;
        
		
        /// <summary>
        ///  Date du début de l'exercice
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
			set
			{
			    if (this._StartDate != value)
			    {
			        this._StartDate = value;

			        this.OnPropertyChanged("StartDate");
			    }
			}
        }
        private System.DateTime _StartDate;
        
		
        /// <summary>
        ///  Date de la fin de l'exercice
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime EndDate
        {
            get
            {
                return _EndDate;
            }
			set
			{
			    if (this._EndDate != value)
			    {
			        this._EndDate = value;

			        this.OnPropertyChanged("EndDate");
			    }
			}
        }
        private System.DateTime _EndDate;
        
		
        /// <summary>
        ///  Date où l'exercice a été fermé
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> ClosedDate
        {
            get
            {
                return _ClosedDate;
            }
			set
			{
			    if (this._ClosedDate != value)
			    {
			        this._ClosedDate = value;

			        this.OnPropertyChanged("ClosedDate");
			    }
			}
        }
        private System.Nullable<System.DateTime> _ClosedDate;
        
		
        /// <summary>
        ///  Status du transfert des soldes des comptes d'activités
        /// </summary>
        [NotNullValidator(MessageTemplateResourceName = "ErrorExerciseActivityBalanceTransferStatusLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorExerciseActivityBalanceTransferStatusLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.String ActivityBalanceTransferStatus
        {
            get
            {
                return _ActivityBalanceTransferStatus;
            }
			set
			{
			    if (this._ActivityBalanceTransferStatus != value)
			    {
			        this._ActivityBalanceTransferStatus = value;

			        this.OnPropertyChanged("ActivityBalanceTransferStatus");
			    }
			}
        }
        private string _ActivityBalanceTransferStatus;
		
		
		/// <summary>
		///  Foreign key for Exercise
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(Period), Ruleset = "Graph")]
		public TrackableCollection<Period> Periods
		{
            get
            {
                if (this._Periods == null)
                {
                    this._Periods = new TrackableCollection<Period>();
                    this._Periods.CollectionChanged += FixupPeriods;
                }
                return this._Periods;
            }
                set
                {
                    if (!object.ReferenceEquals(this._Periods, value))
                    {
                        if (this.ChangeTracker.ChangeTrackingEnabled)
                        {
                            throw new InvalidOperationException("Cannot set navigation property instance when change tracking is enabled");
                        }
                        if (this._Periods != null)
                        {
                            this._Periods.CollectionChanged -= FixupPeriods;
                        }
                        this._Periods = value;
                        if (this._Periods != null)
                        {
                            this._Periods.CollectionChanged += FixupPeriods;
                        }
                        this.OnNavigationPropertyChanged("Periods");
                    }
                }
            }
        private TrackableCollection<Period> _Periods;


        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Name
        {
            get
            {
                if (_Name == null)
                    _Name = new Translatable<Exercise>(this, "Name", e => e.Name_0
                    , e => e.Name_1
                    , e => e.Name_2
                    , e => e.Name_3
                    , e => e.Name_4
                    );
                return _Name;
            }
        }
		private Translatable _Name;


        /// <summary>
        /// Allow to call directly this method instead of using reflection
        /// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        /// <summary>
        /// Allow to call directly this method instead of using reflection
        /// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _PropertyChanged += value; } remove { _PropertyChanged -= value; } }
        
        event PropertyChangedEventHandler _PropertyChanged;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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
		        if (_ChangeTracker != null)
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
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _IsDeserializing; }
            private set { _IsDeserializing = value; }
        }
        private bool _IsDeserializing;
        
		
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
            IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _IsSerializing; }
            private set { _IsSerializing = value; }
        }
        private bool _IsSerializing;
        
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Periods.Clear();
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupPeriods(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Period item in e.NewItems)
                {
                    item.Exercise = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                            item.StartTracking();
                        ChangeTracker.RecordAdditionToCollectionProperties("Periods", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Period item in e.OldItems)
                {
                    if (ReferenceEquals(item.Exercise, this))
                    {
                        item.Exercise = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Periods", item);
                    }
                }
            }
        }


		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public String SearchQuery
        {
            get { return "Exercise"; }
        }

		[SelfValidation]
		public void SelfValidation(ValidationResults validationResults)
		{
            if (StartDate >= EndDate)
            {
                validationResults.AddNewResult<Exercise>(Properties.Resources.ErrorStartDateGreaterThanEndDateExist, this, e => e.StartDate);
                validationResults.AddNewResult<Exercise>(Properties.Resources.ErrorStartDateGreaterThanEndDateExist, this, e => e.EndDate);
            }
        }
    }
}
