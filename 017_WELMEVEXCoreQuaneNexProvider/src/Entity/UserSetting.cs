/*
 * Stores one Setting string for a user under a ClassUI string, optionally tied to an enterprise.
 */
using System;


namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class UserSetting
    {   
        public UserSetting() { }
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public string ClassUI { get; set; }
        public string Setting { get; set; }
        /// <summary>
        /// Not nullable, so every setting carries a user id, unlike the enterprise link below.
        /// </summary>
        public System.Guid UserId { get; set; }
        public Nullable<System.Guid> EnterpriseId { get; set; } //this field can be null
    }
}
