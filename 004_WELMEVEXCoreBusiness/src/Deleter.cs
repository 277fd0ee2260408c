/*
 * Deletes an entity after checking that the caller has access to TPoco entities. It first deletes,
 * before the entity itself, the related entities reachable through navigation properties whose
 * types are in the update list. Delete reads the entity set name and passes it to CoreDelete,
 * which fetches the context's copy by key. CoreDelete raises a concurrency fault when that copy is
 * gone or its TimeStamp differs from the caller's, and otherwise hands the copy to
 * DeleteRecursive. Objects are only marked deleted in the ObjectContext; no save happens here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using WELMEVEX.Core.Business.Properties;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;
using WELMEVEX.Security;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Entity deleter - manages entity object deletion.
    /// </summary>
    /// <typeparam name="TPoco"></typeparam>
    public class Deleter<TPoco> : IDeleter<TPoco>
        where TPoco : IPoco
    {
        /// <summary>
        /// Cast from the IObjectContext passed in; every context call in this class relies on it
        /// being an ObjectContext.
        /// </summary>
        private readonly ObjectContext _context;

        /// <summary>
        /// Only navigation properties whose type, or whose first generic argument, appears in this
        /// array are loaded and deleted along with their parent.
        /// </summary>
        private readonly Type[] _typesToUpdate;

        /// <summary>
        /// Ids on the current recursion path: an id is added when DeleteRecursive enters an entity
        /// and removed just before that entity is deleted, so a reference cycle back to an ancestor
        /// stops instead of recursing forever.
        /// </summary>
        private readonly List<Guid> alreadyAdded;

        /// <summary>
        ///     Deleter constructor.
        /// </summary>
        /// <param name="context">IObjectContext</param>
        public Deleter(IObjectContext context)
        {
            _context = context as ObjectContext;
            _typesToUpdate = IPocoExtension.TypesToUpdate<TPoco>();
            alreadyAdded = new List<Guid>();
        }

        /// <summary>
        ///     entityDelete
        /// </summary>
        /// <param name="itemToDelete"></param>
        public void Delete(IPoco itemToDelete)
        {
            // The set name comes from the entity itself, so any IPoco passes through the same
            // access and concurrency checks.
            CoreDelete(itemToDelete.GetEntitySetName(), itemToDelete);
        }

        public void CoreDelete(String entitySetName, IPoco item)
        {
            // Access is checked against TPoco, not against the runtime type of item.
            if (SecurityRightsAvailable.HasEntityAccess(typeof(TPoco).FullName))
            {
                // Works on the context's copy rather than the caller's, so children loaded below
                // join the tracked graph; a null result means the row no longer exists.
                var dbItem = GetObjectByKey(item) as IPoco;

                if (dbItem == null)
                {
                    // Concurrency conflict - object doesn't exist.
                    string msg = ResourceMessage(item);
                    // The final true marks the conflict as a missing row; the TimeStamp mismatch
                    // below passes false instead.
                    throw new FaultException<OptimisticConcurrencyFault>(
                        new OptimisticConcurrencyFault(500, msg, null, item.GetType().Name, true), msg);
                }

                // A different TimeStamp means the stored row changed after the caller read it.
                if (dbItem.TimeStamp != item.TimeStamp)
                {
                    // Concurrency conflict
                    string msg = ResourceMessageConflict(item);
                    throw new FaultException<OptimisticConcurrencyFault>(
                        new OptimisticConcurrencyFault(500, msg, null, item.GetType().Name, false), msg);
                }

                DeleteRecursive(dbItem);
            }
            else
            {
                var fault = new BusinessRuleFault
                                {
                                    Message = string.Format(Resources.CUDNotAllowed, typeof(TPoco).Name)
                                };
                throw new FaultException<BusinessRuleFault>(fault, fault.Message);
            }
        }

        /// <summary>
        /// Marks item deleted directly, with no key lookup, no TimeStamp check and no cascade into
        /// related entities, so item must already be attached to the context.
        /// </summary>
        public void CoreDelete(IPoco item)
        {
            if (SecurityRightsAvailable.HasEntityAccess(typeof(TPoco).FullName))
            {
                _context.DeleteObject(item);
            }
            else
            {
                var fault = new BusinessRuleFault
                                {
                                    Message = string.Format(Resources.CUDNotAllowed, typeof(TPoco).Name)
                                };
                throw new FaultException<BusinessRuleFault>(fault, fault.Message);
            }
        }

        /// <summary>
        /// Prefers the message from the resource manager tied to the entity's type, and falls back
        /// to the shared text when there is no such manager or no such key.
        /// </summary>
        private String ResourceMessage(IPoco item)
        {
            // Retrieves the resource message relatively to the object being updated, replacing default error message
            var rm = ResourceManagerHelper.GetResourceManager(item.GetType());
            if (rm == null)
            {
                return Resources.DeleteEntityDoesntExists;
            }
            return rm.GetString("DeleteEntityDoesntExists") ??
                   Resources.DeleteEntityDoesntExists;
        }

        /// <summary>
        /// Same lookup as ResourceMessage, but using the ConcurrencyConflict key.
        /// </summary>
        private String ResourceMessageConflict(IPoco item)
        {
            // Retrieves the resource message relatively to the object being updated, replacing default error message
            var rm = ResourceManagerHelper.GetResourceManager(item.GetType());
            if (rm == null)
            {
                return Resources.DeleteEntityDoesntExists;
            }
            return rm.GetString("ConcurrencyConflict") ?? Resources.DeleteEntityDoesntExists;
        }

        /// <summary>
        /// Post-order walk: all qualifying children are deleted before the item itself.
        /// </summary>
        private void DeleteRecursive(IPoco item)
        {
            if (alreadyAdded.Contains(item.Id))
            {
                return;
            }
            alreadyAdded.Add(item.Id);
            var properties = item.NavigationProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo itemsListProperty = properties[i];

                // A property qualifies when its type is in _typesToUpdate, or, for a generic type,
                // when its first type argument is; for example, ICollection<Line> qualifies when
                // Line is listed.
                if (
                    _typesToUpdate.Any(
                        t => t == itemsListProperty.PropertyType || itemsListProperty.PropertyType.HasGenericArguments() && t == itemsListProperty.PropertyType.GetGenericArguments()[0])
                    &&
                    IsLoadable(item, itemsListProperty))
                {
                    // Loads the property from the store, so children that are not yet in memory
                    // are deleted too.
                    _context.LoadProperty(item, itemsListProperty.Name);
                    var itemsList = itemsListProperty.GetValue(item, null);
                    if (itemsList != null)
                    {
                        // A property type implementing IPoco is a single reference; any other type
                        // is treated as a collection.
                        if (itemsListProperty.PropertyType.GetInterface("IPoco") != null)
                        {
                            DeleteRecursive((IPoco)itemsList);
                        }
                        else
                        {
                            var entitySet = itemsList as IEnumerable;

                            // Walks a copy, because the child delete removes it from this
                            // collection, which would invalidate a running enumerator.
                            var enu = entitySet.Cast<object>().ToList().GetEnumerator();
                            while (enu.MoveNext())
                            {
                                DeleteRecursive((enu.Current) as IPoco);
                            }
                        }
                    }
                }
            }

            // Leaves the recursion path before deletion, so the list is empty again once the
            // top-level call returns normally.
            bool result = alreadyAdded.Remove(item.Id);
            _context.DeleteObject(item);
        }

        /// <summary>
        /// Unloaded (null) properties always qualify, and so do non-null ones of an IPoco or collection
        /// type: a collection is created empty on first read, so one that is not null may still be unloaded.
        /// </summary>
        private static bool IsLoadable(IPoco item, PropertyInfo itemsListProperty)
        {
            if (itemsListProperty.GetValue(item, null) != null)
            {
                return itemsListProperty.PropertyType.GetInterface("IPoco") != null || itemsListProperty.PropertyType.GetInterface("IEnumerable") != null;
            }
            else
            {
                return true;
            }
        }

        private EntityKey EntityKey(IPoco item)
        {
            return _context.CreateEntityKey(item.GetEntitySetName(), item);
        }

        private object GetObjectByKey(object item)
        {
            object entity;
            EntityKey key = EntityKey((IPoco)item);
            bool result = _context.TryGetObjectByKey(key, out entity);
            return entity;
        }
    }
}
