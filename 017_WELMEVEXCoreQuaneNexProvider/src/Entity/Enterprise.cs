/*
 * Describes one enterprise: its database server, database name and owner, training and POS flags,
 * plus collections of its connection strings, environments, role links, mail configurations and
 * security profiles.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class Enterprise
    {
        /// <summary>
        /// Every collection starts as an empty set, so a new instance can be enumerated or added to
        /// without null checks.
        /// </summary>
        public Enterprise()
        {
            this.ConnexionDB = new HashSet<ConnexionDB>();
            this.MUNENVIRONNEMENT = new HashSet<MUNENVIRONNEMENT>();
            this.EnterpriseInRole = new HashSet<EnterpriseInRole>();
            this.EnterpriseMailConfig = new HashSet<EnterpriseMailConfig>();
            this.SecurityProfile = new HashSet<SecurityProfile>();
        }
    
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public bool IsTraining { get; set; }
        public string DatabaseOwner { get; set; }
        public bool IsPOSAvailable { get; set; }
    
        /// <summary>
        /// These collections are virtual and settable, so the constructor's empty sets can be
        /// replaced.
        /// </summary>
        public virtual ICollection<ConnexionDB> ConnexionDB { get; set; }
        public virtual ICollection<MUNENVIRONNEMENT> MUNENVIRONNEMENT { get; set; }
        public virtual ICollection<EnterpriseInRole> EnterpriseInRole { get; set; }
        public virtual ICollection<EnterpriseMailConfig> EnterpriseMailConfig { get; set; }
        public virtual ICollection<SecurityProfile> SecurityProfile { get; set; }
    }
}
