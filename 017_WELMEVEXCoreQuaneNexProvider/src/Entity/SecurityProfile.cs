/*
 * Data holder for a security profile that owns a set of SecurityRight records and may link to an
 * Enterprise, with IsUser next to a nullable UserId and a nullable RoleId.
 */
using System;
using System.Collections.Generic;


namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class SecurityProfile
    {
        public SecurityProfile()
        {
            // Starts with an empty HashSet so rights can be added at once without a null check;
            // duplicates compare by reference, since SecurityRight does not override Equals.
            this.SecurityRight = new HashSet<SecurityRight>();
        }
    
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public bool IsUser { get; set; }
        public Nullable<System.Guid> UserId { get; set; }
        public Nullable<System.Guid> RoleId { get; set; }
        public bool IsActive { get; set; }
        public Nullable<System.Guid> EnterpriseId { get; set; }
        public virtual ICollection<SecurityRight> SecurityRight { get; set; }
        public virtual Enterprise Enterprise { get; set; }
    }
}
