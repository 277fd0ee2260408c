/*
 * A serializable wrapper that carries only a PocoMetadata's PropertyAccess map. It shares the same
 * dictionary reference instead of copying it, and a null source throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco
{
    [DataContract(IsReference = true)]
    [Serializable]
    public class PocoMetadataContainer
    {   
        [DataMember]
        public Dictionary<string, PropertyAccessType> PropertyAccess;
        public PocoMetadataContainer(PocoMetadata source)
        {
            PropertyAccess = source.PropertyAccess;
        }
    }
}
