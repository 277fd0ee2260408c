/*
 * Serializable set of named string fields describing one session, as returned by GetAllSessions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELMEVEX.Security.SecurityTokenService.Contract
{ 
    [DataContract(IsReference = true)]
    public class SessionInfo
    {
        [DataMember]
        public IDictionary<string, string> FieldsInfo;

        public SessionInfo()
        {
            FieldsInfo = new Dictionary<string, string>();
        }

        public void AddFieldInfo(string key, string value)
        {
            // Dictionary.Add throws if the key is already present.
            FieldsInfo.Add(key, value);
        }

        public string this[string key]
        {
            get
            {
                // A missing key returns null instead of throwing KeyNotFoundException.
                if(!FieldsInfo.ContainsKey(key)) return null;
                return FieldsInfo[key];
            }
        }
    }
}
