/*
 * Holds one application row: its name, lowered name, id and description, plus collections of
 * related membership, user, path and role records. The constructor starts each collection as an
 * empty HashSet, so code can add related records to a new instance without null checks.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class aspnet_Applications
    {
        
        public string ApplicationName { get; set; }
        public string LoweredApplicationName { get; set; }
        public Guid ApplicationId { get; set; }
        public string Description { get; set; }

        public aspnet_Applications()
        {
            this.aspnet_Membership = new HashSet<aspnet_Membership>();
            this.aspnet_Users = new HashSet<aspnet_Users>();
            this.aspnet_Paths = new HashSet<aspnet_Paths>();
            this.aspnet_Roles = new HashSet<aspnet_Roles>();
        }
        public virtual ICollection<aspnet_Membership> aspnet_Membership { get; set; }
        public virtual ICollection<aspnet_Users> aspnet_Users { get; set; }
        public virtual ICollection<aspnet_Paths> aspnet_Paths { get; set; }
        public virtual ICollection<aspnet_Roles> aspnet_Roles { get; set; }
    }
}
