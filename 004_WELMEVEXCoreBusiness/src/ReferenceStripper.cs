/*
 * Takes the lookup references off a graph of pocos and later puts them back. Strip follows
 * navigation properties recursively. It descends into properties whose type, or first generic
 * argument, is in typesToUpdate. A property implementing IEnumLookup is cached in
 * strippedReferences and set to null, and its matching "Id" property is filled in its place.
 * UnStrip follows the same walk, writes cached references back into lookup properties that are
 * null, then accepts changes on each item it visits. Both share processedIds as a recursion guard,
 * so UnStrip restores only what Strip on the same instance cached, until Clear empties both.
 */
namespace WELMEVEX.Core.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;

    using WELMEVEX.Core.Business.Properties;
    using StripResources = WELMEVEX.Core.Business.Properties.Resources;
    using WELMEVEX.Core.Business.Contract;
    using WELMEVEX.Core.Common;
    using WELMEVEX.Core.Common.Faults;
    using WELMEVEX.Core.Poco;

    /// <summary>Reference Stripper to break circular references.</summary>
    /// <typeparam name="TPoco">Poco to strip (and sub pocos to follow).</typeparam>
    public class ReferenceStripper<TPoco> : IReferenceStripper, IDisposable
    {
        /// <summary>Types that need stripping</summary>
        private readonly Type[] typesToUpdate;

        /// <summary>Track actions performed to see circular references</summary>
        private readonly List<Guid> processedIds;

        /// <summary>Keep references</summary>
        private readonly Dictionary<string, object> strippedReferences;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceStripper{TPoco}"/> class.
        /// </summary>
        public ReferenceStripper()
        {
            // Computed once from TPoco; both walks use it to decide which navigation properties to
            // descend into rather than strip.
            this.typesToUpdate = IPocoExtension.TypesToUpdate<TPoco>();
            // Ids are added on entry and removed on exit, so this holds only the current recursion
            // path: a poco that leads back to itself stops, but one reached through two separate
            // branches is walked twice.
            this.processedIds = new List<Guid>();
            // Keyed by the owner's Id text followed by the property name, so one owner can hold
            // several stripped lookups.
            this.strippedReferences = new Dictionary<string, object>();
        }

        /// <summary>
        /// Remove reference to strippable poco.
        /// </summary>
        /// <param name="itemToStrip">Poco to strip.</param>
        /// <param name="create">Items is created.</param>
        /// <exception cref="InvalidOperationException">Property being set does not match IEnumLookup.Id value.</exception>
        /// <exception cref="NotSupportedException">Type not supported for stripping.</exception>
        public void Strip(IPoco itemToStrip, bool create)
        {
            // An item already on the current path is being handled by an outer call, so this call
            // returns without touching it.
            if (this.processedIds.Contains(itemToStrip.Id))
            {
                // to prevent endless recursive loop
                return;
            }

            // create is passed down the recursion, so every poco reached in the walk gets the UTC
            // tick stamp, not only the root.
            if (create)
            {
                // if new entity set lastchanged date
                itemToStrip.TimeStamp = DateTime.Now.ToUniversalTime().Ticks;
            }

            this.processedIds.Add(itemToStrip.Id);

            var navigationList = IPocoExtension.NavigationProperties(itemToStrip);
            foreach (var navigationProperty in navigationList)
            {
                // Matches either the exact type or a generic property whose first type argument is
                // one of the types, so a collection of a listed poco is also walked.
                if (this.typesToUpdate.Any(e => e == navigationProperty.PropertyType || (navigationProperty.PropertyType.HasGenericArguments() && navigationProperty.PropertyType.GetGenericArguments()[0] == e)))
                {
                    var value = navigationProperty.GetValue(itemToStrip, null);
                    if (value != null)
                    {
                        // A property type with IPoco is treated as a single value and cast
                        // directly; a type without it goes through the IEnumerable branch, and
                        // anything that is not enumerable there is ignored.
                        if (navigationProperty.PropertyType.GetInterface("IPoco") != null)
                        {
                            this.Strip((IPoco)value, create);
                        }
                        else
                        {
                            var strippedList = value as IEnumerable;
                            if (strippedList != null)
                            {
                                foreach (var strippedItem in strippedList)
                                {
                                    this.Strip(strippedItem as IPoco, create);
                                }
                            }
                        }
                    }
                }
                else if (navigationProperty.PropertyType.GetInterface("IEnumLookup") != null)
                {
                    // A lookup property that is already null has nothing to cache and is skipped.
                    var valueItem = navigationProperty.GetValue(itemToStrip, null) as IPoco;
                    if (valueItem == null)
                    {
                        continue;
                    }

                    // A lookup that is itself on the current path is left attached.
                    if (this.processedIds.Contains(valueItem.Id))
                    {
                        // to prevent endless recursive loop
                        continue;
                    }

                    // The id property is found by naming convention: a lookup property "Status"
                    // pairs with "StatusId" on the same item.
                    var idProperty = itemToStrip.GetType().GetProperty(navigationProperty.Name + "Id");

                    var idValue = idProperty.GetValue(itemToStrip, null);

                    object idReference;
                    // The value written to the id property depends on its type: a Guid id takes
                    // the lookup's Id, a string id takes its EnumId, and any other type throws
                    // before anything on the item is changed.
                    if (idProperty.PropertyType == typeof(Guid) || idProperty.PropertyType == typeof(Guid?))
                    {
                        idReference = valueItem.Id;
                    }
                    else if (idProperty.PropertyType == typeof(string))
                    {
                        idReference = ((IEnumLookup)valueItem).EnumId;
                    }
                    else
                    {
                        throw new NotSupportedException(StripResources.A0094C000_UnsupportedId + idProperty.PropertyType.ToString());
                    }

                    // A null id is simply filled in; a set id must equal the reference value,
                    // otherwise the item would carry two conflicting references.
                    if (idValue != null)
                    {
                        if (idProperty.PropertyType == typeof(Guid) || idProperty.PropertyType == typeof(Guid?)
                           ? (Guid)idValue != valueItem.Id : (string)idValue != ((IEnumLookup)valueItem).EnumId)
                        {
                            // IF Id is set,make sure it is the same as Reference. If protection needed handle in derive (like ArticlePrice)
                            throw new InvalidOperationException(StripResources.A0094C001_IdPropertySetMustMatch);
                        }
                    }

                    // For an item with Id g and property "Status" the key is g's text followed by
                    // "Status", which UnStrip rebuilds the same way.
                    var detailKey = itemToStrip.Id + navigationProperty.Name;

                    // Dictionary.Add throws if this key is already cached, which happens only when
                    // the same item's reference was set back and stripped again on this instance
                    // without Clear.
                    this.strippedReferences.Add(detailKey, valueItem);
                    var iPoco = itemToStrip as IObjectWithChangeTracker;
                    // Tracking is turned off so that nulling the reference and writing the id are
                    // not recorded as changes, and the earlier setting is restored afterwards.
                    var currentTrackingEnabled = (itemToStrip as IObjectWithChangeTracker).ChangeTracker.ChangeTrackingEnabled;
                    iPoco.ChangeTracker.ChangeTrackingEnabled = false;
                    navigationProperty.SetValue(itemToStrip, null, null);
                    idProperty.SetValue(itemToStrip, idReference, null);
                    iPoco.ChangeTracker.ChangeTrackingEnabled = currentTrackingEnabled;
                }
            }

            // Taking the id off the path here lets the same poco be stripped again when another
            // branch reaches it.
            this.processedIds.Remove(itemToStrip.Id);
        }

        /// <summary>
        /// UnStrip poco.
        /// </summary>
        /// <param name="strippedItem">Poco previously stripped.</param>
        public void UnStrip(IPoco strippedItem)
        {
            // Same path guard as in Strip, so cyclic graphs end.
            if (this.processedIds.Contains(strippedItem.Id))
            {
                return; // to prevent endless recursive loop
            }

            this.processedIds.Add(strippedItem.Id);

            var navigationList = IPocoExtension.NavigationProperties(strippedItem);
            foreach (var navigationProperty in navigationList)
            {
                if (this.typesToUpdate.Any(e => e == navigationProperty.PropertyType || (navigationProperty.PropertyType.HasGenericArguments() && navigationProperty.PropertyType.GetGenericArguments()[0] == e)))
                {
                    var value = navigationProperty.GetValue(strippedItem, null);
                    if (value != null)
                    {
                        if (navigationProperty.PropertyType.GetInterface("IPoco") != null)
                        {
                            this.UnStrip((IPoco)value);
                        }
                        else
                        {
                            var strippedList = value as IEnumerable;
                            if (strippedList != null)
                            {
                                foreach (var strippedItem2 in strippedList)
                                {
                                    this.UnStrip(strippedItem2 as IPoco);
                                }
                            }
                        }
                    }
                }
                else if (navigationProperty.PropertyType.GetInterface("IEnumLookup") != null)
                {
                    // Only lookups left null by Strip are refilled; one set again in the meantime
                    // keeps its new value.
                    var valueItem = navigationProperty.GetValue(strippedItem, null) as IPoco;

                    // If the reference is still set there is nothing to restore
                    if (valueItem != null)
                    {
                        continue;
                    }

                    var detailKey = strippedItem.Id + navigationProperty.Name;
                    // Without a cached entry, for example after Clear or for an item this instance
                    // never stripped, the property stays null.
                    if (this.strippedReferences.TryGetValue(detailKey, out var cachedRef))
                    {
                        navigationProperty.SetValue(strippedItem, cachedRef, null);
                    }
                }
            }

            (strippedItem as IObjectWithChangeTracker).ChangeTracker.AcceptChanges();

            // AcceptChanges has run just before this line, so each visited item ends up unchanged
            // for the tracker once its references are back.
            this.processedIds.Remove(strippedItem.Id);
        }

        /// <summary>Clear given instruction</summary>
        public void Clear()
        {
            // Call this between graphs: otherwise old cached references stay available to UnStrip,
            // and keys already cached make a later Strip throw.
            this.strippedReferences.Clear();
            this.processedIds.Clear();
        }

        /// <summary>Disposing resources</summary>
        public void Dispose()
        {
        }
    }
}
