using System;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Runtime.Serialization;
using System.Collections.Generic;
 
namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Acomba Structure SpecificationItem detail
    /// </summary>
    [DataContract(IsReference = true)]
    [MultiLanguageAttribute("Description")]
    [KnownType(typeof(Specification))]
    public class SpecificationItem : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Fields

        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<String, object> extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private string _value;
        private string _code;
        private Guid _specificationId;
        private string _description_0;
        private string _description_1;
        private string _description_2;
        private string _description_3;
        private string _description_4;
        private Specification _specification;
        private Translatable _translatable;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        private bool _isSerializing;

        #endregion

        #region On Creation

        /// <summary>
        /// Constructor
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SpecificationItem()
        {
            _id = Guid.NewGuid();
            var createOptionalRelationshipsMethod = GetType().GetMethod("CreateOptionalRelationships", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (createOptionalRelationshipsMethod != null)
            {
                var temporaryValue = createOptionalRelationshipsMethod.Invoke(this, null);
            }
        }
        #endregion


        #region State

        /// <summary>
        /// Gets the State of the current <see cref="IObjectWithChangeTracker"/>
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        #endregion


        #region Extension Properties

        /// <summary>
        /// Gets the metadata related to the current poco.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order = 99)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        /// <summary>
        /// Gets the ExtendedColumns of the current <see cref="IObjectWithChangeTracker"/>
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<String, object> ExtendedColumns
        {
            get { if (extendedColumns == null)
                    extendedColumns = new Dictionary<String, object>();
                return extendedColumns; }
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _id; }
            set 
            {
                if (_id != value)
                {
                   if(ChangeTracker.ChangeTrackingEnabled) 
                   {
                      if(ChangeTracker.State != ObjectState.Added)
                      {
                         throw new InvalidOperationException("SpecificationItem Id Key Property is marked as Read Only and can't be changed once set");
                      }
                   }
                   _id = value;
                   OnPropertyChanged("Id");
                }
            }	    
        }

        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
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

        /// <summary>
        /// There are no comments for Value in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSpecificationItemValueLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorSpecificationItemValueLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// There are no comments for Code in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [RegexValidator(@"^[A-Z0-9]{1,3}$", MessageTemplateResourceName = "ErrorSpecificationItemCodeNotValid", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [NotNullValidator(MessageTemplateResourceName = "ErrorSpecificationItemCodeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 3, MessageTemplateResourceName = "ErrorSpecificationItemCodeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Code
        {
            get { return _code; }
            set
            {
                if (_code != value)
                {
                    _code = value;
                    OnPropertyChanged("Code");
                }
            }
        }

        /// <summary>
        /// There are no comments for SpecificationId in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid SpecificationId
        {
            get { return _specificationId; }
            set
            {
                if (_specificationId != value)
                {
                    ChangeTracker.RecordOriginalValue("SpecificationId", _specificationId);
                    if (!IsDeserializing)
                    {
                        if (Specification != null && Specification.Id != value)
                        {
                            Specification = null;
                        }
                    }
                    _specificationId = value;
                    OnPropertyChanged("SpecificationId");
                }
            }
        }

        /// <summary>
        /// There are no comments for Description_0 in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSpecificationItemDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage()]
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

        /// <summary>
        /// There are no comments for Description_1 in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSpecificationItemDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage()]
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

        /// <summary>
        /// There are no comments for Description_2 in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSpecificationItemDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage()]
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

        /// <summary>
        /// There are no comments for Description_3 in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSpecificationItemDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage()]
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

        /// <summary>
        /// There are no comments for Description_4 in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSpecificationItemDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage()]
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

        #endregion


        #region Navigation Properties

        /// <summary>
        /// There are no comments for Specification in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Specification Specification
        {
            get 
            { 
                return _specification;
            }
            set
            {

                if(!ReferenceEquals(_specification , value))
                {
                    var previousValue = _specification;
                    _specification = value;
                    FixupSpecification(previousValue);
                    OnNavigationPropertyChanged("Specification");
                }
            }
        }

        #endregion


        #region Translations

        /// <summary>
        /// Gets the translatable for the Description
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get { return _translatable ?? (_translatable = new Translatable<SpecificationItem>(this, "Description", p => p.Description_0, p => p.Description_1, p => p.Description_2, p => p.Description_3, p => p.Description_4)); }
        }

        #endregion


        #region ChangeTracking

        /// <summary>
        /// Changes the tracker for the current <see cref="IObjectWithChangeTracker"/>
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Handles the ObjectStateChanging event of the ChangeTracker control.
        /// </summary>
        /// <param name="objectWithState">The object with state.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object objectWithState, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion


        #region Property Changed


        #region INotifyPropertyChanged property changed handler

        /// <summary>
        /// Occurs when the value of a property is changing.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
               ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Occurs when a value of a navigation property is changing.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #endregion


        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        
        #region Serialization

        /// <summary>
        /// Deserializing flag for the current poco class
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        /// <summary>
        /// On deserializing method
        /// </summary>
        /// <param name="context"></param>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// On deserialized method
        /// </summary>
        /// <param name="context"></param>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Serializing flag for the current poco class
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        /// <summary>
        /// On serializing method
        /// </summary>
        /// <param name="context"></param>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        /// <summary>
        /// On serialized method
        /// </summary>
        /// <param name="context"></param>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion


        #region Association Fixup

        /// <summary>
        /// Overridable method called when all navigation properties need to be cleared from the current poco
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Specification = null;
        }

        /// <summary>
        /// Fixup for Specification navigation property.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupSpecification(Specification previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.SpecificationItems.Contains(this))
            {
                previousValue.SpecificationItems.Remove(this);
            }

            if (Specification != null)
            {
                if (!Specification.SpecificationItems.Contains(this))
                {	
                    Specification.SpecificationItems.Add(this);
                }

                SpecificationId = Specification.Id; 
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Specification") && (ChangeTracker.OriginalValues["Specification"] == Specification))
                {
                    ChangeTracker.OriginalValues.Remove("Specification");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Specification", previousValue);
                }
				if (Specification != null && !Specification.ChangeTracker.ChangeTrackingEnabled)
				{
					Specification.StartTracking();
				}
            }
        }
        #endregion

        #region Domain Validation

        /// <summary>
        /// Implementation of Validate
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
			return this.Validate<SpecificationItem>(null, this.GetAllRulesets());
        }
		#endregion

        #region ISearchable
        /// <summary>
        /// ISearchable, Query used to search for the current poco.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return "select Id, ((convert(nvarchar(255),Value) + CHAR(13) + ISNULL(convert(nvarchar(255),Description_0), '') + CHAR(13) + ISNULL(convert(nvarchar(255),Description_1), '') + CHAR(13) + ISNULL(convert(nvarchar(255),Description_2), '') + CHAR(13) + ISNULL(convert(nvarchar(255),Description_3), '') + CHAR(13) + ISNULL(convert(nvarchar(255),Description_4), '')) COLLATE DATABASE_DEFAULT) [Content] from [SpecificationItem]"; }
        }
        #endregion
    }
}
