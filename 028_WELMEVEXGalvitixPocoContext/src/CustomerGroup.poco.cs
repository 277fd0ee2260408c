#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;

    /// <summary>
    /// There are no comments for CustomerGroup in the schema.
    /// </summary>
    [DataContract(IsReference=true)]
    [MultiLanguage("Description")]
    public class CustomerGroup: IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> _extendedColumns;
        private Guid _id;
        /// <summary>
        /// PocoTimeStampColumn.
        /// </summary>
        private long _timeStamp;
        /// <summary>
        /// No comments for Number_ in schema.
        /// </summary>
        private string _number;
        /// <summary>
        /// No comments for Description_0 in schema.
        /// </summary>
        private string _description_0;
        /// <summary>
        /// No comments for Description_1 in schema.
        /// </summary>
        private string _description_1;
        /// <summary>
        /// No comments for Description_2 in schema.
        /// </summary>
        private string _description_2;
        /// <summary>
        /// No comments for Description_3 in schema.
        /// </summary>
        private string _description_3;
        /// <summary>
        /// No comments for Description_4 in schema.
        /// </summary>
        private string _description_4;
        private Translatable<CustomerGroup> _description;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerGroup" /> class.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public CustomerGroup()
        {
            _id = Guid.NewGuid();
            var registerKnownTypes = GetType().GetMethod("RegisterKnownTypes", BindingFlags.Instance | BindingFlags.Public);
            if (registerKnownTypes != null)
            {
                var __ = registerKnownTypes.Invoke(this, null);
            }
        }

        /// <summary>
        /// Gets the <see cref="ObjectState"/>.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        /// <summary>
        /// Gets or sets the metadata for this poco.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        /// <summary>
        /// Gets or sets the extended columns.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                }
                return _extendedColumns;
            }
        }

        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being change tracked or is new and not yet persisted.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// PocoTimeStampColumn.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return _timeStamp;
            }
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
        /// No comments for Number_ in schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCustomerGroupNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCustomerGroupNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Number
        {
            get
            {
                return _number;
            }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        /// <summary>
        /// No comments for Description_0 in schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerGroupDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Description_0
        {
            get
            {
                return _description_0;
            }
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
        /// No comments for Description_1 in schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerGroupDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Description_1
        {
            get
            {
                return _description_1;
            }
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
        /// No comments for Description_2 in schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerGroupDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Description_2
        {
            get
            {
                return _description_2;
            }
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
        /// No comments for Description_3 in schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerGroupDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Description_3
        {
            get
            {
                return _description_3;
            }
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
        /// No comments for Description_4 in schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerGroupDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Description_4
        {
            get
            {
                return _description_4;
            }
            set
            {
                if (_description_4 != value)
                {
                    _description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }

        /// <summary>
        /// No comments for Description_ in schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get
            {
                return _description ?? (_description = new Translatable<CustomerGroup>(this, "Description", p =>
                p.Description_0,
                p =>
                p.Description_1,
                p =>
                p.Description_2,
                p =>
                p.Description_3,
                p =>
                p.Description_4));
            }
        }

        /// <summary>
        /// Called by property setters when a change is made in order to update the
        /// ObjectChangeTracker to reflect the change.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
            {
                if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
                {
                    ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
                }
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by navigation property setter, fires navigation event.  No change to State.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(_propertyChanged, value);
            }
            remove
            {
                _propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(_propertyChanged, value);
            }
        }

        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Gets or sets ObjectChangeTracker.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [NonSerialized]
        private bool _isDeserializing;

        /// <summary>
        /// True when this class is being deserialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }

        /// <summary>
        /// This method is called before the object is deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// This method is called after the object is deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        [NonSerialized]
        private bool _isSerializing;

        /// <summary>
        /// True when this class is being serialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get
            {
                return _isSerializing;
            }
            private set
            {
                _isSerializing = value;
            }
        }

        /// <summary>
        /// This method is called before the object is serialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        /// <summary>
        /// This method is called after the object is serialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        /// <summary>
        /// Called when navigation properties are cleared.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
        }

        /// <summary>
        /// Validates this instance against all of its rulesets.
        /// </summary>
        /// <returns>validation results</returns>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate<CustomerGroup>(null, this.GetAllRulesets());
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "Select Number+' '+Name1+' '+Name2+' '+Name3+' '+Name4+' '+Name5 as SearchResult from CustomerGroup";
            }
        }
    }
}
#pragma warning restore 1591
