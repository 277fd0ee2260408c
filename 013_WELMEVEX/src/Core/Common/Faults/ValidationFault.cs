using System.Linq;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Common.Faults
{
    /// <summary>
    /// Represent backend validation error
    /// </summary>
    /// <remarks>
    /// Warning: adding new members will break web service client backward compatibility as its a data contract. 
    /// The web service client will have to update its web reference.  
    /// </remarks>
    [DataContract]
    public class ValidationFault : BusinessRuleFault
    {
        public bool IsValid
        {
            // True only when validation data holds at least one entry.
            get { return validationData.Count() > 0; }
        }
    }
}
