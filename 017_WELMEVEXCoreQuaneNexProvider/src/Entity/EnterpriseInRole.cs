/*
 * Links a role, by RoleId, to an enterprise; EnterpriseId is nullable, so a row may name no
 * enterprise.
 */
using System;

namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class EnterpriseInRole
    {
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public System.Guid RoleId { get; set; }
        public Nullable<System.Guid> EnterpriseId { get; set; }
    
        public virtual Enterprise Enterprise { get; set; }
    }
}
