/*
 * Wraps a membership user, an editable role collection and a password so that a form can bind to
 * them and validate them. The UserName, Email and IsLockedOut properties write the user's private
 * MembershipUser fields by reflection, so the user object must derive from
 * System.Web.Security.MembershipUser. Each setter here, and each change to the assigned Roles
 * collection, goes through OnPropertyChanged, which can mark the wrapped user Modified. Validation
 * runs per column through the IDataErrorInfo indexer, while Error combines the user-name and email
 * results and ValidatePassword checks the password separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using System.ComponentModel;
using WELMEVEX.Security;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using WELMEVEX.Core.Common;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Reflection;

namespace WELMEVEX
{
    [DataContract]
    [KnownType(typeof(IEnumerable<WELMEVEX.Security.UserRole>))]
    [KnownType(typeof(WELMEVEX.Security.UserRoleInfo))]
    [KnownType(typeof(WELMEVEXMembershipUser))]
    [Serializable]
    public class MembershipInfo : IDataErrorInfo, INotifyPropertyChanged
    {
        #region memory backing store for properties

        /// <summary>
        /// Must be set before the UserName, Email or IsLockedOut wrappers are read or written,
        /// since they dereference it directly.
        /// </summary>
        private IBAFMembershipUser _user;
        private ObservableCollection<RoleItem> _roles;
        private string _password;

        #endregion

        [DataMember(EmitDefaultValue = false, Name = "User")]
        [ObjectValidator()]
        public IBAFMembershipUser User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                this.OnPropertyChanged("User");
            }
        }

        [DataMember(EmitDefaultValue = false, Name = "Roles")]
        public ObservableCollection<RoleItem> Roles
        {
            get
            {
                return _roles;
            }
            set
            {
                // The handler is detached from the outgoing collection first, so edits to a
                // collection that is no longer assigned stop raising Roles notifications and stop
                // marking the user Modified.
                if (_roles != null)
                {
                    _roles.CollectionChanged -= _roles_CollectionChanged;
                }

                _roles = value;
                if (_roles != null)
                {
                    _roles.CollectionChanged += _roles_CollectionChanged;
                }
                this.OnPropertyChanged("Roles");
            }
        }

        /// <summary>
        /// Adding, removing or replacing an item in the assigned collection is reported as a change
        /// of the whole Roles property, which also updates the user's State through
        /// OnPropertyChanged.
        /// </summary>
        void _roles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnPropertyChanged("Roles");
        }

        [DataMember(EmitDefaultValue = false, Name = "Password")]
        public string Password
        {
            get { return _password; }
            set { _password = value; OnPropertyChanged("Password"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public string UserName
        {
            get
            {
                return User.UserName;
            }
            set
            {
                // The base UserName property has no setter, so the value goes into the base
                // class's private field; SetValue needs User to be a MembershipUser instance.
                typeof(System.Web.Security.MembershipUser).GetField("_UserName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(User, value);
                OnPropertyChanged("UserName");
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public string Email
        {
            get
            {
                return User.Email;
            }
            set
            {
                // Writing the field directly skips WELMEVEXMembershipUser's setter, so the user
                // raises no change event of its own; the state is updated in this class's
                // OnPropertyChanged instead.
                typeof(System.Web.Security.MembershipUser).GetField("_Email", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(User, value);
                OnPropertyChanged("Email");
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsLockedOut
        {
            get
            {
                // Lock-out is mapped onto the inverse of IsApproved: an approved user reads false
                // here, and setting true below stores _IsApproved = false.
                return !User.IsApproved;
            }
            set
            {
                typeof(System.Web.Security.MembershipUser).GetField("_IsApproved", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(User, !value);

                OnPropertyChanged("IsLockedOut");
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // State changes only while at least one handler is subscribed, because this block
                // sits inside the PropertyChanged null check; New and Deleted users keep their
                // state and any other state becomes Modified.
                if (User != null)
                    if (User.State != WELMEVEX.Core.Poco.ObjectState.New && User.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
                        User.State = Core.Poco.ObjectState.Modified;
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        #region IDataErrorInfo Members

        /// <summary>
        /// Set from outside this class; while it is true the UserName column reports the duplicate
        /// message, even for a New user.
        /// </summary>
        [IgnoreDataMember]
        public bool IsDuplicated { get; set; }

        public string Error
        {
            get
            {
                // The user-name message takes precedence when both columns fail, and password
                // problems never appear here.
                var result = this["UserName"];
                if (string.IsNullOrEmpty(result))
                {
                    result = this["Email"];
                }
                return result;
            }
        }

        public string this[string columnName]
        {
            get
            {
                if (columnName == "UserName")
                {
                    // A blank or too-short name is an error only once the user is no longer New:
                    // "ab" on a Modified user gives the user-name message, while on a New user it
                    // falls through to the duplicate check.
                    if (string.IsNullOrEmpty(UserName) || UserName.Length < 3)
                    {
                        if (User.State != ObjectState.New)
                            return global::WELMEVEX.Core.Poco.Properties.Resources.MembershipInfoUserNameErrorMessage;
                    }
                    if (IsDuplicated)
                        return global::WELMEVEX.Core.Poco.Properties.Resources.MembershipInfoDuplicateUserNameErrorMessage;
                }
                else if (columnName == "Email")
                {
                    // Only a non-empty address on a user that is not New is matched against the
                    // pattern; an empty address always passes.
                    if (User != null && !string.IsNullOrEmpty(Email) && !System.Text.RegularExpressions.Regex.IsMatch(Email, CoreConst.ValidationRegexEmail, RegexOptions.IgnoreCase) && User.State != ObjectState.New)
                        return global::WELMEVEX.Core.Poco.Properties.Resources.MembershipUserEmailErrorMessage;
                }
                else if (columnName != "IsLockedOut" && columnName != "Password")
                {
                    // validate with the validation attributes of the user's property
                    if (User.State != ObjectState.New)
                    {
                        // Other columns are checked against the validation attributes declared on
                        // WELMEVEXMembershipUser, for example the 255-character limit on
                        // FirstName; only the first message is returned.
                        var t = typeof(WELMEVEXMembershipUser);
                        // A column name that is not a property of WELMEVEXMembershipUser gives a
                        // null property here.
                        var property = typeof(WELMEVEXMembershipUser).GetProperty(columnName);
                        // The empty string selects the default rule set, and the reflection-based
                        // value access lets the validator read the property value from User.
                        var validator = PropertyValidationFactory.GetPropertyValidatorFromAttributes(t, property, "", new MemberAccessValidatorBuilderFactory(new Microsoft.Practices.EnterpriseLibrary.Validation.ReflectionMemberValueAccessBuilder()));
                        if (validator != null)
                        {
                            // Returns the first failure message, or null when the value passes
                            // every validator.
                            return validator.Validate(User).Select(f => f.Message).FirstOrDefault();
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null on success: null or "" gives the
        /// missing-password message, "abc" the length message, and "abcd" passes.
        /// </summary>
        public string ValidatePassword()
        {
            if (string.IsNullOrEmpty(Password))
            {
                return global::WELMEVEX.Core.Poco.Properties.Resources.MembershipInfoPasswordErrorMessage;
            }

            if (Password.Length < 4)
            {
                return global::WELMEVEX.Core.Poco.Properties.Resources.MembershipInfoPasswordLengthMessage;
            }

            return string.Empty;

        }
        #endregion
    }
}
