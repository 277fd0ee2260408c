namespace WELMEVEX.Core.Business;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX.Core.Poco;
using Unity;
using WelmevexCore = WELMEVEX.Core;

/// <summary>
/// A set of extension methods applying to POCOs and related concepts.
/// </summary>
public static class PocoExtensions
{
    /// <summary>
    /// Shared caches of results, keyed by cache name.
    /// </summary>
    public static ConcurrentDictionary<string, Dictionary<string, object>> resultCaches = new ConcurrentDictionary<string, Dictionary<string, object>>();

    /// <summary>
    /// Adds the related detail items to the collection in the specified navigation property, without removing existing detail items (which have not been marked for removal).
    /// </summary>
    /// <typeparam name="TMaster">The type of the master POCO.</typeparam>
    /// <typeparam name="TDetail">The type of the detail POCO.</typeparam>
    /// <param name="master">The master.</param>
    /// <param name="detailSelector">Expression to identify navigation property for detail list.</param>
    /// <param name="whereClause">The where clause that identifies detail items for CRUD helper.</param>
    public static void LoadAndMergeCollection<TMaster, TDetail>(this TMaster master, Expression<Func<TMaster, TrackableCollection<TDetail>>> detailSelector, Expression<Func<TDetail, bool>> whereClause) where TMaster : class, IPoco, IObjectWithChangeTracker where TDetail : class, IPoco, IObjectWithChangeTracker
    {
        QueryParameters<TDetail> qp = new QueryParameters<TDetail>();
        qp.AddWhere(whereClause);
        LoadAndMergeCollection(master, detailSelector, qp);
    }

    /// <summary>
    /// Loads and merges collection.
    /// Adds the related detail items to the collection in the specified navigation property, without removing existing detail items (which have not been marked for removal).
    /// </summary>
    /// <typeparam name="TMaster">The type of the master.</typeparam>
    /// <typeparam name="TDetail">The type of the detail.</typeparam>
    /// <param name="master">The master.</param>
    /// <param name="detailSelector">The detail selector.</param>
    /// <param name="detailQP">The detail QueryParameters.</param>
    public static void LoadAndMergeCollection<TMaster, TDetail>(this TMaster master, Expression<Func<TMaster, TrackableCollection<TDetail>>> detailSelector, QueryParameters<TDetail> detailQP) where TMaster : class, IPoco, IObjectWithChangeTracker where TDetail : class, IPoco, IObjectWithChangeTracker
    {
        var trackChanges = master.ChangeTracker.ChangeTrackingEnabled;
        // The master's tracking is paused while the collection is read and filled; it is restored
        // at the end, but not if the read throws.
        master.ChangeTracker.ChangeTrackingEnabled = false; // Need to avoid updating foreign key which will cause problems on a disconnected context.
        string propertyName = detailSelector.GetMemberName();
        var detailData = CRUDHelper<TDetail>.Read(ContainerFactory.Container, detailQP);

        // Loop through the items in detailData that already loaded with the master
        // leave existing items alone and add detailData not already loaded
        TrackableCollection<TDetail> propertyValue = detailSelector.Compile()(master);

        // Create Lookup of items already in the collection
        Dictionary<Guid, TDetail> iLookupMasterDetail = propertyValue.ToDictionary(k => k.Id);

        // Create Lookup of items in the RemoveProperties Dictionary
        Dictionary<Guid, TDetail> iLookupRemovedDetail = new Dictionary<Guid, TDetail>();
        // Items the user already removed from this collection in memory must not come back from
        // the database.
        if (master.ChangeTracker.ObjectsRemovedFromCollectionProperties.ContainsKey(propertyName))
        {
            HashSet<TDetail> hdObjectsRemovedFromCollection = new HashSet<TDetail>();
            // A HashSet drops repeated entries, but two different objects with the same Id would
            // still make ToDictionary throw.
            master.ChangeTracker.ObjectsRemovedFromCollectionProperties[propertyName].ForEach(o => hdObjectsRemovedFromCollection.Add((TDetail)o));
            iLookupRemovedDetail = hdObjectsRemovedFromCollection.ToDictionary(k => k.Id);
        }

        // Get detail items from database, but don't add existing item from memory or removed item from memory
        foreach (TDetail item in detailData)
        {
            // An item already in memory keeps its edited copy; only rows missing from both the
            // loaded and removed sets are added.
            if (!iLookupMasterDetail.ContainsKey(item.Id))
            {
                if (!iLookupRemovedDetail.ContainsKey(item.Id))
                {
                    bool trackItemChanges = item.ChangeTracker.ChangeTrackingEnabled;
                    // The added item is not tracked while being attached, so loading stored data
                    // does not mark it as changed.
                    item.ChangeTracker.ChangeTrackingEnabled = false;
                    propertyValue.Add(item);
                    item.ChangeTracker.ChangeTrackingEnabled = trackItemChanges;
                }
            }
        }

        master.ChangeTracker.ChangeTrackingEnabled = trackChanges;
    }
}
