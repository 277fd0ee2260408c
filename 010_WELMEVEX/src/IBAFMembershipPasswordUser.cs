namespace WELMEVEX
{
    using WELMEVEX.Core.Poco;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// This interface defines the expected properties for an IBAFMembershipUser in order to be managed.
    /// </summary>
    public interface IBAFMembershipPasswordUser : IBAFMembershipUser, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the Password
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Password")]
        string Password { get; }
        /// <summary>
        /// Gets the PasswordSalt
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "PasswordSalt")]
        string PasswordSalt { get; }
        /// <summary>
        /// Gets the Roles
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Roles")]
        string[] Roles { get; }
    }
}
