/*
 * Detects and merges concurrent edits to an object graph by comparing three snapshots: the
 * caller's edited copy, the copy it started from, and the current copy read from the database.
 * CheckCollisions walks the graph and reports a collision where the edited and database copies
 * both changed the same value in different ways, falling back to a two-way comparison where a
 * snapshot is missing or a reference points to another object. Integrate copies into the edited
 * copy each value the database changed since the original, along with the database timestamp. Both
 * entry points reset a per-thread list of visited ids that the recursive steps consult, so an id
 * already handled is not compared again and cycles in the graph end.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Core.Business
{
    public static class ConcurrentUpdateHelper
    {
        /// <summary>
        /// Ids of entities already compared or integrated during the current call on this thread.
        /// Being thread-static it starts out null on each thread, so the private methods depend on
        /// CheckCollisions or Integrate having assigned it first.
        /// </summary>
        [ThreadStatic]
        private static List<Guid> _updatedObjects;

        /// <summary>
        /// Returns true when two boxed property values differ, choosing the comparison by
        /// propertyType, or by the first value's runtime type when none is given. Two nulls count
        /// as equal and a single null as different before any type is looked at. Any other non-null
        /// type raises ArgumentException, so a simple property of a type missing from this list
        /// makes comparison throw.
        /// </summary>
        private static bool Unequals(object object1, object object2, Type propertyType = null)
        {
            if (object1 == null && object2 == null)
            {
                return false;
            }

            if (object1 == null || object2 == null)
            {
                return true;
            }

            // The declared type matters for nullable properties: a boxed int? holding 3 has
            // runtime type int, but passing the property type selects the int? branch.
            var p = propertyType ?? object1.GetType();

            if (p == typeof(string))
            {
                return (string)object1 != (string)object2;
            }

            if (p == typeof(bool))
            {
                return !((bool)object1 == (bool)object2);
            }

            if (p == typeof(Guid))
            {
                return (Guid)object1 != (Guid)object2;
            }

            if (p == typeof(Guid?))
            {
                var guid1 = (Guid?)object1;
                var guid2 = (Guid?)object2;
                if (guid1.HasValue != guid2.HasValue)
                {
                    return true;
                }

                if (!guid1.HasValue)
                {
                    return false;
                }

                return guid1.GetValueOrDefault() != guid2.GetValueOrDefault();
            }

            if (p == typeof(decimal))
            {
                // Decimal equality ignores scale, so 1.5m and 1.50m count as equal.
                return (decimal)object1 != (decimal)object2;
            }

            if (p == typeof(int))
            {
                return !((int)object1 == (int)object2);
            }

            if (p == typeof(DateTime))
            {
                return (DateTime)object1 != (DateTime)object2;
            }

            if (p == typeof(double))
            {
                // Because NaN is never equal to itself, two NaN values count as different here.
                return !((double)object1 == (double)object2);
            }

            if (p == typeof(DateTime?))
            {
                var dateTime3 = (DateTime?)object1;
                var dateTime4 = (DateTime?)object2;
                if (dateTime3.HasValue != dateTime4.HasValue)
                {
                    return true;
                }

                if (!dateTime3.HasValue)
                {
                    return false;
                }

                return dateTime3.GetValueOrDefault() != dateTime4.GetValueOrDefault();
            }

            if (p == typeof(decimal?))
            {
                var d3 = (decimal?)object1;
                var d4 = (decimal?)object2;
                return !(d3.GetValueOrDefault() == d4.GetValueOrDefault() & d3.HasValue == d4.HasValue);
            }

            if (p == typeof(long))
            {
                return !((long)object1 == (long)object2);
            }

            if (p == typeof(int?))
            {
                var num3 = (int?)object1;
                var num4 = (int?)object2;
                return !(num3.GetValueOrDefault() == num4.GetValueOrDefault() & num3.HasValue == num4.HasValue);
            }

            if (p == typeof(short))
            {
                return !((short)object1 == (short)object2);
            }

            if (p == typeof(short?))
            {
                // Both shorts are widened to int? before comparing, which keeps the same result as
                // comparing the shorts directly.
                int? nullable1 = (short?)object1;
                var nullable3 = (short?)object2;
                int? nullable2 = nullable3.HasValue ? new int?(nullable3.GetValueOrDefault()) : null;
                return !(nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue);
            }

            
            if (p == typeof(long?))
            {
                var l3 = (long?)object1;
                var l4 = (long?)object2;
                return !(l3.GetValueOrDefault() == l4.GetValueOrDefault() & l3.HasValue == l4.HasValue);
            }

            if (p == typeof(bool?))
            {
                var b3 = (bool?)object1;
                var b4 = (bool?)object2;
                return !(b3.GetValueOrDefault() == b4.GetValueOrDefault() & b3.HasValue == b4.HasValue);
            }

            if (p == typeof(double?))
            {
                var d3 = (double?)object1;
                var d4 = (double?)object2;
                return !(d3.GetValueOrDefault() == d4.GetValueOrDefault() & d3.HasValue == d4.HasValue);
            }

            throw new ArgumentException("Invalid comparison for property of type " + p);
        }

        /// <summary>
        /// Two-way check used where only one side can be compared with the original: returns true
        /// if item differs from original in any simple property, in a followed reference, or in the
        /// membership or contents of a followed collection. Objects are matched by Id, and a
        /// changed Id counts as a collision.
        /// </summary>
        private static bool HasCollided<T>(T item, T original, Type[] updateGraph) where T : IPoco
        {
            if (item == null)
            {
                if (original == null)
                {
                    return false;
                }
            }

            // Exactly one side is null, so a reference was set or cleared. This is a collision
            // unless the present object's id was already visited in this call, in which case it is
            // taken as handled.
            if ((item == null && original != null) || (item != null && original == null))
            {
                var i = item != null ? item : original;
                if (_updatedObjects.Contains(i.Id))
                {
                    return false;
                }

                return true;
            }

            // Different ids mean the reference now points to another object, which counts as a
            // change without comparing properties.
            if (item.Id != original.Id)
            {
                return true;
            }

            if (_updatedObjects.Contains(item.Id))
            {
                return false;
            }

            // Marking the id before recursing stops a cycle from re-entering this object, and a
            // second visit reports no collision. The list is shared with CheckCollisionsForEntity,
            // so an id already handled by the three-way check is skipped here too.
            _updatedObjects.Add(item.Id);
            var collided = false;

            foreach (var simpleProperty in item.SimpleProperties())
            {
                var itemPropertyValue = simpleProperty.GetValue(item, null);
                var originalValue = simpleProperty.GetValue(original, null);
                var modified = Unequals(itemPropertyValue, originalValue, simpleProperty.PropertyType);
                // Every simple property is read even after the first difference; the result is the
                // OR over all of them.
                collided |= modified;
            }

            if (!collided)
            {
                // References are only followed while nothing has collided, and the inner check
                // stops further recursion as soon as one returns true.
                foreach (var referenceProperty in item.ReferenceProperties(updateGraph))
                {
                    if (!collided)
                    {
                        var itemReferencePropertyValue = referenceProperty.GetValue(item, null);
                        var originalItemReferenceValue = referenceProperty.GetValue(original, null);
                        collided |= HasCollided((IPoco)itemReferencePropertyValue, (IPoco)originalItemReferenceValue, updateGraph);
                    }
                }
            }

            foreach (var collectionProperty in item.CollectionProperties(updateGraph))
            {
                if (!collided)
                {
                    var itemCollection = ((IEnumerable)collectionProperty.GetValue(item, null)).OfType<IPoco>().ToList();
                    var originalCollection =
                        ((IEnumerable)collectionProperty.GetValue(original, null)).OfType<IPoco>().ToList();
                    // Collections are compared by Id in both directions: an original entity
                    // missing from item, or an item entity absent from original, is a collision,
                    // and matched pairs are compared recursively. Example: original ids {A, B} and
                    // item ids {B, C} collide on A missing and on C added.
                    foreach (var entity in originalCollection)
                    {
                        var updatedEntity = itemCollection.FirstOrDefault(x => x.Id == entity.Id);
                        if (updatedEntity != null)
                        {
                            collided |= HasCollided(updatedEntity, entity, updateGraph);
                        }
                        else
                        {
                            collided = true;
                        }
                    }

                    foreach (var entity in itemCollection)
                    {
                        if (originalCollection.FirstOrDefault(x => x.Id == entity.Id) == null)
                        {
                            collided = true;
                        }
                    }
                }
            }

            return collided;
        }
        /// <summary>
        ///     Checks if a concurrent update will cause a collision
        /// </summary>
        /// <typeparam name="T">The type of object being checked</typeparam>
        /// <param name="item">The object being saved</param>
        /// <param name="original">The original value</param>
        /// <param name="fromDB">The value from the database</param>
        /// <param name="updateTypes">The list of updated types to check</param>
        /// <param name="hasCollided">Returns true if a valid collision exists</param>
        public static void CheckCollisions<T>(T item, T original, T fromDB, Type[] updateTypes, ref bool hasCollided) where T : IPoco
        {
            // The visited-id list is a per-thread static field and is reset on every call.
            // Checks running at once on different threads each use their own list.
            _updatedObjects = new List<Guid>();

            CheckCollisionsForEntity(item, original, fromDB, updateTypes, ref hasCollided);
        }

        /// <summary>
        /// Three-way check for one object. A simple value only collides where the edit and the
        /// database both moved away from the original and disagree; a change on one side alone is
        /// not a collision. Missing snapshots and swapped references are reduced to the two-way
        /// HasCollided check on whichever side changed. Returns at once when hasCollided is already
        /// set, so the first collision ends the walk.
        /// </summary>
        private static void CheckCollisionsForEntity<T>(T item, T original, T fromDB, Type[] updateGraph, ref bool hasCollided) where T : IPoco
        {
            if (hasCollided)
            {
                return;
            }

            //Entities are all null
            if (item == null && original == null && fromDB == null)
            {
                return;
            }

            //One entity is not null, second and third are null
            if ((item == null && original == null && fromDB != null) || (item == null && original != null && fromDB == null) || (item != null && original == null && fromDB == null))
            {
                // With only one snapshot present there is nothing to compare it against, so no
                // collision is reported.
                return;
            }

            //First entity null, second two not null
            if (item == null && original != null && fromDB != null)
            {
                // The edit has no object here, so any change the database made since the original
                // collides with it.
                hasCollided |= HasCollided(fromDB, original, updateGraph);
                return;
            }

            //First entity not null, second not null, third null
            if (item != null && original != null && fromDB == null)
            {
                // With no database snapshot, only the edit's own changes against the original are
                // tested, and any such change counts as a collision.
                hasCollided |= HasCollided(item, original, updateGraph);
                return;
            }

            //Update initiated on resource
            if (item.Id != original.Id)
            {
                // The edit points this reference at another object while the database still holds
                // the original one, so only changes the database made to that original object are
                // tested.
                if (original.Id == fromDB.Id)
                {
                    hasCollided |= HasCollided(fromDB, original, updateGraph);
                    return;
                }
            }

            //Update changed from resource
            if (item.Id == original.Id)
            {
                // The database now holds another object while the edit kept the original, so a
                // collision is reported if the edit changed that original object.
                if (original.Id != fromDB.Id)
                {
                    hasCollided |= HasCollided(item, original, updateGraph);
                    return;
                }
            }
            // When all three ids match, or when all three differ, control reaches the
            // property-by-property comparison below.
            if (_updatedObjects.Contains(item.Id))
            {
                return;
            }

            _updatedObjects.Add(item.Id);

            foreach (var simpleProperty in item.SimpleProperties())
            {
                var itemPropertyValue = simpleProperty.GetValue(item, null);
                var originalValue = simpleProperty.GetValue(original, null);
                var fromDBValue = simpleProperty.GetValue(fromDB, null);

                var modified = false;
                // Example: original 5, database 6, edit 7 collides; edit 6 (the same change) or
                // edit 5 (untouched) does not.
                if (Unequals(fromDBValue, originalValue, simpleProperty.PropertyType) && Unequals(itemPropertyValue, originalValue, simpleProperty.PropertyType))
                {
                    modified = Unequals(fromDBValue, itemPropertyValue, simpleProperty.PropertyType);
                }

                hasCollided |= modified;
            }

            if (!hasCollided)
            {
                foreach (var referenceProperty in item.ReferenceProperties(updateGraph))
                {
                    if (!hasCollided)
                    {
                        var itemReferenceValue = referenceProperty.GetValue(item, null);
                        var originalReferenceValue = referenceProperty.GetValue(original, null);
                        var fromDBReferenceValue = referenceProperty.GetValue(fromDB, null);
                        // Nested objects go through the same three-way rules, including the null
                        // and swapped-reference cases at the top of this method.
                        CheckCollisionsForEntity((IPoco)itemReferenceValue, (IPoco)originalReferenceValue, (IPoco)fromDBReferenceValue, updateGraph, ref hasCollided);
                    }
                }
            }

            if (!hasCollided)
            {
                foreach (var collectionProperty in item.CollectionProperties(updateGraph))
                {
                    if (!hasCollided)
                    {
                        var itemCollection = ((IEnumerable)collectionProperty.GetValue(item, null)).OfType<IPoco>().ToList();
                        var originalCollection = ((IEnumerable)collectionProperty.GetValue(original, null)).OfType<IPoco>().ToList();
                        var fromDBCollection = ((IEnumerable)collectionProperty.GetValue(fromDB, null)).OfType<IPoco>().ToList();
                        // Items are paired across the three collections by Id in CheckList.
                        CheckList(itemCollection, originalCollection, fromDBCollection, updateGraph, ref hasCollided);
                    }
                }
            }
        }

        /// <summary>
        /// Pairs entities by Id, driven by the original collection, which arrives as
        /// updatedCollection. An original entity missing from both the edit and the database is
        /// skipped, and entities that exist only in the edit or only in the database are not
        /// visited by this loop. Each lookup is a linear search, so cost grows with the product of
        /// the collection sizes.
        /// </summary>
        private static void CheckList<T>(IList<T> collection, IList<T> updatedCollection, IList<T> fromDBCollection, Type[] updateTypes, ref bool hasCollided) where T : IPoco
        {
            foreach (var entity in updatedCollection)
            {
                var updatedEntity = collection.FirstOrDefault(x => x.Id == entity.Id);
                var fromDBEntity = fromDBCollection.FirstOrDefault(x => x.Id == entity.Id);

                if (updatedEntity != null && fromDBEntity != null)
                {
                    //Items exist in all three collections, do full type comparison
                    CheckCollisionsForEntity(updatedEntity, entity, fromDBEntity, updateTypes, ref hasCollided);
                }
                else if (updatedEntity != null)
                {
                    //Item has been removed since the update was started, but exists in the context and now the update, this is a new addition by the update
                    hasCollided |= HasCollided(updatedEntity, entity, updateTypes);
                }
                else if (fromDBEntity != null)
                {
                    //Item exists in the context and was added since the update started
                    hasCollided |= HasCollided(fromDBEntity, entity, updateTypes);
                }
            }
        }
        /// <summary>
        ///     Incorporates updates in to the context to update
        /// </summary>
        /// <typeparam name="T">The type of object being saved</typeparam>
        /// <param name="item">The object being saved</param>
        /// <param name="original">The original value</param>
        /// <param name="fromDB">The value from the database</param>
        /// <param name="updateTypes">The list of updated types to check</param>
        /// <param name="isModified">Returns true if an actual modification exists</param>
        public static void Integrate<T>(T item, T original, T fromDB, Type[] updateTypes, ref bool isModified) where T : IPoco
        {
            // Resets the calling thread's visited-id list, which collision checking on this thread
            // also uses.
            _updatedObjects = new List<Guid>();

            IntegrateEntity(item, original, fromDB, updateTypes, ref isModified);
        }

        /// <summary>
        /// Merges database changes into the edited object: each simple property whose database
        /// value differs from the original is overwritten in item with the database value, even if
        /// the edit changed it too. It then recurses into references and collections, copies the
        /// database timestamp, and ORs into isModified whether anything was copied here or below.
        /// Any null snapshot skips the object entirely, so a reference the edit set or cleared is
        /// left as the edit has it.
        /// </summary>
        private static void IntegrateEntity<T>(T item, T original, T fromDB, Type[] updateTypes, ref bool isModified) where T : IPoco
        {
            if (item == null || original == null || fromDB == null)
            {
                return;
            }

            if (_updatedObjects.Contains(item.Id))
            {
                return;
            }

            _updatedObjects.Add(item.Id);
            var updated = false;

            foreach (var simpleProperty in item.SimpleProperties())
            {
                var originalValue = simpleProperty.GetValue(original, null);
                var fromDBValue = simpleProperty.GetValue(fromDB, null);
                if (!Unequals(fromDBValue, originalValue, simpleProperty.PropertyType))
                {
                    continue;
                }

                // Example: original Name "a", database "b", edit "c" ends as "b"; with database
                // "a" the edit's "c" is kept.
                simpleProperty.SetValue(item, fromDBValue, null);
                updated = true;
            }

            foreach (var referenceProperty in item.ReferenceProperties(updateTypes))
            {
                var value = referenceProperty.GetValue(item, null);
                var originalReferenceValue = referenceProperty.GetValue(original, null);
                var fromDBReferenceValue = referenceProperty.GetValue(fromDB, null);
                // Nested results are ORed into this object's flag, so a copy deep in the graph
                // marks the top-level call as modified.
                IntegrateEntity((IPoco)value, (IPoco)originalReferenceValue, (IPoco)fromDBReferenceValue, updateTypes, ref updated);
            }

            foreach (var collectionProperty in item.CollectionProperties(updateTypes))
            {
                var collection = ((IEnumerable)collectionProperty.GetValue(item, null)).OfType<IPoco>().ToList();
                var updatedCollection =
                    ((IEnumerable)collectionProperty.GetValue(original, null)).OfType<IPoco>().ToList();
                var fromDBCollection = ((IEnumerable)collectionProperty.GetValue(fromDB, null)).OfType<IPoco>().ToList();
                // Collection entities are matched by Id in IntegrateList; only entities present in
                // all three snapshots are merged.
                IntegrateList(collection, updatedCollection, fromDBCollection, updateTypes, ref updated);
            }

            // The timestamp is taken from the database even when no property was copied, and
            // copying it does not set updated.
            if (item.TimeStamp != fromDB.TimeStamp)
            {
                var fromDBTimeStamp = fromDB.TimeStamp;
                item.TimeStamp = fromDBTimeStamp;
            }

            isModified |= updated;
        }

        /// <summary>
        /// Walks the original collection and integrates each entity that also exists, by Id, in
        /// both the edited and the database collections. Entities added or removed on either side
        /// are left as they are, and the edited collection's membership is not changed here, only
        /// the entities it already contains.
        /// </summary>
        private static void IntegrateList<T>(IList<T> collection, IList<T> updatedCollection, IList<T> fromDBCollection, Type[] updateTypes, ref bool isModified) where T : IPoco
        {
            foreach (var entity in updatedCollection)
            {
                var updatedEntity = collection.FirstOrDefault(x => x.Id == entity.Id);
                var fromDBEntity = fromDBCollection.FirstOrDefault(x => x.Id == entity.Id);

                if (updatedEntity == null)
                {
                    continue;
                }

                if (fromDBEntity == null)
                {
                    continue;
                }

                IntegrateEntity(updatedEntity, entity, fromDBEntity, updateTypes, ref isModified);
            }
        }
    }
}
