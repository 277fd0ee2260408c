/*
 * A data-contract dictionary that maps a collection property's name to a list of objects,
 * serialized as AddedObjectsForProperty entries with CollectionPropertyName and AddedObjects.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco {
    [CollectionDataContract(ItemName = "AddedObjectsForProperty", KeyName = "CollectionPropertyName", ValueName = "AddedObjects", Name = "ObjectsAddedToCollectionProperties")]
    public class ObjectsAddedToCollectionProperties : Dictionary<string, ObjectList> {
        public ObjectsAddedToCollectionProperties() { }
    }
}
