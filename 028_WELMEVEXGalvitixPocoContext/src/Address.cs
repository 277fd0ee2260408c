using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Galvitix.PocoContext.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(EnumLookup))]
    [KnownType(typeof(Region))]
	[DataContract(IsReference = true)]
    [KnownType(typeof(Country))]
    [KnownType(typeof(Contact))]
    public class Address : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Address()
        {
            _Id = Guid.NewGuid();
            System.Reflection.MethodInfo method = GetType().GetMethod(@"OnCreated", 
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null)
            {
                object result = method.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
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
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                }
                return _extendedColumns;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
	        get
	        {
		        return _Id;
	        }
	        set
	        {
		        if (_Id != value)
		        {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property Id is part of the object's key and cannot be changed. If the change is intended, the object (and all related objects in the graph) should be detached from the context and then attached after the desired changes to the objects have been made.");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
	        }
        }
        private Guid _Id;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                    ChangeTracker.RecordOriginalValue(@"TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
	        }
        }
        private Int64 _TimeStamp;

		[GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid ContactId
        {
	        get
	        {
		        return _ContactId;
	        }
	        set
	        {
		        if (_ContactId != value)
		        {
                    ChangeTracker.RecordOriginalValue(@"ContactId", _ContactId);
                    if (!IsDeserializing)
                    {
                        if (Contact != null)
                        {
                            if (Contact.Id != value)
                            {
                                Contact = null;
                            }
                        }
                    }
                    _ContactId = value;
                    OnPropertyChanged("ContactId");
                }
	        }
        }
        private Guid _ContactId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<Guid> CountryId
        {
	        get
	        {
		        return _CountryId;
	        }
	        set
	        {
		        if (_CountryId != value)
		        {
                    ChangeTracker.RecordOriginalValue(@"CountryId", _CountryId);
                    if (!IsDeserializing)
                    {
                        if (Country != null)
                        {
                            if (Country.Id != value)
                            {
                                Country = null;
                            }
                        }
                    }
                    _CountryId = value;
                    OnPropertyChanged("CountryId");
                }
	        }
        }
        private Nullable<Guid> _CountryId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<Guid> RegionId
        {
	        get
	        {
		        return _RegionId;
	        }
	        set
	        {
		        if (_RegionId != value)
		        {
                    ChangeTracker.RecordOriginalValue(@"RegionId", _RegionId);
                    if (!IsDeserializing)
                    {
                        if (Region != null)
                        {
                            if (Region.Id != value)
                            {
                                Region = null;
                            }
                        }
                    }
                    _RegionId = value;
                    OnPropertyChanged("RegionId");
                }
	        }
        }
        private Nullable<Guid> _RegionId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Int32 Sequence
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
        private Int32 _Sequence;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = @"ErrorAddressStreetAddressLength_", MessageTemplateResourceType = typeof(Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String StreetAddress
        {
	        get
	        {
		        return _StreetAddress;
	        }
	        set
	        {
		        if (_StreetAddress != value)
		        {
                    _StreetAddress = value;
                    OnPropertyChanged("StreetAddress");
                }
	        }
        }
        private String _StreetAddress;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = @"ErrorAddressTypeIdLength_", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = @"ErrorAddressTypeIdLength_", MessageTemplateResourceType = typeof(Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String TypeId
        {
	        get
	        {
		        return _TypeId;
	        }
	        set
	        {
		        if (_TypeId != value)
		        {
                    ChangeTracker.RecordOriginalValue(@"TypeId", _TypeId);
                    if (!IsDeserializing)
                    {
                        if (Type != null)
                        {
                            if (Type.EnumId != value)
                            {
                                Type = null;
                            }
                        }
                    }
                    _TypeId = value;
                    OnPropertyChanged("TypeId");
                }
	        }
        }
        private String _TypeId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = @"ErrorAddressCityLength_", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String City
        {
	        get
	        {
		        return _City;
	        }
	        set
	        {
		        if (_City != value)
		        {
                    _City = value;
                    OnPropertyChanged("City");
                }
	        }
        }
        private String _City;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[ZipCodeValidator(
            PropertyToCompare =@"Country",
            Negated = false, 
            Tag = @"", 
            MessageTemplateResourceName = @"ErrorAddressZipCodeInvalid", 
            MessageTemplateResourceType = typeof(Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String ZipCode
        {
	        get
	        {
		        return _ZipCode;
	        }
	        set
	        {
		        if (_ZipCode != value)
		        {
                    _ZipCode = value;
                    OnPropertyChanged("ZipCode");
                }
	        }
        }
        private String _ZipCode;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Contact Contact
        {
            get
            {
                return _Contact;
            }
            set
            {
                if (!ReferenceEquals(_Contact, value))
                {
                    var previousValue = _Contact;
                    _Contact = value;
                    FixupContact(previousValue);
                    OnNavigationPropertyChanged("Contact");
                }
            }
        }
        private Contact _Contact;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Country Country
        {
            get
            {
                return _Country;
            }
            set
            {
                if (!ReferenceEquals(_Country, value))
                {
                    var previousValue = _Country;
                    _Country = value;
                    FixupCountry(previousValue);
                    OnNavigationPropertyChanged("Country");
                }
            }
        }
        private Country _Country;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public EnumLookup Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (!ReferenceEquals(_Type, value))
                {
                    var previousValue = _Type;
                    _Type = value;
                    FixupType(previousValue);
                    OnNavigationPropertyChanged("Type");
                }
            }
        }
        private EnumLookup _Type;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Region Region
        {
            get
            {
                return _Region;
            }
            set
            {
                if (!ReferenceEquals(_Region, value))
                {
                    var previousValue = _Region;
                    _Region = value;
                    FixupRegion(previousValue);
                    OnNavigationPropertyChanged("Region");
                }
            }
        }
        private Region _Region;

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
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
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
            get; 
            private set; 
        }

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
        protected bool IsSerializing 
        { 
            get; 
            private set; 
        }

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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Contact = null;
            Country = null;
            Type = null;
            Region = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupContact(Contact previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Addresses.Contains(this))
            {
                bool removeresult = previousValue.Addresses.Remove(this);
            }

            if (Contact != null)
            {
                if (!Contact.Addresses.Contains(this))
                {
                    Contact.Addresses.Add(this);
                }
                ContactId = Contact.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(@"Contact") && ChangeTracker.OriginalValues[@"Contact"] == Contact)
                {
                    bool removeresult = ChangeTracker.OriginalValues.Remove(@"Contact");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(@"Contact", previousValue);
                }
                if (Contact != null && !Contact.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contact.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCountry(Country previousValue, Boolean skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Country != null)
            {
                CountryId = Country.Id;
            }
            else if(!skipKeys)
            {
                CountryId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(@"Country") && ChangeTracker.OriginalValues[@"Country"] == Country)
                {
                    bool removeresult = ChangeTracker.OriginalValues.Remove(@"Country");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(@"Country", previousValue);
                }
                if (Country != null && !Country.ChangeTracker.ChangeTrackingEnabled)
                {
                    Country.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupType(EnumLookup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Type != null)
            {
                TypeId = Type.EnumId;
            }
            else
            {
                TypeId = string.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(@"Type") && ChangeTracker.OriginalValues[@"Type"] == Type)
                {
                    bool removeresult = ChangeTracker.OriginalValues.Remove(@"Type");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(@"Type", previousValue);
                }
                if (Type != null && !Type.ChangeTracker.ChangeTrackingEnabled)
                {
                    Type.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupRegion(Region previousValue, Boolean skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Region != null)
            {
                RegionId = Region.Id;
            }
            else if(!skipKeys)
            {
                RegionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(@"Region") && ChangeTracker.OriginalValues[@"Region"] == Region)
                {
                    bool removeresult = ChangeTracker.OriginalValues.Remove(@"Region");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(@"Region", previousValue);
                }
                if (Region != null && !Region.ChangeTracker.ChangeTrackingEnabled)
                {
                    Region.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String SearchQuery
        {
            get
            {
                return "IFNULL({0}) || ({0})";
            }
        }
    }
}
