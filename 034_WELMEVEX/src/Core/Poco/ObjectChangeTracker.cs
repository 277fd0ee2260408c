/*
 * Holds the change state that a self-tracking entity carries across data-contract serialization:
 * its ObjectState, the first original value of each changed property, and, for each collection
 * property, the objects added and removed. The State setter and the Record methods only take
 * effect while ChangeTrackingEnabled is true, except during deserialization, when the State setter
 * accepts the incoming value. ChangeTrackingEnabled is not a data member, so a deserialized
 * tracker starts with tracking off. An addition and a removal of the same object cancel each
 * other, so the two dictionaries hold only net changes until AcceptChanges clears them.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Change state carried by a self-tracking entity: its ObjectState, the first original value of
    /// each changed property, and the objects added to or removed from its collection properties.
    /// State changes and recorded changes are taken only while change tracking is enabled.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        /// <summary>
        /// This flag is true only between OnDeserializingMethod and OnDeserializedMethod, which
        /// lets the serializer assign State while tracking is off.
        /// </summary>
        private bool _isDeserializing;
        /// <summary>
        /// New trackers start as Added, and RecordOriginalValue keeps no values for Added entities.
        /// </summary>
        private ObjectState _objectState = ObjectState.Added;
        private bool _changeTrackingEnabled;
        private OriginalValuesDictionary _originalValues;
        private ExtendedPropertiesDictionary _extendedProperties;
        /// <summary>
        /// The DataContractSerializer does not run field initializers on objects it deserializes,
        /// so these fields can still be null. The property getters below create them on demand.
        /// </summary>
        private ObjectsAddedToCollectionProperties _objectsAddedToCollections = new ObjectsAddedToCollectionProperties();
        private ObjectsRemovedFromCollectionProperties _objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties();

        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                // Outside deserialization, writes are ignored while tracking is disabled. The
                // event is raised before the new state is stored, so handlers still read the old
                // State.
                if (_isDeserializing || _changeTrackingEnabled)
                {
                    OnObjectStateChanging(value);
                    _objectState = value;
                }
            }
        }

        public bool ChangeTrackingEnabled
        {
            get { return _changeTrackingEnabled; }
            set { _changeTrackingEnabled = value; }
        }

        [DataMember]
        public ObjectsAddedToCollectionProperties ObjectsAddedToCollectionProperties
        {
            get { return _objectsAddedToCollections ?? (_objectsAddedToCollections = new ObjectsAddedToCollectionProperties()); }
            set { _objectsAddedToCollections = value; }
        }

        [DataMember]
        public ObjectsRemovedFromCollectionProperties ObjectsRemovedFromCollectionProperties
        {
            get { return _objectsRemovedFromCollections ?? (_objectsRemovedFromCollections = new ObjectsRemovedFromCollectionProperties()); }
            set { _objectsRemovedFromCollections = value; }
        }

        [DataMember]
        public OriginalValuesDictionary OriginalValues
        {
            get { return _originalValues ?? (_originalValues = new OriginalValuesDictionary()); }
            set { _originalValues = value; }
        }

        [DataMember]
        public ExtendedPropertiesDictionary ExtendedProperties
        {
            get { return _extendedProperties ?? (_extendedProperties = new ExtendedPropertiesDictionary()); }
            set { _extendedProperties = value; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
        }

        protected virtual void OnObjectStateChanging(ObjectState newState)
        {
            if (ObjectStateChanging != null)
            {
                ObjectStateChanging(this, new ObjectStateChangingEventArgs() { NewState = newState });
            }
        }

        /// <summary>
        /// Resets the tracker to Unchanged and forgets every recorded change.
        /// </summary>
        public void AcceptChanges()
        {
            // Unlike the State setter, this method applies even while tracking is disabled. The
            // event fires first, while the state and the lists still hold their old values.
            OnObjectStateChanging(ObjectState.Unchanged);
            OriginalValues.Clear();
            ObjectsAddedToCollectionProperties.Clear();
            ObjectsRemovedFromCollectionProperties.Clear();
            _objectState = ObjectState.Unchanged;
        }

        /// <summary>
        /// Keeps the value a property had before its first change; later changes do not replace it.
        /// </summary>
        public void RecordOriginalValue(string propertyName, object value)
        {
            // Nothing is kept for Added entities, because they have no stored original to return
            // to.
            if (_changeTrackingEnabled && _objectState != ObjectState.Added)
            {
                // If Name changes from "A" to "B" and then to "C", only "A" is stored.
                if (!OriginalValues.ContainsKey(propertyName))
                {
                    OriginalValues[propertyName] = value;
                }
            }
        }

        /// <summary>
        /// Records an object added to a collection property; adding back an object whose removal is
        /// pending cancels that removal instead.
        /// </summary>
        public void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            if (_changeTrackingEnabled)
            {
                // If X is removed and then added back, the pending removal is cleared and nothing
                // is recorded. If X has no pending removal, it goes into the added list.
                if (!RemoveFrom(ObjectsRemovedFromCollectionProperties, propertyName, value))
                {
                    AddTo(ObjectsAddedToCollectionProperties, propertyName, value);
                }
            }
        }

        /// <summary>
        /// Records an object removed from a collection property; removing an object whose addition
        /// is pending cancels that addition instead.
        /// </summary>
        public void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (_changeTrackingEnabled)
            {
                if (!RemoveFrom(ObjectsAddedToCollectionProperties, propertyName, value))
                {
                    AddTo(ObjectsRemovedFromCollectionProperties, propertyName, value);
                }
            }
        }

        private static void AddTo(System.Collections.Generic.IDictionary<string, ObjectList> lists, string propertyName, object value)
        {
            ObjectList objects;
            if (!lists.TryGetValue(propertyName, out objects))
            {
                objects = new ObjectList();
                lists.Add(propertyName, objects);
            }
            // Duplicates are ignored, so recording the same addition twice keeps a single entry.
            if (!objects.Contains(value))
            {
                objects.Add(value);
            }
        }

        private static bool RemoveFrom(System.Collections.Generic.IDictionary<string, ObjectList> lists, string propertyName, object value)
        {
            ObjectList objects;
            if (lists.TryGetValue(propertyName, out objects) && objects.Remove(value))
            {
                // Empty lists are dropped, so each dictionary holds only properties that have
                // pending changes.
                if (objects.Count == 0)
                {
                    lists.Remove(propertyName);
                }
                // Returns true only when the value was actually pending; the callers then record
                // nothing in the other dictionary.
                return true;
            }
            return false;
        }
    }
}
