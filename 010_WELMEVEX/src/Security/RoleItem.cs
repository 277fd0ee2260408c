using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Security
{
    /// <summary>
    /// Rigths needed for a given action
    /// </summary>
    [DataContract(IsReference = true)]
    public class RoleItem : IDataErrorInfo, INotifyPropertyChanged
    {
        private string _name;
        private UserRoleType _type;
        private Guid _id;
        private Guid[] _idList;

        public RoleItem()
            : this(null, UserRoleType.Role)
        {
        }

        public RoleItem(string name, UserRoleType type)
        {
            Name = name;
            Type = type;
            // State is set after Name and Type so that a freshly built item starts Unchanged even
            // though those setters mark it Modified when a handler is attached.
            State = ObjectState.Unchanged;
        }


        [DataMember(EmitDefaultValue = false, Name = "Name")]
        [StringLengthValidator(2, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "UserRoleInfoNameErrorMessage")]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Role type : Role or Operation
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Type")]
        public UserRoleType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Role identifier.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Id")]
        public Guid Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Operations list.
        /// </summary>
        /// <value>The sub role list.</value>
        [DataMember(EmitDefaultValue = false, Name = "IdList")]
        public Guid[] IdList
        {
            get { return _idList; }
            set
            {
                _idList = value;
                OnPropertyChanged("IdList");
            }
        }

        /// <summary>
        /// Indicates that the current role is duplicated.
        /// </summary>
        [IgnoreDataMember]
        public bool IsDuplicated { get; set; }



        /// <summary>
        /// Gets a value indicating if the current role is equal to the current object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>true of the instances are equal.</returns>
        public override bool Equals(object obj)
        {
            // Equality uses Name only: two items with the same name but different Id or Type
            // compare equal.
            RoleItem r = obj as RoleItem;
            if (r == null)
                return false;
            return string.Equals(this.Name, r.Name);
        }


        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override int GetHashCode()
        {
            // Must stay consistent with Equals, which compares Name only; a null Name hashes to 0.
            return Name == null ? 0 : Name.GetHashCode();
        }

        public override string ToString()
        {
            // Role names are shown in brackets, so a role and an operation with the same
            // name can be told apart in lists.
            if (this.Type == UserRoleType.Role)
                return "[" + this.Name + "]";
            else
                return this.Name;
        }

        [DataMember(EmitDefaultValue = false, Name = "State")]
        public ObjectState State { get; set; }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Changes are only tracked while a handler is attached, and never while the serializer
            // fills fields, so deserialized items keep the State they were sent with.
            if (PropertyChanged != null && !this.IsDeserializing)
            {
                // Added and Deleted are kept as they are, so editing a new item still inserts it
                // and editing a deleted one still removes it.
                if (State != ObjectState.Added && State != ObjectState.Deleted)
                    State = ObjectState.Modified;
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Error
        {
            get { return this["Name"]; }
        }

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    if (!this.IsNameValid())
                    {
                        // An invalid name is not reported while the item is still Added, so a new
                        // empty row shows no error until it is saved or changed.
                        if (State != ObjectState.Added)
                            return Resources.UserRoleNameErrorMessage;
                    }

                    // The duplicate check is independent of length and applies in every state;
                    // IsDuplicated is set from outside and is not serialized.
                    if (this.IsDuplicated)
                    {
                        return Resources.UserRoleInfoDuplicateNameErrorMessage;
                    }
                }
                return null;
            }
        }

        private bool IsNameValid()
        {
            if (string.IsNullOrEmpty(this.Name))
                return false;
            // Only the lower bound is checked here; the 255 upper limit is enforced by the
            // StringLengthValidator attribute alone.
            if (Name.Length < 2)
                return false;
            return true;
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Serialization callbacks bracket deserialization so that OnPropertyChanged does not
        /// change State while the fields are being filled.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
        }
    }
}
