/*
 * Holds one enterprise's mail server settings: server address and optional port, authentication
 * choice, credentials and domain, SSL flag, sender address and mode.
 */
using System;

namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class EnterpriseMailConfig
    {
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public System.Guid EnterpriseId { get; set; }
        public string ServerAddress { get; set; }
        /// <summary>
        /// Nullable, so an unset port is stored as null rather than zero.
        /// </summary>
        public Nullable<int> ServerPort { get; set; }
        public bool UseWindowsAuthentication { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public bool UseSSLEncryption { get; set; }
        /// <summary>
        /// PasswordKey and PasswordIV are kept as strings beside Password.
        /// </summary>
        public string PasswordKey { get; set; }
        public string PasswordIV { get; set; }
        public string EmailAddress { get; set; }
        public string Mode { get; set; }
    
        public virtual Enterprise Enterprise { get; set; }
    }
}
