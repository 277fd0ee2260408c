namespace WELMEVEX.Core.Business;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Poco;
using Unity;

/// <summary>
/// A transformation in which IPocos are are modified to remove circular references and maintain concurrency checking using timestamps.
/// </summary>
/// <typeparam name="TPoco">The type of the Poco being processed.</typeparam>
public class ReferenceStripperFRF<TPoco> : IReferenceStripperFRF, IDisposable
{
    readonly Type[] typesToUpdate;
    readonly List<Guid> itemsUpdated;

    /// <summary>Initializes a new instance of the ReferenceStripperFRF class</summary>
    public ReferenceStripperFRF()
    {
        typesToUpdate = IPocoExtension.TypesToUpdate<TPoco>();
        itemsUpdated = new List<Guid>();
    }

    /// <summary>Simple stripper used for removing circular references.</summary>
    /// <param name="itemToStrip">The item to strip.</param>
    /// <param name="create">If set to <c>true</c>, indicates we are creating a new entity and child entities rather than updating existing ones.</param>
    public void Strip(IPoco itemToStrip, bool create)
    {
        // The cast is unchecked with "as": an item that does not implement
        // IObjectWithChangeTracker yields null and the next line throws NullReferenceException
        // before any work is done.
        var changeTrackingMaintainer = itemToStrip as IObjectWithChangeTracker;
        var wasTrackingChanges = changeTrackingMaintainer.ChangeTracker.ChangeTrackingEnabled;
        try
        {
            // Tracking is switched off so clearing navigation properties and rewriting foreign
            // keys below is not recorded as a user change; the finally block restores the previous
            // setting.
            changeTrackingMaintainer.ChangeTracker.ChangeTrackingEnabled = false;

            // An Id already in the list means the item is higher up the current traversal, so a
            // cycle back to it stops here instead of recursing forever.
            if (itemsUpdated.Contains(itemToStrip.Id))
            {
                // Avoid recursion by checking whether the item was already touched.
                return;
            }

            if (create)
            {
                // New records get a UTC tick count as their concurrency stamp; updates keep the
                // stamp they were loaded with.
                itemToStrip.TimeStamp = DateTime.Now.ToUniversalTime().Ticks;
            }

            itemsUpdated.Add(itemToStrip.Id);

            foreach (var pi in itemToStrip.NavigationProperties())
            {
                // A property is followed if its type is one of the types to update, or if its
                // first generic argument is, which covers collections of those types.
                if (typesToUpdate.Any(cd => cd == pi.PropertyType || (pi.PropertyType.HasGenericArguments() && pi.PropertyType.GetGenericArguments()[0] == cd)))
                {
                    var navigationData = pi.GetValue(itemToStrip, null);
                    if (navigationData != null)
                    {
                        if (pi.PropertyType.GetInterface(typeof (IPoco).FullName) != null)
                        {
                            Strip((IPoco)navigationData, create);
                        }
                        else if (navigationData is IEnumerable navEnum)
                        {
                            foreach (var item in navEnum)
                            {
                                // Collection elements are cast with "as", so an element that is
                                // not an IPoco reaches Strip as null and fails on its first member
                                // access.
                                Strip(item as IPoco, create);
                            }
                        }
                    }
                }
                else if (pi.PropertyType.GetInterface(typeof (IEnumLookup).FullName) != null)
                {
                    // Remove enum reference
                    var enumPoco = pi.GetValue(itemToStrip, null) as IPoco;
                    if (enumPoco != null)
                    {
                        if (!itemsUpdated.Contains(enumPoco.Id))
                        {
                            // The foreign key is found by naming convention: a navigation property
                            // "Status" needs a sibling "StatusId", otherwise idProp is null and
                            // the next line throws.
                            var idProp = itemToStrip.GetType().GetProperty(pi.Name + "Id");
                            var idValue = idProp.GetValue(itemToStrip, null);
                            // Guid keys take the lookup's Id and string keys its EnumId; any other
                            // key type is rejected, so the reference is never dropped without a
                            // key to replace it.
                            var newIdValue = idProp.PropertyType == typeof (Guid) || idProp.PropertyType == typeof (Guid?) ? (object)enumPoco.Id :
                                idProp.PropertyType == typeof (string) ? (object)((IEnumLookup)enumPoco).EnumId :
                                throw new NotSupportedException("Illegal type for FK on struct navigation property. Expecting Guid or string. Received: " + idProp.PropertyType.ToString());

                            // A key that is already set must match the referenced lookup;
                            // otherwise clearing the reference would silently change which lookup
                            // the record points to.
                            if (idValue != null && (idProp.PropertyType == typeof (Guid) || idProp.PropertyType == typeof (Guid?) ? (Guid)idValue != enumPoco.Id : (string)idValue != ((IEnumLookup)enumPoco).EnumId))
                            {
                                throw new InvalidOperationException("For struct types a collision has occurred, meaning the source and removed entity no longer share the same value for FK");
                            }

                            pi.SetValue(itemToStrip, null, null);

                            idProp.SetValue(itemToStrip, newIdValue, null);// This is used just for struct types where save member during equality operation.
                        }
                    }
                }
            }
            // The Id is removed on the way back up, so the list holds only the current path. An
            // item reached again by a different path is processed again rather than skipped.
            itemsUpdated.Remove(itemToStrip.Id);
        }
        finally
        {
            changeTrackingMaintainer.ChangeTracker.ChangeTrackingEnabled = wasTrackingChanges;
        }
    }

    /// <summary>Performs the garbage collection duties at the end of this object's lifecycle.</summary>
    public void Dispose()
    {
    }
}
