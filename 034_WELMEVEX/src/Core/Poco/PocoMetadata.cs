/*
 * Serializable per-object metadata: a property access map, named byte arrays, a checksum and a
 * sequence number. The constructor creates only SpecificAccess, so PropertyAccess stays null until
 * it is assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco {
    [DataContract(IsReference = true)]
    [Serializable]
    public class PocoMetadata {
        
        [DataMember]
        public Dictionary<string, PropertyAccessType> PropertyAccess;

        [DataMember]
        public Dictionary<string, byte[]> SpecificAccess;

        [DataMember]
        public long Checksum;

        [DataMember]
        public int CollectionSequence;

        public PocoMetadata() {
            this.SpecificAccess = new Dictionary<string, byte[]>();
        }
    }
}
