/*
 * Pushes a graph of self-tracking entities into an Entity Framework ObjectContext so that a later
 * save writes their changes. CoreUpdate checks entity access rights for TPoco and attaches the
 * root if the context does not already track it. It then takes one UTC tick value and runs
 * AddGraph, which copies each entity's own state onto its state entry and follows only navigation
 * properties whose type, or collection element type, is in _allTypes. References set to null and
 * items taken out of collections go to Remove, which loads and deletes their sub-graph. The Id
 * list is shared by both walks and never cleared, so each entity is handled at most once for the
 * life of an Updater.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;
using WELMEVEX.Security;
using WELMEVEX.Core.Business.Properties;
using System.ServiceModel;

namespace WELMEVEX.Core.Business
{
    public class Updater<TPoco> : IUpdater<TPoco>, IDisposable where TPoco : IPoco
    {
        private readonly ObjectContext _context;
        /// <summary>
        /// Types the walk may descend into; a navigation property of any other type, or a
        /// collection of one, is skipped.
        /// </summary>
        private readonly Type[] _allTypes;
        /// <summary>
        /// Visited Ids, shared by AddGraph and Remove, so an entity reached twice, through a cycle
        /// or from two parents, is processed only the first time.
        /// </summary>
        private readonly List<Guid> _alreadyEncoutered;
        /// <summary>
        /// Set once per CoreUpdate, so every entity marked modified in one pass gets the same
        /// stamp.
        /// </summary>
        private long _newTimeStamp;

        public Updater(IObjectContext context)
        {
            
            _context = context as ObjectContext;
            _allTypes = IPocoExtension.TypesToUpdate<TPoco>();
            _alreadyEncoutered = new List<Guid>();
        }

        public virtual void Update(IPoco itemToUpdate)
        {
            CoreUpdate(itemToUpdate.GetEntitySetName(), itemToUpdate);
        }

        public void CoreUpdate(string entitySetName, IPoco item)
        {
            if (SecurityRightsAvailable.HasEntityAccess(typeof (TPoco).FullName))
            {
                ObjectStateEntry objectEntry;
                EntityKey entityKey = _context.CreateEntityKey(entitySetName, item);

                // Attaching a key the state manager already tracks throws, so the root is attached
                // only when it is untracked or its entry is Detached.
                if (!_context.ObjectStateManager.TryGetObjectStateEntry(entityKey, out objectEntry) || objectEntry.State == EntityState.Detached)
                {
                    _context.AttachTo(entitySetName, item);
                }

                _newTimeStamp = DateTime.Now.ToUniversalTime().Ticks;

                AddGraph(item);
            }
            else
            {
                var fault = new BusinessRuleFault { Message = String.Format(WELMEVEX.Core.Business.Properties.Resources.CUDNotAllowed, typeof(TPoco).Name)};
                throw new FaultException<BusinessRuleFault>(fault, fault.Message);
            }
        }

        /// <summary>
        /// Returns true when this entity or anything reached through it changed; callers OR this
        /// into their own flag. For example, an Unchanged parent with a Modified child gets true
        /// back from the child, so both receive _newTimeStamp.
        /// </summary>
        private bool AddGraph(IPoco itemToUpdate)
        {
            //On ne repasse pas dans un objet déjà traité
            if (_alreadyEncoutered.Contains(itemToUpdate.Id))
                return false;
            _alreadyEncoutered.Add(itemToUpdate.Id);
            
            var modified = false;
            
            if (itemToUpdate.State != ObjectState.Unchanged)
            {
                //On change l'état de l'EF pour qu'il passe en Added, Deleted ou Modified
                var entityKey = _context.CreateEntityKey(itemToUpdate.GetEntitySetName(), itemToUpdate);
                ObjectStateEntry objectEntry;
                // Only tracked entities have their entry state changed, but an untracked one still
                // counts as modified.
                if (_context.ObjectStateManager.TryGetObjectStateEntry(entityKey, out objectEntry))
                {
                    objectEntry.ChangeState(ConvertFromObjectState(itemToUpdate.State));
                }
                modified = true;
            }

            //Pour chaque propriété
            var properties = itemToUpdate.NavigationProperties();
            for (var i = 0 ; i < properties.Length ; i++ )
            {
                //On ne descend pas dans une propriété qui n'est pas dans les types à mettre à jour
                if (_allTypes.Any(p => p == properties[i].PropertyType))
                {
                    var value = properties[i].GetValue(itemToUpdate, null);
                    // A null reference with a recorded original value means the link was cut: the
                    // original is resolved through the context and deleted with its sub-graph.
                    if (value == null)
                    {
                        var val = OriginalValue(itemToUpdate as IObjectWithChangeTracker, properties[i].Name);
                        if (val != null)
                        {
                            Remove((IPoco)GetValue(val));
                            modified = true;    
                        }
                        
                    }
                    else
                    {
                        // A revisited entity returns false, so a shared child only marks the first
                        // parent that reached it.
                        modified |= AddGraph((IPoco)value);    
                    }
                        
                }
                else if (_allTypes.Any(p => TypeExtensions.HasGenericArguments(properties[i].PropertyType) && properties[i].PropertyType.GetGenericArguments()[0] == p))
                //Liste allant avec le type en cours ?
                {
                    var value = properties[i].GetValue(itemToUpdate, null) as IEnumerable;
                    if (value != null)
                    {
                        foreach (var list in value)
                        {
                            modified |= AddGraph(list as IPoco);    
                        }
                    }
                    
                }
            }

            // Items the tracker recorded as taken out of collections are looked up by key in the
            // context and deleted.
            foreach (var entites in ((IObjectWithChangeTracker)itemToUpdate).ChangeTracker.ObjectsRemovedFromCollectionProperties.Values)
            {
                foreach (var entity in entites)
                {
                    Remove((IPoco)GetValue(entity));
                    modified = true;
                }
            }

            if (modified)
            {
                //On met à jour le TimeStamp dans la base
                itemToUpdate.TimeStamp = _newTimeStamp;
            }
            return modified;
        }

        /// <summary>
        /// Children are deleted before the parent, because DeleteObject runs only after the
        /// recursion over navigation properties.
        /// </summary>
        private void Remove(IPoco obj)
        {
            if (obj == null)
                return;
            
            //On ne repasse pas dans un objet déjà traité
            if (_alreadyEncoutered.Contains(obj.Id))
                return;
            _alreadyEncoutered.Add(obj.Id);
            
            //Pour chaque propriété 
            //on charge l'objet s'il n'est pas chargé
            var properties = obj.NavigationProperties();
            for (var i = 0; i < properties.Length; i++)
            {
                //On ne descend pas dans une propriété qui n'est pas dans les types à mettre à jour
                if (_allTypes.Any(p => p == properties[i].PropertyType
                    || (TypeExtensions.HasGenericArguments(properties[i].PropertyType) && properties[i].PropertyType.GetGenericArguments()[0] == p)))
                {
                    // NeedsLoad is false only for a non-null value whose type implements neither
                    // IPoco nor IEnumerable, so matching references and collections are loaded
                    // before their contents are deleted.
                    if (NeedsLoad(obj, properties[i]))
                    {
                        _context.LoadProperty(obj, properties[i].Name);
                        var value = properties[i].GetValue(obj, null);
                        if (value != null)
                        {
                            // GetInterface matches by interface name. A single reference recurses
                            // directly, and anything else is treated as a collection.
                            if (properties[i].PropertyType.GetInterface("IPoco") != null)
                            {
                                Remove((IPoco)value);
                            }
                            else
                            {
                                var iList = value as IEnumerable;
                                // Walks a copy, because the child delete removes it from this
                                // collection, which would invalidate a running enumerator.
                                var list = iList.Cast<object>().ToList().GetEnumerator();
                                while (list.MoveNext())
                                {
                                    Remove(list.Current as IPoco);
                                }

                            }
                        }
                    }
                }
            }

            //On supprime l'objet
            _context.DeleteObject(obj);
        }

        /// <summary>
        /// TryGetValue leaves null when the property has no original entry, and AddGraph reads that
        /// as nothing removed.
        /// </summary>
        private object OriginalValue(IObjectWithChangeTracker itemToUpdate, string propName)
        {
            object value;
            itemToUpdate.ChangeTracker.OriginalValues.TryGetValue(propName, out value);
            return value;
        }

        private EntityKey GetEntityKey(IPoco obj)
        {
            return _context.CreateEntityKey(obj.GetEntitySetName(), obj); 
        }

        /// <summary>
        /// Swaps the given object for the instance the context tracks under the same key. The
        /// result is null when the key is not found, and Remove returns early on null.
        /// </summary>
        private object GetValue(object obj)
        {
            object value;
            var entityKey = GetEntityKey((IPoco)obj);
            _context.TryGetObjectByKey(entityKey, out value);
            return value;
        }
        
        /// <summary>
        /// Any value other than the four listed maps to Detached.
        /// </summary>
        private EntityState ConvertFromObjectState(ObjectState itemState)
        {
            switch (itemState)
            {
                case ObjectState.Added:
                    return EntityState.Added;
                case ObjectState.Deleted:
                    return EntityState.Deleted;
                case ObjectState.Modified:
                    return EntityState.Modified;
                case ObjectState.Unchanged:
                    return EntityState.Unchanged;
                default:
                    return EntityState.Detached;
            }
        }

        private bool NeedsLoad(IPoco obj, PropertyInfo p)
        {
            if (p.GetValue(obj, null) == null)
                return true;
            // A collection is created empty on first read, so one that is not null may still be unloaded.
            return p.PropertyType.GetInterface("IPoco") != null || p.PropertyType.GetInterface("IEnumerable") != null;
        }

        /// <summary>
        /// The context is passed in from outside and is not disposed here.
        /// </summary>
        public void Dispose()
        {
            // explicitly do nothing.
        }
    }
}
