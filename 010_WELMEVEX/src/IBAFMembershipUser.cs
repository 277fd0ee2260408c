namespace WELMEVEX
{
    using WELMEVEX.Core.Poco;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// This interface defines the expected properties for an IBAFMembershipUser in order to be managed.
    /// </summary>
    public interface IBAFMembershipUser : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets/Sets the Comment field
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Comment")]
        string Comment { get; set; }
        /// <summary>
        /// Gets the CreationDate
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "CreationDate")]
        DateTime CreationDate { get; }
        /// <summary>
        /// Gets/Sets the Email
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Email")]
        string Email { get; set; }
        /// <summary>
        /// Gets/Sets IsApproved
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IsApproved")]
        bool IsApproved { get; set; }
        /// <summary>
        /// Gets IsLockedOut
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IsLockedOut")]
        bool IsLockedOut { get; }
        /// <summary>
        /// Gets IsOnline
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IsOnline")]
        bool IsOnline{ get; }
        /// <summary>
        /// Gets/Sets the LastActivityDate
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "LastActivityDate")]
        DateTime LastActivityDate { get; set; }
        /// <summary>
        /// Gets the LastLockoutDate
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "LastLockoutDate")]
        DateTime LastLockoutDate { get; }
        /// <summary>
        /// Gets/Sets the LastLoginDate
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "LastLoginDate")]
        DateTime LastLoginDate { get; set; }
        /// <summary>
        /// Gets LastPasswordChangedDate
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "LastPasswordChangedDate")]
        DateTime LastPasswordChangedDate { get; }
        /// <summary>
        /// Gets PasswordQuestion
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "PasswordQuestion")]
        string PasswordQuestion { get; }
        /// <summary>
        /// Gets ProviderName
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "ProviderName")]
        string ProviderName { get; }
        /// <summary>
        /// Gets ProviderUserKey
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "ProviderUserKey")]
        object ProviderUserKey { get; }
        /// <summary>
        /// Gets UserName
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UserName")]
        string UserName { get; }
        /// <summary>
        /// Gets/Sets UserLanguage
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Language")]
        string Language { get; set; }
        /// <summary>
        /// Gets/Sets DataLanguage
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "DataLanguage")]
        string DataLanguage { get; set; }
        /// <summary>
        /// Gets/Sets FirstName
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "FirstName")]
        string FirstName { get; set; }
        /// <summary>
        /// Gets/Sets LastName
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "LastName")]
        string LastName { get; set; }
        /// <summary>
        /// Gets/Sets State
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "State")]
        ObjectState State { get; set; }
        /// <summary>
        /// Gets/Sets LastEnterprise
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "LastEnterprise")]
        string LastEnterprise { get; set; }
        /// <summary>
        /// Gets/Sets UserPIN
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UserPIN")]
        string UserPIN { get; set; }
        /// <summary>
        /// Gets/Sets IsWorkStation
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IsWorkstation")]
        bool IsWorkstation { get; set; }
    }
}
