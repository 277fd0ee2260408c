using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// ProductStatus type represents the different conditions of products and determines their availability for sale, inventory management and updates.
    /// </summary>
    [KnownType(typeof(NoteSet))]
    [MultiLanguage("Description")]
    [UpdateType(typeof(NoteSet))]
    [UpdateType(typeof(Note))]
    [DataContract(IsReference = true)]
    public partial class ProductStatus : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
    {
        #region Private fields

        private Core.Poco.PocoMetadata _metadata = null;
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string,object> _extendedColumns;
        private Guid _id;
        private Int64 _timeStamp;
        private String _number;
        private Boolean _isActive;
        private Boolean _isAvailableForSale;
        private Boolean _isAvailableForPurchase;
        private String _description_0;
        private String _description_1;
        private String _description_2;
        private String _description_3;
        private String _description_4;
        private Guid? _noteSetId;
        private NoteSet _noteSet;
        private Translatable _description;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        private bool _isSerializing;

        #endregion

        #region Metadata

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue=false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Core.Poco.PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string,object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string,object>();
                }
                return _extendedColumns;
            }
        }

        #endregion

        #region Change Tracking
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added    && 
                ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }

            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [field: NonSerializedAttribute()]
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void ChangeTrackerObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null) 
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += ChangeTrackerObjectStateChanging;
                }
                return _changeTracker;
            }
            
            set
            {
                if (_changeTracker != null) 
                {
                    _changeTracker.ObjectStateChanging -= ChangeTrackerObjectStateChanging;
                }
                _changeTracker = value;

                if (_changeTracker != null) 
                {
                    _changeTracker.ObjectStateChanging += ChangeTrackerObjectStateChanging;
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value;}
        }

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value;}
        }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            NoteSet = null;
        }
        
        #endregion

        #region Property change handlers
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Guid Id 
        {
            get { return _id;  }

            set 
            { 
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {    
                            var ex = new InvalidOperationException(EncodedStrings.Get(1580090));
                            throw ex;
                        }
                    }

                    _id = value;               
                    OnPropertyChanged(EncodedStrings.Get(1579152));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Int64 TimeStamp 
        {
            get { return _timeStamp;  }

            set 
            { 
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1579157), _timeStamp);
                    _timeStamp = value;               
                    OnPropertyChanged(EncodedStrings.Get(1579157));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductStatusNumberLength__")]
        [StringLengthValidator(1, 
            255
                , 
            MessageTemplateResourceType = typeof(Properties.Resources), 
            MessageTemplateResourceName = "ErrorProductStatusNumberLength__")]
                public String Number 
        {
            get { return _number;  }

            set 
            { 
                if (_number != value)
                {
                    _number = value;               
                    OnPropertyChanged(EncodedStrings.Get(1580753));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Boolean IsActive 
        {
            get { return _isActive;  }

            set 
            { 
                if (_isActive != value)
                {
                    _isActive = value;               
                    OnPropertyChanged(EncodedStrings.Get(1581009));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Boolean IsAvailableForSale 
        {
            get { return _isAvailableForSale;  }

            set 
            { 
                if (_isAvailableForSale != value)
                {
                    _isAvailableForSale = value;               
                    OnPropertyChanged(EncodedStrings.Get(1697823));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Boolean IsAvailableForPurchase 
        {
            get { return _isAvailableForPurchase;  }

            set 
            { 
                if (_isAvailableForPurchase != value)
                {
                    _isAvailableForPurchase = value;               
                    OnPropertyChanged(EncodedStrings.Get(1697891));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 
            255
                , 
            MessageTemplateResourceType = typeof(Properties.Resources), 
            MessageTemplateResourceName = "ErrorProductStatusDescriptionLength__")]
                public String Description_0 
        {
            get { return _description_0;  }

            set 
            { 
                if (_description_0 != value)
                {
                    _description_0 = value;               
                    OnPropertyChanged(EncodedStrings.Get(1580792));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 
            255
                , 
            MessageTemplateResourceType = typeof(Properties.Resources), 
            MessageTemplateResourceName = "ErrorProductStatusDescriptionLength__")]
                public String Description_1 
        {
            get { return _description_1;  }

            set 
            { 
                if (_description_1 != value)
                {
                    _description_1 = value;               
                    OnPropertyChanged(EncodedStrings.Get(1580819));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 
            255
                , 
            MessageTemplateResourceType = typeof(Properties.Resources), 
            MessageTemplateResourceName = "ErrorProductStatusDescriptionLength__")]
                public String Description_2 
        {
            get { return _description_2;  }

            set 
            { 
                if (_description_2 != value)
                {
                    _description_2 = value;               
                    OnPropertyChanged(EncodedStrings.Get(1580846));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 
            255
                , 
            MessageTemplateResourceType = typeof(Properties.Resources), 
            MessageTemplateResourceName = "ErrorProductStatusDescriptionLength__")]
                public String Description_3 
        {
            get { return _description_3;  }

            set 
            { 
                if (_description_3 != value)
                {
                    _description_3 = value;               
                    OnPropertyChanged(EncodedStrings.Get(1580873));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 
            255
                , 
            MessageTemplateResourceType = typeof(Properties.Resources), 
            MessageTemplateResourceName = "ErrorProductStatusDescriptionLength__")]
                public String Description_4 
        {
            get { return _description_4;  }

            set 
            { 
                if (_description_4 != value)
                {
                    _description_4 = value;               
                    OnPropertyChanged(EncodedStrings.Get(1580900));
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Guid? NoteSetId 
        {
            get { return _noteSetId;  }

            set 
            { 
                if (_noteSetId != value)
                {
                    ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1635779), _noteSetId);
                    if (!IsDeserializing)
                    {
                        if (NoteSet != null && NoteSet.Id != value)
                        {
                            NoteSet = null;
                        }
                    }
                    _noteSetId = value;               
                    OnPropertyChanged(EncodedStrings.Get(1635779));
                }
            }
        }
        #endregion

        #region Navigation Property Change Handlers

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public NoteSet NoteSet 
        { 
            get 
            {
                return _noteSet;
            }

            set 
            {
                if (!ReferenceEquals(_noteSet, value))
                {
                    var previousValue = _noteSet;
                    _noteSet = value;
                    FixupNoteSet(previousValue);
                    OnNavigationPropertyChanged(EncodedStrings.Get(1636583));
                }
            }
        }
        #endregion

        #region ITranslatable method

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description 
        {
            get { return _description ?? (_description = new Translatable<ProductStatus>(this, 
                                                        EncodedStrings.Get(1581448), new Func<ProductStatus, string>[] { m => m.Description_0, m => 
                                                        m.Description_1, m => 
                                                        m.Description_2, m => 
                                                        m.Description_3, m => 
                                                        m.Description_4})); }
        }
        #endregion

        #region Association Fixup

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupNoteSet(NoteSet previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (NoteSet != null)
            {
                NoteSetId = NoteSet.Id;
            }
            else if (!skipKeys)
            {
                NoteSetId = null;
            }
                
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Get(1636583)) 
                    && ChangeTracker.OriginalValues[EncodedStrings.Get(1636583)] == NoteSet)
                {
                    // Restoring the original value of the navigation
                    ChangeTracker.OriginalValues.Remove(EncodedStrings.Get(1636583));
                }
                else
                {
                    // Saving the original value of the navigation
                    ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1636583), previousValue);
                }
                if (NoteSet != null && !NoteSet.ChangeTracker.ChangeTrackingEnabled) 
                {
                    NoteSet.StartTracking();
                }
            }
        }

        #endregion

        #region POCOValidation Members

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(
                null, 
                this.GetAllRulesets());
        }

        #endregion

        #region ISearchable Members

        /// <summary>
        /// Indicates the query to use in the search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                var query = EncodedStrings.Get(1606229);

                return query;
            }
        }

        #endregion
    }
}
