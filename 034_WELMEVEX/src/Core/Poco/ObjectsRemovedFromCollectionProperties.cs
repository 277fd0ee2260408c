/*
 * A data-contract dictionary that maps a collection property's name to a list of objects,
 * serialized as DeletedObjectsForProperty entries with CollectionPropertyName and DeletedObjects.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco {
    [CollectionDataContract(ItemName = "DeletedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "DeletedObjects", Name = "ObjectsRemovedFromCollectionProperties")]
    public class ObjectsRemovedFromCollectionProperties : Dictionary<string, ObjectList>
    {
        public ObjectsRemovedFromCollectionProperties() { }
    }
}
