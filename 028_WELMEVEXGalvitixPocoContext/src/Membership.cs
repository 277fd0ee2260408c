using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using RgxValidator = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RegexValidatorAttribute;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.Galvitix.PocoContext
{
    #region Membership
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [KnownType(typeof(MembershipCondition))]
    [UpdateType(typeof(MembershipCondition))]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Member))]
    [UpdateType(typeof(Member))]
    [MultiLanguage("Description")]
    public class Membership : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Membership()
        {
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        #region Primitive Properties
    
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        private PocoMetadata _metadata = null;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if(extendedColumns == null)
                    extendedColumns = new Dictionary<string, object>();
                return extendedColumns;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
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
                            throw new InvalidOperationException("The ID cannot be changed during tracking");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id = Guid.NewGuid();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        private bool _isActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorMembershipNumberLength__", MessageTemplateResourceType= typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorMembershipNumberLength__", MessageTemplateResourceType= typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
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
    
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorMembershipDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorMembershipDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorMembershipDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorMembershipDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorMembershipDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorMembershipTypeLength_", MessageTemplateResourceType= typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorMembershipTypeLength_", MessageTemplateResourceType= typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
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
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Member), Ruleset = "Graph")] 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        public TrackableCollection<Member> Members
        {
            get
            {
                if (_members == null)
                {
                    _members = new TrackableCollection<Member>();
                    _members.CollectionChanged += FixupMembers;
                }
                return _members;
            }
            set
            {
                if (!ReferenceEquals(_members, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set navigation property collection when ChangeTrackingEnabled is true");
                    }
                    if (_members != null)
                    {
                        _members.CollectionChanged -= FixupMembers;
                    }
                    _members = value;
                    if (_members != null)
                    {
                        _members.CollectionChanged += FixupMembers;
                    }
                    OnNavigationPropertyChanged("Members");
                }
            }
        }
        private TrackableCollection<Member> _members;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(MembershipCondition), Ruleset = "Graph")] 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        public TrackableCollection<MembershipCondition> MembershipConditions
        {
            get
            {
                if (_membershipConditions == null)
                {
                    _membershipConditions = new TrackableCollection<MembershipCondition>();
                    _membershipConditions.CollectionChanged += FixupMembershipConditions;
                }
                return _membershipConditions;
            }
            set
            {
                if (!ReferenceEquals(_membershipConditions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set navigation property collection when ChangeTrackingEnabled is true");
                    }
                    if (_membershipConditions != null)
                    {
                        _membershipConditions.CollectionChanged -= FixupMembershipConditions;
                    }
                    _membershipConditions = value;
                    if (_membershipConditions != null)
                    {
                        _membershipConditions.CollectionChanged += FixupMembershipConditions;
                    }
                    OnNavigationPropertyChanged("MembershipConditions");
                }
            }
        }
        private TrackableCollection<MembershipCondition> _membershipConditions;

        private Translatable _description;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        public ITranslatable Description
        {
            get
            {
                if (_description == null)
                {
                    _description = new Translatable<Membership>(this, "Description", 
                        new Func<Membership, string>[]{
                            o => o.Description_0,
                            o => o.Description_1,
                            o => o.Description_2,
                            o => o.Description_3,
                            o => o.Description_4
                        });
                }
                return _description;
            }
        }
        #endregion
        #region Change Tracking

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added &&
                ChangeTracker.State!=ObjectState.Deleted)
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
        private event PropertyChangedEventHandler _propertyChanged;
    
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
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        protected bool IsDeserializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [ExcludeFromCodeCoverage] 
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        [ExcludeFromCodeCoverage] 
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        protected bool IsSerializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        [ExcludeFromCodeCoverage] 
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [ExcludeFromCodeCoverage] 
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        protected virtual void ClearNavigationProperties()
        {
            Members.Clear();
            MembershipConditions.Clear();
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        private void FixupMembers(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Member item in e.NewItems)
                {
                    item.Membership = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Members", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Member item in e.OldItems)
                {
                    if (ReferenceEquals(item.Membership, this))
                    {
                        item.Membership = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Members", item);
                    }
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        private void FixupMembershipConditions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (MembershipCondition item in e.NewItems)
                {
                    item.Membership = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("MembershipConditions", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MembershipCondition item in e.OldItems)
                {
                    if (ReferenceEquals(item.Membership, this))
                    {
                        item.Membership = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("MembershipConditions", item);
                    }
                }
            }
        }
    
        #endregion
        #region Methods
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage] 
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return @"SELECT ? FROM Membership WHERE CONTAINS(Number,%str) OR CONTAINS(Description,%str)";
            }
        }

        public SysEnumPair DisplayType
        {
            get
            {
                return MembershipType.Items.FirstOrDefault(m => m.WorkingValue == Type);
            }
        }
        #endregion
    }
    #endregion  
}
