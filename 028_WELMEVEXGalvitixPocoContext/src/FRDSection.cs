#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Reflection;
    
    using WELMEVEX.Core.Common.Utils;
    
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    [WELMEVEX.Core.Poco.MultiLanguage("Title")]
[WELMEVEX.Core.Poco.MultiLanguage("Total")]

    [DataContract(IsReference = true)]
    [KnownType(typeof(FinancialReportDefinition))]
[KnownType(typeof(FRDSection))]
[KnownType(typeof(FRDInterval))]
    public class FRDSection:IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public FRDSection()
        {
			Id = Guid.NewGuid();
			// create collections
			MethodInfo[] addMethods = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(mtd => (mtd.Name.StartsWith("WhenAddingTo") && mtd.Name.EndsWith("Collection")))
                .ToArray();
            foreach (var item in addMethods)
            {
                object result = item.Invoke(this, null);
			}
        }
        
		// State
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
                [ExcludeFromCodeCoverage]
        public ObjectState State { get { return ChangeTracker.State; } }

        // Tracking
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string,object> ExtendedColumns
        {
            get 
            {
                if (this.extendedColumns == null)
                    this.extendedColumns = new Dictionary<string, object>();
                return this.extendedColumns; 
            }
        }
        
        // Primitive properties
        // ID du rapport financier
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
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
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

		/// <summary>
        /// Ticket qui change à chaque fois que l'enregistrement est modifié
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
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
        private long _timeStamp;
        
        // Numéro d'ordre d'impression
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int Sequence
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
        private int _sequence;
        
        // Indiquer si du crédit ou non doit être imprimé, parfois un total soustrait du crédit d'un compte pourrait être vu comme positif
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsCredit
        {
            get { return _isCredit; }
            set
            {
                if (_isCredit != value)
                {
                    _isCredit = value;
                    OnPropertyChanged("IsCredit");
                }
            }
        }
        private bool _isCredit;
        
        // Système de détails
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int DetailColumn
        {
            get { return _detailColumn; }
            set
            {
                if (_detailColumn != value)
                {
                    _detailColumn = value;
                    OnPropertyChanged("DetailColumn");
                }
            }
        }
        private int _detailColumn;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int TotalColumn
        {
            get { return _totalColumn; }
            set
            {
                if (_totalColumn != value)
                {
                    _totalColumn = value;
                    OnPropertyChanged("TotalColumn");
                }
            }
        }
        private int _totalColumn;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorFRDSectionDetailVisibilityLength_")]
        [NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorFRDSectionDetailVisibilityLength_")]
        public String DetailVisibility
        {
            get { return _detailVisibility; }
            set
            {
                if (_detailVisibility != value)
                {
                    _detailVisibility = value;
                    OnPropertyChanged("DetailVisibility");
                }
            }
        }
        private String _detailVisibility;

        private String _title_0;
        // Titre
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTitleLength__")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Title_0
        {
            get { return _title_0; }
            set
            {
                if (_title_0 != value)
                {
                    _title_0 = value;
                    OnPropertyChanged("Title_0");
                }
            }
        }



        private String _title_1;
        // Titre
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTitleLength__")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Title_1
        {
            get { return _title_1; }
            set
            {
                if (_title_1 != value)
                {
                    _title_1 = value;
                    OnPropertyChanged("Title_1");
                }
            }
        }



        private String _title_2;
        // Titre
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTitleLength__")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Title_2
        {
            get { return _title_2; }
            set
            {
                if (_title_2 != value)
                {
                    _title_2 = value;
                    OnPropertyChanged("Title_2");
                }
            }
        }



        private String _title_3;
        // Titre
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTitleLength__")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Title_3
        {
            get { return _title_3; }
            set
            {
                if (_title_3 != value)
                {
                    _title_3 = value;
                    OnPropertyChanged("Title_3");
                }
            }
        }



        private String _title_4;
        // Titre
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTitleLength__")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Title_4
        {
            get { return _title_4; }
            set
            {
                if (_title_4 != value)
                {
                    _title_4 = value;
                    OnPropertyChanged("Title_4");
                }
            }
        }



        private String _total_0;
        // Total
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTotalLength_")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Total_0
        {
            get { return _total_0; }
            set
            {
                if (_total_0 != value)
                {
                    _total_0 = value;
                    OnPropertyChanged("Total_0");
                }
            }
        }



        private String _total_1;
        // Total
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTotalLength_")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Total_1
        {
            get { return _total_1; }
            set
            {
                if (_total_1 != value)
                {
                    _total_1 = value;
                    OnPropertyChanged("Total_1");
                }
            }
        }



        private String _total_2;
        // Total
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTotalLength_")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Total_2
        {
            get { return _total_2; }
            set
            {
                if (_total_2 != value)
                {
                    _total_2 = value;
                    OnPropertyChanged("Total_2");
                }
            }
        }



        private String _total_3;
        // Total
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTotalLength_")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Total_3
        {
            get { return _total_3; }
            set
            {
                if (_total_3 != value)
                {
                    _total_3 = value;
                    OnPropertyChanged("Total_3");
                }
            }
        }



        private String _total_4;
        // Total
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage, StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFRDSectionTotalLength_")]
        [DataMember(EmitDefaultValue = false), IgnoreNulls]
        public String Total_4
        {
            get { return _total_4; }
            set
            {
                if (_total_4 != value)
                {
                    _total_4 = value;
                    OnPropertyChanged("Total_4");
                }
            }
        }



        // Foreign keys
        // Clé du FinancialReportDefinition du rapport financier
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
#pragma warning disable 0648
        public Guid? FinancialReportDefinitionId
        {
            get { return _financialReportDefinitionId; }
            set
            {
                if (_financialReportDefinitionId != value)
                {
                    ChangeTracker.RecordOriginalValue("FinancialReportDefinitionId", _financialReportDefinitionId);
                    if (!IsDeserializing)
                    {
                        if (FinancialReportDefinition != null)
                        {
                            if (FinancialReportDefinition.Id != value)
                            {
                                FinancialReportDefinition = null;
                            }
                        }
                    }
                    _financialReportDefinitionId = value;
                    OnPropertyChanged("FinancialReportDefinitionId");
                }
            }
        }
        private Guid? _financialReportDefinitionId;
#pragma warning restore 0648
        // Clé du FRDSection section parente
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
#pragma warning disable 0648
        public Guid? ParentFRDSectionId
        {
            get { return _parentFRDSectionId; }
            set
            {
                if (_parentFRDSectionId != value)
                {
                    ChangeTracker.RecordOriginalValue("ParentFRDSectionId", _parentFRDSectionId);
                    if (!IsDeserializing)
                    {
                        if (ParentFRDSection != null)
                        {
                            if (ParentFRDSection.Id != value)
                            {
                                ParentFRDSection = null;
                            }
                        }
                    }
                    _parentFRDSectionId = value;
                    OnPropertyChanged("ParentFRDSectionId");
                }
            }
        }
        private Guid? _parentFRDSectionId;
#pragma warning restore 0648

        // Vrai si saut de page
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool HasPageBreak
        {
            get { return _hasPageBreak; }
            set
            {
                if (_hasPageBreak != value)
                {
                    _hasPageBreak = value;
                    OnPropertyChanged("HasPageBreak");
                }
            }
        }
        private bool _hasPageBreak;

        // Navigation properties
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public FinancialReportDefinition FinancialReportDefinition
        {
            get { return _financialReportDefinition; }
            set
            {
                if (!ReferenceEquals(_financialReportDefinition, value))
                {
                    var previousValue = _financialReportDefinition;
                    _financialReportDefinition = value;
                    FixupFinancialReportDefinition(previousValue);
                    OnNavigationPropertyChanged("FinancialReportDefinition");
                }
            }
        }
        private FinancialReportDefinition _financialReportDefinition;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(FRDSection),Ruleset="Graph")]
        public TrackableCollection<FRDSection> ChildFRDSections
        {
            get 
            {
                if (_childFRDSections == null)
                {
                    _childFRDSections = new TrackableCollection<FRDSection>();
                    _childFRDSections.CollectionChanged += FixupChildFRDSections;
                }
                return _childFRDSections;
            }
            set
            {
                if (!ReferenceEquals(_childFRDSections, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChildFRDSections because ChangeTracking is enabled. To set the FixupChildFRDSections, first disable ChangeTracking by calling the StopTracking method.");
                    }
                    if (_childFRDSections != null)
                    {
                        _childFRDSections.CollectionChanged -= FixupChildFRDSections;
                    }
                    _childFRDSections = value;
                    if (_childFRDSections != null)
                    {
                        _childFRDSections.CollectionChanged += FixupChildFRDSections;
                    }
                    OnNavigationPropertyChanged("ChildFRDSections");
                }
            }
        }
        private TrackableCollection<FRDSection> _childFRDSections;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public FRDSection ParentFRDSection
        {
            get { return _parentFRDSection; }
            set
            {
                if (!ReferenceEquals(_parentFRDSection, value))
                {
                    var previousValue = _parentFRDSection;
                    _parentFRDSection = value;
                    FixupParentFRDSection(previousValue);
                    OnNavigationPropertyChanged("ParentFRDSection");
                }
            }
        }
        private FRDSection _parentFRDSection;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(FRDInterval),Ruleset="Graph")]
        public TrackableCollection<FRDInterval> FRDIntervals
        {
            get 
            {
                if (_fRDIntervals == null)
                {
                    _fRDIntervals = new TrackableCollection<FRDInterval>();
                    _fRDIntervals.CollectionChanged += FixupFRDIntervals;
                }
                return _fRDIntervals;
            }
            set
            {
                if (!ReferenceEquals(_fRDIntervals, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupFRDIntervals because ChangeTracking is enabled. To set the FixupFRDIntervals, first disable ChangeTracking by calling the StopTracking method.");
                    }
                    if (_fRDIntervals != null)
                    {
                        _fRDIntervals.CollectionChanged -= FixupFRDIntervals;
                    }
                    _fRDIntervals = value;
                    if (_fRDIntervals != null)
                    {
                        _fRDIntervals.CollectionChanged += FixupFRDIntervals;
                    }
                    OnNavigationPropertyChanged("FRDIntervals");
                }
            }
        }
        private TrackableCollection<FRDInterval> _fRDIntervals;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Title
        {
            get
            {
                if (_title == null)
                {
                    _title = new Translatable<FRDSection>(this, "1", _ => _.Title_0, _ => _.Title_1, _ => _.Title_2, _ => _.Title_3, _ => _.Title_4);
                }
                return _title;
            }
        }
        private Translatable _title;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Total
        {
            get
            {
                if (_total == null)
                {
                    _total = new Translatable<FRDSection>(this, "2", _ => _.Total_0, _ => _.Total_1, _ => _.Total_2, _ => _.Total_3, _ => _.Total_4);
                }
                return _total;
            }
        }
        private Translatable _total;

        private event PropertyChangedEventHandler _propertyChanged;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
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
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        // Change tracking
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // Deserialize Event
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [ExcludeFromCodeCoverage]
        [OnDeserialized()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Serialize Event
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected Boolean IsSerializing { get; private set; }

        [OnSerializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        [OnSerialized()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        // Clear navigation properties
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            FinancialReportDefinition = null;
            this.ChildFRDSections.Clear();
            ParentFRDSection = null;
            this.FRDIntervals.Clear();
		}

        // Fixup
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupFinancialReportDefinition(FinancialReportDefinition previousValue, bool turnOffMakeProtectedAndRepopulateFHId = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.FRDSections.Contains(this))
                {
                    previousValue.FRDSections.Remove(this);
                }
            }

            if (FinancialReportDefinition != null)
            {
                if (!FinancialReportDefinition.FRDSections.Contains(this))
                {
                    FinancialReportDefinition.FRDSections.Add(this);
                }
                FinancialReportDefinitionId = FinancialReportDefinition.Id;
            }
            else if (!turnOffMakeProtectedAndRepopulateFHId)
            {
                FinancialReportDefinitionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // an original value for this reference has already been recorded
                // check if "We" restored the original value to FinancialReportDefinition, if so remove the navigation property from the Original values
                if (ChangeTracker.OriginalValues.ContainsKey("FinancialReportDefinition")
                    && ChangeTracker.OriginalValues["FinancialReportDefinition"] == FinancialReportDefinition)
                {
                    ChangeTracker.OriginalValues.Remove("FinancialReportDefinition");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FinancialReportDefinition", previousValue);
                }
                if (FinancialReportDefinition != null && !FinancialReportDefinition.ChangeTracker.ChangeTrackingEnabled)
                {
                    FinancialReportDefinition.StartTracking();
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupParentFRDSection(FRDSection previousValue, bool turnOffMakeProtectedAndRepopulateFHId = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.ChildFRDSections.Contains(this))
                {
                    previousValue.ChildFRDSections.Remove(this);
                }
            }

            if (ParentFRDSection != null)
            {
                if (!ParentFRDSection.ChildFRDSections.Contains(this))
                {
                    ParentFRDSection.ChildFRDSections.Add(this);
                }
                ParentFRDSectionId = ParentFRDSection.Id;
            }
            else if (!turnOffMakeProtectedAndRepopulateFHId)
            {
                ParentFRDSectionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // an original value for this reference has already been recorded
                // check if "We" restored the original value to ParentFRDSection, if so remove the navigation property from the Original values
                if (ChangeTracker.OriginalValues.ContainsKey("ParentFRDSection")
                    && ChangeTracker.OriginalValues["ParentFRDSection"] == ParentFRDSection)
                {
                    ChangeTracker.OriginalValues.Remove("ParentFRDSection");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ParentFRDSection", previousValue);
                }
                if (ParentFRDSection != null && !ParentFRDSection.ChangeTracker.ChangeTrackingEnabled)
                {
                    ParentFRDSection.StartTracking();
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupChildFRDSections(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (FRDSection item in e.NewItems)
                {
                    item.ParentFRDSection = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ChildFRDSections", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (FRDSection item in e.OldItems)
                {
                    if (ReferenceEquals(item.ParentFRDSection, this))
                    {
                        item.ParentFRDSection = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ChildFRDSections", item);
                    }
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupFRDIntervals(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (FRDInterval item in e.NewItems)
                {
                    item.FRDSection = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FRDIntervals", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (FRDInterval item in e.OldItems)
                {
                    if (ReferenceEquals(item.FRDSection, this))
                    {
                        item.FRDSection = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FRDIntervals", item);
                    }
                }
            }
        }

        /// <summary>
        /// Validate this instance.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery { get { return ""; } }


        public SysEnumPair DisplayDetailVisibility
        {
            get
            {
                return Metrics.FRDDetailVisibility.Items.FirstOrDefault(p => p.WorkingValue == this.DetailVisibility);
            }
        }
    }
}
