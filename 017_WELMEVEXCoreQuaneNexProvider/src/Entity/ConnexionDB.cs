/*
 * Holds one stored connection string and its user type, tied to exactly one enterprise by the
 * non-nullable EnterpriseId and the Enterprise reference.
 */
using System;

namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class ConnexionDB
    {
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public string UserType { get; set; }
        public string ConnexionString { get; set; }
        public System.Guid EnterpriseId { get; set; }
    
        public virtual Enterprise Enterprise { get; set; }
    }
}
