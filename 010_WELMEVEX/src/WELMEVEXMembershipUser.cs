/*
 * Extends the MembershipUser class with profile fields, a stored password and salt, a role list
 * and a State used for change tracking. Each notifying setter calls OnPropertyChanged, which
 * raises PropertyChanged and marks the user Modified unless the user is New or Deleted or is being
 * deserialized. The OnDeserializing and OnDeserialized callbacks bracket data-contract
 * deserialization with IsDeserializing, so filling members from a stream leaves State as it was
 * received. Equality and hashing use only UserName. The string properties carry Enterprise Library
 * validation attributes, which MembershipInfo reads through reflection for its per-column errors.
 */
using System;

namespace WELMEVEX
{
    /// <summary>
    /// Data storage class
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class WELMEVEXMembershipUser : System.Web.Security.MembershipUser, IBAFMembershipPasswordUser, IBAFMembershipUser, System.ComponentModel.INotifyPropertyChanged
    {
        #region property container

        private string _language;
        private string _datalanguage;
        private string _firstName;
        private string _lastName;
        private string _lastEnterprise;
        private string _userPIN;
        private bool _isWorkstation;

        #endregion

        #region string data

        /// <summary>
        /// Caps the comment at 255 characters; the message text comes from the named entry in the
        /// resources class.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(255, MessageTemplateResourceName = "MembershipUserCommentErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public override string Comment
        {
            get { return base.Comment; }
            set { base.Comment = value; OnPropertyChanged("Comment"); }
        }

        [Core.Validation.Validators.EmailAddressValidator]
        [System.Runtime.Serialization.DataMember]
        public override string Email
        {
            get { return base.Email; }
            set { base.Email = value; OnPropertyChanged("Email"); }
        }

        /// <summary>
        /// Declares a separate UserName with a setter, hiding the get-only base property; callers
        /// that hold a MembershipUser reference still use the base getter, which returns the same
        /// value because the setter writes the base's private field.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(255, MessageTemplateResourceName = "MembershipUserUserNameErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public string UserName
        {
            get { return base.UserName; }
            set
            {
                // Writing _UserName directly is what lets base.UserName, Equals and GetHashCode
                // see the new name.
                typeof(System.Web.Security.MembershipUser).GetField("_UserName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this, value);
                OnPropertyChanged("UserName");
            }
        }

        [System.Runtime.Serialization.DataMember]
        public override DateTime LastActivityDate
        {
            get { return base.LastActivityDate; }
            set { base.LastActivityDate = value; OnPropertyChanged("LastActivityDate"); }
        }

        /// <summary>
        /// Language and DataLanguage are limited to 10 characters and share one message resource,
        /// so a 12-character code fails on either property with the same text.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(10, MessageTemplateResourceName = "MembershipUserLanguageErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public string Language
        {
            get { return _language; }
            set { _language = value; OnPropertyChanged("Language"); }
        }

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(10, MessageTemplateResourceName = "MembershipUserLanguageErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public string DataLanguage
        {
            get { return _datalanguage; }
            set { _datalanguage = value; OnPropertyChanged("DataLanguage"); }
        }

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(255, MessageTemplateResourceName = "MembershipUserFirstNameErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; OnPropertyChanged("FirstName"); }
        }

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(255, MessageTemplateResourceName = "MembershipUserLastNameErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; OnPropertyChanged("LastName"); }
        }

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(255, MessageTemplateResourceName = "MembershipUserLastEnterpriseErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public string LastEnterprise
        {
            get { return _lastEnterprise; }
            set { _lastEnterprise = value; OnPropertyChanged("LastEnterprise"); }
        }

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(255, MessageTemplateResourceName = "MembershipUserUserPINErrorMessage", MessageTemplateResourceType = typeof(Core.Poco.Properties.Resources))]
        [System.Runtime.Serialization.DataMember]
        public string UserPIN
        {
            get { return _userPIN; }
            set { _userPIN = value; OnPropertyChanged("UserPIN"); }
        }

        #endregion

        [System.Runtime.Serialization.DataMember]
        public bool IsWorkstation
        {
            get { return _isWorkstation; }
            set
            {
                _isWorkstation = value;
                OnPropertyChanged("IsWorkstation");
            }
        }

        /// <summary>
        /// Plain auto-property: assigning it raises no PropertyChanged, and OnPropertyChanged
        /// overwrites it when other properties change.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public WELMEVEX.Core.Poco.ObjectState State { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // While deserializing, the state is left untouched; otherwise New and Deleted are kept
            // and every other state becomes Modified. This happens whether or not any handler is
            // subscribed.
            if (!IsDeserializing && this.State != Core.Poco.ObjectState.New && this.State != Core.Poco.ObjectState.Deleted)
                State = Core.Poco.ObjectState.Modified;

            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public override bool Equals(object obj)
        {
            // Any MembershipUser, not only this subclass, can compare equal; the comparison is
            // ordinal and case-sensitive, so "Bob" and "bob" differ.
            var toCompare = obj as System.Web.Security.MembershipUser;
            if (toCompare == null)
                return false;
            return this.UserName.Equals(toCompare.UserName);
        }

        /// <summary>
        /// Hashes the same UserName string that Equals compares, so users that compare equal get
        /// equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return UserName.GetHashCode();
        }

        /// <summary>
        /// When set during deserialization, otherwise property changes are intentional
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Data-contract deserialization calls this before it fills members, so the setters it runs
        /// do not mark the user Modified.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Clears the flag once all members are set, so later edits are tracked again.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
        }

        #region IBAFMembershipPasswordUser implements

        /// <summary>
        /// Password, PasswordSalt and Roles are auto-properties without notification, so changing
        /// them leaves State unchanged and raises no PropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Password
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string PasswordSalt
        {
            get ;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string[] Roles { get; set; }
        #endregion
    }
}
