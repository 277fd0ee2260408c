/*
 * A name-to-value dictionary that data-contract serialization writes as OriginalValues entries,
 * each with a Name key and an OriginalValue.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco {
    [CollectionDataContract(ItemName = "OriginalValues", KeyName = "Name", ValueName = "OriginalValue", Name = "OriginalValuesDictionary")]
    public class OriginalValuesDictionary : Dictionary<string, object> {
        public OriginalValuesDictionary() { }
    }
}
