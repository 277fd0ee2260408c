namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;

    [DataContract(IsReference = true)]
    [KnownType(typeof(XRMSetup))]
    [MultiLanguage("Description")]
    public class RelationType: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        // Metadata
        private PocoMetadata metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        // Primitive properties
        private System.Guid _Id;
        private long _TimeStamp;
        private bool _IsActive;
        private bool _IsAvailableInCardex;
        private bool _IsSystem;
        private string _Number;
        private string _Description_0;
        private string _Description_1;
        private string _Description_2;
        private string _Description_3;
        private string _Description_4;
        private System.Guid _XRMSetupID;

        // Navigation Properties
        private XRMSetup _XRMSetup;

        // NonSerialized properties
        private Translatable _Description;

#region Constructor

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public RelationType()
        {
            _Id = System.Guid.NewGuid();
            var initializer = GetType().GetMethod("CUSTOM_INITIALIZER_METHOD", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

#endregion

#region Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(Order=99, EmitDefaultValue = false)]
        public PocoMetadata Metadata
        {
            get { return metadata; }
            set { metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsAvailableInCardex
        {
            get { return _IsAvailableInCardex; }
            set
            {
                if (_IsAvailableInCardex != value)
                {
                    _IsAvailableInCardex = value;
                    OnPropertyChanged("IsAvailableInCardex");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsSystem
        {
            get { return _IsSystem; }
            set
            {
                if (_IsSystem != value)
                {
                    _IsSystem = value;
                    OnPropertyChanged("IsSystem");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRelationTypeNumberLength__")]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        public string Number
        {
            get { return _Number; }
            set
            {
                if (_Number != value)
                {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRelationTypeDescriptionLength__")]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_0
        {
            get { return _Description_0; }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRelationTypeDescriptionLength__")]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        public string Description_1
        {
            get { return _Description_1; }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRelationTypeDescriptionLength__")]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        public string Description_2
        {
            get { return _Description_2; }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRelationTypeDescriptionLength__")]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        public string Description_3
        {
            get { return _Description_3; }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorRelationTypeDescriptionLength__")]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_4
        {
            get { return _Description_4; }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid XRMSetupID
        {
            get { return _XRMSetupID; }
            set
            {
                if (_XRMSetupID != value)
                {
                    ChangeTracker.RecordOriginalValue("XRMSetupID", _XRMSetupID);
                    if (!IsDeserializing)
                    {
                        if (XRMSetup != null)
                        {
                            if (XRMSetup.Id != value)
                            {
                                XRMSetup = null;
                            }
                        }
                    }
                    _XRMSetupID = value;
                    OnPropertyChanged("XRMSetupID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public XRMSetup XRMSetup
        {
            get { return _XRMSetup; }
            set
            {
                if (!ReferenceEquals(_XRMSetup, value))
                {
                    var previousValue = _XRMSetup;
                    _XRMSetup = value;
                    FixupXRMSetup(previousValue);
                    OnNavigationPropertyChanged("XRMSetup");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                return _Description ?? (_Description = new Translatable<RelationType>(this, "Description", new Func<RelationType, string>[] { m => m.Description_0, m => m.Description_1, m => m.Description_2, m => m.Description_3, m => m.Description_4 }));
            }
        }

#endregion

#region Change Tracking

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted))
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            XRMSetup = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupXRMSetup(XRMSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

             if (previousValue != null)
                {
                    if (previousValue.RelationTypes.Contains(this))
                    {
                        previousValue.RelationTypes.Remove(this);
                    }
                }
            
            if (XRMSetup != null)
            {
                if (!XRMSetup.RelationTypes.Contains(this))
                {
                    XRMSetup.RelationTypes.Add(this);
                }
                XRMSetupID = XRMSetup.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("XRMSetup")
                    && (ChangeTracker.OriginalValues["XRMSetup"] == XRMSetup))
                {
                    ChangeTracker.OriginalValues.Remove("XRMSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("XRMSetup", previousValue);
                }
                if (XRMSetup != null && !XRMSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    XRMSetup.StartTracking();
                }
            }
        }
#endregion

#region Methods
        /// <summary>
        /// Implementation of IPoco.Validate
        /// </summary>
        /// <returns></returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

#endregion

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "SELECT Id FROM [dbo].[RelationTypes] WHERE Contains ([Number], '@QUERY') OR Contains ([Description_0], '@QUERY') OR Contains ([Description_1], '@QUERY') OR Contains ([Description_2], '@QUERY') OR Contains ([Description_3], '@QUERY') OR Contains ([Description_4], '@QUERY')";
            }
        }
    }
}
