using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{   
    
    [DataContract(IsReference = true)]
    [KnownType(typeof(RatioRange))]
    [KnownType(typeof(Expression))]
    [UpdateType(typeof(RatioRange))]
    [UpdateType(typeof(Expression))]
    [MultiLanguage("Description")]
    [MultiLanguage("Units")]
    public class Ratio : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Ratio()
        {
            idField = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
    
        #region Primitive Properties
        private Guid idField;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get
            {
                return idField;
            }
            set
            {
                if (idField != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    idField = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long timeStampField;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return timeStampField;
            }
            set
            {
                if (timeStampField != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", timeStampField);
                    timeStampField = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private String description_0Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioDescriptionLength__")]
        [IgnoreNulls]
        public String Description_0
        {
            get
            {
                return description_0Field;
            }
            set
            {
                if (description_0Field != value)
                {
                    description_0Field = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private String description_1Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioDescriptionLength__")]
        [IgnoreNulls]
        public String Description_1
        {
            get
            {
                return description_1Field;
            }
            set
            {
                if (description_1Field != value)
                {
                    description_1Field = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private String description_2Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioDescriptionLength__")]
        [IgnoreNulls]
        public String Description_2
        {
            get
            {
                return description_2Field;
            }
            set
            {
                if (description_2Field != value)
                {
                    description_2Field = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private String description_3Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioDescriptionLength__")]
        [IgnoreNulls]
        public String Description_3
        {
            get
            {
                return description_3Field;
            }
            set
            {
                if (description_3Field != value)
                {
                    description_3Field = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private String description_4Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioDescriptionLength__")]
        [IgnoreNulls]
        public String Description_4
        {
            get
            {
                return description_4Field;
            }
            set
            {
                if (description_4Field != value)
                {
                    description_4Field = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private String numberField;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioNumberLength__")]
        public String Number
        {
            get
            {
                return numberField;
            }
            set
            {
                if (numberField != value)
                {
                    numberField = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private Guid expressionNumeratorIdField;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid ExpressionNumeratorId
        {
            get
            {
                return expressionNumeratorIdField;
            }
            set
            {
                if (expressionNumeratorIdField != value)
                {
                    ChangeTracker.RecordOriginalValue("ExpressionNumeratorId", expressionNumeratorIdField);
                    if (!IsDeserializing)
                    {
                        if (ExpressionNumerator != null)
                        {
                            if (ExpressionNumerator.Id != value)
                            {
                                ExpressionNumerator = null;
                            }
                        }
                    }
                    expressionNumeratorIdField = value;
                    OnPropertyChanged("ExpressionNumeratorId");
                }
            }
        }
        private Guid expressionDenominatorIdField;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid ExpressionDenominatorId
        {
            get
            {
                return expressionDenominatorIdField;
            }
            set
            {
                if (expressionDenominatorIdField != value)
                {
                    ChangeTracker.RecordOriginalValue("ExpressionDenominatorId", expressionDenominatorIdField);
                    if (!IsDeserializing)
                    {
                        if (ExpressionDenominator != null)
                        {
                            if (ExpressionDenominator.Id != value)
                            {
                                ExpressionDenominator = null;
                            }
                        }
                    }
                    expressionDenominatorIdField = value;
                    OnPropertyChanged("ExpressionDenominatorId");
                }
            }
        }
        private String units_0Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioUnitsLength__")]
        [IgnoreNulls]
        public String Units_0
        {
            get
            {
                return units_0Field;
            }
            set
            {
                if (units_0Field != value)
                {
                    units_0Field = value;
                    OnPropertyChanged("Units_0");
                }
            }
        }
        private String units_1Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioUnitsLength__")]
        [IgnoreNulls]
        public String Units_1
        {
            get
            {
                return units_1Field;
            }
            set
            {
                if (units_1Field != value)
                {
                    units_1Field = value;
                    OnPropertyChanged("Units_1");
                }
            }
        }
        private String units_2Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioUnitsLength__")]
        [IgnoreNulls]
        public String Units_2
        {
            get
            {
                return units_2Field;
            }
            set
            {
                if (units_2Field != value)
                {
                    units_2Field = value;
                    OnPropertyChanged("Units_2");
                }
            }
        }
        private String units_3Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioUnitsLength__")]
        [IgnoreNulls]
        public String Units_3
        {
            get
            {
                return units_3Field;
            }
            set
            {
                if (units_3Field != value)
                {
                    units_3Field = value;
                    OnPropertyChanged("Units_3");
                }
            }
        }
        private String units_4Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRatioUnitsLength__")]
        [IgnoreNulls]
        public String Units_4
        {
            get
            {
                return units_4Field;
            }
            set
            {
                if (units_4Field != value)
                {
                    units_4Field = value;
                    OnPropertyChanged("Units_4");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
        private Expression expressionDenominatorField;
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Expression ExpressionDenominator
        {
            get
            {
                return expressionDenominatorField;
            }
            set
            {
                if (!ReferenceEquals(expressionDenominatorField, value))
                {
                    var previousValue = expressionDenominatorField;
                    expressionDenominatorField = value;
                    FixupExpressionDenominator(previousValue);
                    OnNavigationPropertyChanged("ExpressionDenominator");
                }
            }
        }
        private Expression expressionNumeratorField;
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Expression ExpressionNumerator
        {
            get
            {
                return expressionNumeratorField;
            }
            set
            {
                if (!ReferenceEquals(expressionNumeratorField, value))
                {
                    var previousValue = expressionNumeratorField;
                    expressionNumeratorField = value;
                    FixupExpressionNumerator(previousValue);
                    OnNavigationPropertyChanged("ExpressionNumerator");
                }
            }
        }
        private TrackableCollection<RatioRange> ratioRangesField;
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(RatioRange), Ruleset = "Graph")]
        public TrackableCollection<RatioRange> RatioRanges
        {
            get
            {
                if (ratioRangesField == null)
                {
                    ratioRangesField = new TrackableCollection<RatioRange>();
                    ratioRangesField.CollectionChanged += FixupRatioRanges;
                }
                return ratioRangesField;
            }
            set
            {
                if (!ReferenceEquals(ratioRangesField, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (ratioRangesField != null)
                    {
                        ratioRangesField.CollectionChanged -= FixupRatioRanges;
                    }
                    ratioRangesField = value;
                    if (ratioRangesField != null)
                    {
                        ratioRangesField.CollectionChanged += FixupRatioRanges;
                    }
                    OnNavigationPropertyChanged("RatioRanges");
                }
            }
        }
        #endregion
        #region Translatable Properties
        private Translatable _description;
        private Translatable _units;
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get { return _description ?? (_description = new Translatable<Ratio>(this, "Description", c => c.Description_0, c => c.Description_1, c => c.Description_2, c => c.Description_3, c => c.Description_4)); }
        }
        
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Units
        {
            get { return _units ?? (_units = new Translatable<Ratio>(this, "Units", c => c.Units_0, c => c.Units_1, c => c.Units_2, c => c.Units_3, c => c.Units_4)); }
        }
        #endregion

        #region INotifyPropertyChanged
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && 
                ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler PropertyChanged;
        #region Change Tracking
        private ObjectChangeTracker objectChangeTrackerField;
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (objectChangeTrackerField == null)
                {
                    objectChangeTrackerField = new ObjectChangeTracker();
                    objectChangeTrackerField.ObjectStateChanging += HandleObjectStateChanging;
                }
                return objectChangeTrackerField;
            }
            set
            {
                if(objectChangeTrackerField != null)
                {
                    objectChangeTrackerField.ObjectStateChanging -= HandleObjectStateChanging;
                }
                objectChangeTrackerField = value;
                if(objectChangeTrackerField != null)
                {
                    objectChangeTrackerField.ObjectStateChanging += HandleObjectStateChanging;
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
        
        private Boolean isDeserializing;
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected Boolean IsDeserializing
        {
            get
            {
                return isDeserializing;
            }
            private set
            {
                isDeserializing = value;
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        private Boolean isSerializing;
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected Boolean IsSerializing
        {
            get
            {
                return isSerializing;
            }
            private set
            {
                isSerializing = value;
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
    		ExpressionDenominator = null;
    		ExpressionNumerator = null;
            RatioRanges.Clear();
        }
        #endregion
        #region Association Fixup
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupExpressionDenominator(Expression previousValue)
    	{
            if (IsDeserializing)
            {
                return;
            }
            
            
    		
            
    		if (ExpressionDenominator != null)
            {
                ExpressionDenominatorId = ExpressionDenominator.Id;
            }
            else
            {
                ExpressionDenominatorId = Guid.Empty;
            }
            
    		
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ExpressionDenominator")
                    && (ChangeTracker.OriginalValues["ExpressionDenominator"] == ExpressionDenominator))
                {
                    ChangeTracker.OriginalValues.Remove("ExpressionDenominator");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ExpressionDenominator", previousValue);
                }
    			
    		
                if (ExpressionDenominator != null)
                {
                    if (!ExpressionDenominator.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ExpressionDenominator.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupExpressionNumerator(Expression previousValue)
    	{
            if (IsDeserializing)
            {
                return;
            }
            
            
    		
            
    		if (ExpressionNumerator != null)
            {
                ExpressionNumeratorId = ExpressionNumerator.Id;
            }
            else
            {
                ExpressionNumeratorId = Guid.Empty;
            }
            
    		
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ExpressionNumerator")
                    && (ChangeTracker.OriginalValues["ExpressionNumerator"] == ExpressionNumerator))
                {
                    ChangeTracker.OriginalValues.Remove("ExpressionNumerator");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ExpressionNumerator", previousValue);
                }
    			
    		
                if (ExpressionNumerator != null)
                {
                    if (!ExpressionNumerator.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ExpressionNumerator.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupRatioRanges(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (RatioRange item in e.NewItems)
                {
                    item.Ratio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("RatioRanges", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (RatioRange item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ratio, this))
                    {
                        item.Ratio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("RatioRanges", item);
                    }
                }
            }
        }
        #endregion
        #endregion
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery => "RatioSearch";
    }
}
