/*
 * Carries a login's user name, password, enterprise and further identifiers, plus a features
 * timestamp, as a serializable data contract with settable properties.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.MembershipManager.Service.Contract
{
    /// <summary>
    /// IsReference=true makes the serializer emit ids and references, so an instance shared within
    /// one graph is written once.
    /// </summary>
    [Serializable, DataContract(IsReference=true)]
    public class MembershipLoginInfo
    {
        public MembershipLoginInfo() { }

        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string Enterprise { get; set; }
        [DataMember]
        public string CIU { get; set; }
        [DataMember]
        public string SID { get; set; }

        [DataMember]
        public long FeaturesTimestamp { get; set; }
    }
}
