using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(ImportFormatField))]
    [DataContract(IsReference=true)]
    [UpdateType(typeof(ImportFormatField))]
    [MultiLanguage("Description")]
    public class ImportFormat : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged 
    {
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ImportFormat()
        {
            _id = System.Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        #region Primitive Properties
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order=99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get; set; }
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The primary key value cannot be changed for this instance.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatNumberLength__")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Number
        {
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _number;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool AddMissingQtyPrices
        {
            get { return _addMissingQtyPrices; }
            set
            {
                if (_addMissingQtyPrices != value)
                {
                    _addMissingQtyPrices = value;
                    OnPropertyChanged("AddMissingQtyPrices");
                }
            }
        }
        private bool _addMissingQtyPrices;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool CalculateCurrencyPrices
        {
            get { return _calculateCurrencyPrices; }
            set
            {
                if (_calculateCurrencyPrices != value)
                {
                    _calculateCurrencyPrices = value;
                    OnPropertyChanged("CalculateCurrencyPrices");
                }
            }
        }
        private bool _calculateCurrencyPrices;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool CalculateOtherListPrices
        {
            get { return _calculateOtherListPrices; }
            set
            {
                if (_calculateOtherListPrices != value)
                {
                    _calculateOtherListPrices = value;
                    OnPropertyChanged("CalculateOtherListPrices");
                }
            }
        }
        private bool _calculateOtherListPrices;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool CalculateQuantityPrices
        {
            get { return _calculateQuantityPrices; }
            set
            {
                if (_calculateQuantityPrices != value)
                {
                    _calculateQuantityPrices = value;
                    OnPropertyChanged("CalculateQuantityPrices");
                }
            }
        }
        private bool _calculateQuantityPrices;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDateFormatLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string DateFormat
        {
            get { return _dateFormat; }
            set
            {
                if (_dateFormat != value)
                {
                    _dateFormat = value;
                    OnPropertyChanged("DateFormat");
                }
            }
        }
        private string _dateFormat;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 1, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDecimalSeparatorLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDecimalSeparatorLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string DecimalSeparator
        {
            get { return _decimalSeparator; }
            set
            {
                if (_decimalSeparator != value)
                {
                    _decimalSeparator = value;
                    OnPropertyChanged("DecimalSeparator");
                }
            }
        }
        private string _decimalSeparator;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool DeleteFileAfterImport
        {
            get { return _deleteFileAfterImport; }
            set
            {
                if (_deleteFileAfterImport != value)
                {
                    _deleteFileAfterImport = value;
                    OnPropertyChanged("DeleteFileAfterImport");
                }
            }
        }
        private bool _deleteFileAfterImport;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDescriptionLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_0
        {
            get { return _description_0; }
            set
            {
                if (_description_0 != value)
                {
                    _description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _description_0;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDescriptionLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_1
        {
            get { return _description_1; }
            set
            {
                if (_description_1 != value)
                {
                    _description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _description_1;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDescriptionLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_2
        {
            get { return _description_2; }
            set
            {
                if (_description_2 != value)
                {
                    _description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _description_2;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDescriptionLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_3
        {
            get { return _description_3; }
            set
            {
                if (_description_3 != value)
                {
                    _description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _description_3;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatDescriptionLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_4
        {
            get { return _description_4; }
            set
            {
                if (_description_4 != value)
                {
                    _description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private string _description_4;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 1, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatFieldDelimiterLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatFieldDelimiterLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string FieldDelimiter
        {
            get { return _fieldDelimiter; }
            set
            {
                if (_fieldDelimiter != value)
                {
                    _fieldDelimiter = value;
                    OnPropertyChanged("FieldDelimiter");
                }
            }
        }
        private string _fieldDelimiter;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsUpdateOnlyOn
        {
            get { return _isUpdateOnlyOn; }
            set
            {
                if (_isUpdateOnlyOn != value)
                {
                    _isUpdateOnlyOn = value;
                    OnPropertyChanged("IsUpdateOnlyOn");
                }
            }
        }
        private bool _isUpdateOnlyOn;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "99999", RangeBoundaryType.Inclusive, Tag="",  MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatRowCountByItemOutOfRange")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int RowCountByItem
        {
            get { return _rowCountByItem; }
            set
            {
                if (_rowCountByItem != value)
                {
                    _rowCountByItem = value;
                    OnPropertyChanged("RowCountByItem");
                }
            }
        }
        private int _rowCountByItem;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "99999", RangeBoundaryType.Inclusive, Tag="",  MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatStartingRowOutOfRange")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int StartingRow
        {
            get { return _startingRow; }
            set
            {
                if (_startingRow != value)
                {
                    _startingRow = value;
                    OnPropertyChanged("StartingRow");
                }
            }
        }
        private int _startingRow;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool UsePrecedingLineIdentifier
        {
            get { return _usePrecedingLineIdentifier; }
            set
            {
                if (_usePrecedingLineIdentifier != value)
                {
                    _usePrecedingLineIdentifier = value;
                    OnPropertyChanged("UsePrecedingLineIdentifier");
                }
            }
        }
        private bool _usePrecedingLineIdentifier;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatTypeLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private string _type;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string LastImportedFile
        {
            get { return _lastImportedFile; }
            set
            {
                if (_lastImportedFile != value)
                {
                    _lastImportedFile = value;
                    OnPropertyChanged("LastImportedFile");
                }
            }
        }
        private string _lastImportedFile;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IgnoreNullValues
        {
            get { return _ignoreNullValues; }
            set
            {
                if (_ignoreNullValues != value)
                {
                    _ignoreNullValues = value;
                    OnPropertyChanged("IgnoreNullValues");
                }
            }
        }
        private bool _ignoreNullValues;
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorImportFormatSheetNameLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SheetName
        {
            get { return _sheetName; }
            set
            {
                if (_sheetName != value)
                {
                    _sheetName = value;
                    OnPropertyChanged("SheetName");
                }
            }
        }
        private string _sheetName;
        #endregion


        #region Navigation Properties

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [ObjectCollectionValidator(typeof(ImportFormatField), Ruleset="Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public TrackableCollection<ImportFormatField> ImportFormatFields
        {
            get
            {
                if (_importFormatFields == null)
                {
                    _importFormatFields = new TrackableCollection<ImportFormatField>();
                    _importFormatFields.CollectionChanged += FixupImportFormatFields;
                }
                return _importFormatFields;
            }
            set
            {
                if (!ReferenceEquals(_importFormatFields, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FK to change tracking on when the navigation property is already not null. Turn off change tracking before setting the navigation property.");
                    }
                    if (_importFormatFields != null)
                    {
                        _importFormatFields.CollectionChanged -= FixupImportFormatFields;
                    }
                    _importFormatFields = value;
                    if (_importFormatFields != null)
                    {
                        _importFormatFields.CollectionChanged += FixupImportFormatFields;
                    }
                    OnNavigationPropertyChanged("ImportFormatFields");
                }
            }
        }
        private TrackableCollection<ImportFormatField> _importFormatFields;
        #endregion

        #region Complex Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get 
            { 
                if (_description == null)
                {
                    _description = new Translatable<ImportFormat>(this, "Description", 
                    i => i.Description_0,
                    i => i.Description_1,
                    i => i.Description_2,
                    i => i.Description_3,
                    i => i.Description_4);
                }
                return _description; 
            }
        }
        private ITranslatable _description;
        #endregion

        #region Property Change Tracking 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
				if(_changeTracker != null)
				{
        	        _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
        }
        private ObjectChangeTracker _changeTracker;

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if	(e.NewState == ObjectState.Deleted)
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
			IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
			IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            ImportFormatFields.Clear();
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupImportFormatFields(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ImportFormatField item in e.NewItems)
                {
                    item.ImportFormat = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ImportFormatFields", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ImportFormatField item in e.OldItems)
                {
                    if (ReferenceEquals(item.ImportFormat, this))
                    {
                        item.ImportFormat = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ImportFormatFields", item);
                    }
                }
            }
        }

        #endregion

        #region Validation 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

        #endregion

        #region Search
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery 
        {
            get  { return "key:Description_0 key:Description_1 key:Description_2 key:Description_3 key:Description_4"; }
        }
        #endregion
    }
}
