/*
 * An object list that data-contract serialization writes with each element named ObjectValue.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco {
    [CollectionDataContract(ItemName = "ObjectValue")]
    public class ObjectList : List<object> {
        public ObjectList() { }
    }
}
