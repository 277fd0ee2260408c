/*
 * A name-to-value dictionary that data-contract serialization writes as ExtendedProperties
 * entries, each with a Name key and an ExtendedProperty value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco {
    [CollectionDataContract(ItemName = "ExtendedProperties", KeyName = "Name", ValueName = "ExtendedProperty", Name = "ExtendedPropertiesDictionary")]
    public class ExtendedPropertiesDictionary : Dictionary<string, object> {
        public ExtendedPropertiesDictionary() { }
    }
}
