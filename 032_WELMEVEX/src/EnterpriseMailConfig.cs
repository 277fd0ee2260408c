using System;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    /// <summary>
    /// Implementation of EnterpriseMailConfig. 
    /// </summary>	
    [DataContract(IsReference = true)]
    [KnownType(typeof(EmailMode))]
    public class EnterpriseMailConfig
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EnterpriseMailConfig() { }


        #region Public properties
        /// <summary>
        /// Id of this enterprise mail config instance
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Id")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// Timestamp of enterprise mail config instance
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Timestamp")]
        public long TimeStamp { get; set; }

        /// <summary>
        /// Enterprise ID
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "EnterpriseId")]
        public System.Guid EnterpriseId { get; set; }

        /// <summary>
        /// Server Address
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "ServerAddress")]
        public string ServerAddress { get; set; }

        /// <summary>
        /// Server Port
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "ServerPort")]
        public int ServerPort { get; set; }

        /// <summary>
        /// Use Windows Authentication
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UseWindowsAuthentication")]
        public bool UseWindowsAuthentication { get; set; }

        /// <summary>
        /// User Name
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Password")]
        public string Password { get; set; }

        /// <summary>
        /// Domain Name
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Domain")]
        public string Domain { get; set; }

        /// <summary>
        /// Use SSL Encryption
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UseSSLEncryption")]
        public bool UseSSLEncryption { get; set; }

        /// <summary>
        /// Password Encryption Key
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "PasswordKey")]
        public string PasswordKey { get; set; }

        /// <summary>
        /// Password Initialization Vector
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "PasswordIV")]
        public string PasswordIV { get; set; }

        /// <summary>
        /// Email Address
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "EmailAdress")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Email Mode
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Mode")]
        public EmailMode Mode { get; set; }

        #endregion

        #region Private methods
        #endregion
    }
}
