using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Class that provides extension methods for the System.Data.Objects.ObjectContext type. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
    public static class SelfTrackingEntitiesContextExtensions
        {
        /// <summary>
        /// Apply ChangeTracker state and properties to an entity graph. The objects of the graph are added
        /// or attached to the context and their state and relationships are set according to their ChangeTracker.
        /// The TimeStamp property of added and modified objects is updated with the system time value and
        /// the changes of all objects are accepted afterwards.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="objectSet">The ObjectSet being updated.</param>
        /// <param name="entity">The entity being updated.</param>
        public static void ApplyChanges<TEntity>(this ObjectSet<TEntity> objectSet, TEntity entity)
            where TEntity : class, IObjectWithChangeTracker
        {
            if (objectSet == null)
            {
                throw new ArgumentNullException("objectSet");
            }

            objectSet.Context.ApplyChanges(
                string.Concat(objectSet.EntitySet.EntityContainer.Name, ".", objectSet.EntitySet.Name),
                entity);
        }

        /// <summary>
        /// Apply ChangeTracker state and properties to an entity graph. The objects of the graph are added
        /// or attached to the context and their state and relationships are set according to their ChangeTracker.
        /// The TimeStamp property of added and modified objects is updated with the system time value and
        /// the changes of all objects are accepted afterwards.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="context">The ObjectContext being updated.</param>
        /// <param name="entitySetName">The entity set name to add the graph to.</param>
        /// <param name="entity">The entity being updated.</param>
        public static void ApplyChanges<TEntity>(this ObjectContext context, string entitySetName, TEntity entity)
            where TEntity : IObjectWithChangeTracker
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            if (string.IsNullOrEmpty(entitySetName))
            {
                throw new ArgumentException(CoreValues.APPLY_CHANGES_ENTITY_SET_EMPTY, "entitySetName");
            }

            if (null == entity)
            {
                throw new ArgumentNullException("entity");
            }

            // save lazy loading setting
            bool autoDetectChangesEnabled = context.ContextOptions.LazyLoadingEnabled;
            bool applied = false;

            try
            {
                // turn off lazy loading
                context.ContextOptions.LazyLoadingEnabled = false;

                // Create a graph of object
                GraphDiffCollection rootedObjectGraph =
                GraphTraversalStateMachine.GetAllObjectsInGraph(context, entitySetName, entity);

                var rootedObjectGraphBuilder = new RelatedEndsGraphBuilder(context, rootedObjectGraph.RootedObjectGraph);

                // deleted objects are handled first
                foreach (IObjectWithChangeTracker objectInGraph in rootedObjectGraph.RootedObjectGraph.Where(o => o.ChangeTracker.State == ObjectState.Deleted))
                {
                    IObjectWithChangeTracker item = objectInGraph;
                    HandleDeletedObject(context, rootedObjectGraph, rootedObjectGraphBuilder, item);
                }

                // all other objects
                foreach (IObjectWithChangeTracker objectInGraph in rootedObjectGraph.RootedObjectGraph.Where(o => o.ChangeTracker.State != ObjectState.Deleted))
                {
                    IObjectWithChangeTracker item = objectInGraph;
                    HandleObject(context, rootedObjectGraph, rootedObjectGraphBuilder, item);
                }

                foreach (IObjectWithChangeTracker objectInGraph in rootedObjectGraph.RootedObjectGraph)
                {
                    ObjectStateEntry stateEntry = context.ObjectStateManager.GetObjectStateEntry(objectInGraph);
                    foreach (NavigationProperty navProperty in
                        context.MetadataWorkspace.GetEntityType(objectInGraph.GetType()).NavigationProperties)
                    {
                        RelatedEnd relatedEnd = stateEntry.GetRelatedEnd(navProperty.Name);
                        if (!((AssociationType)relatedEnd.RelationshipSet.ElementType).IsForeignKey)
                        {
                            ProcessRelationshipState(
                                context, objectInGraph, stateEntry, navProperty, relatedEnd, rootedObjectGraphBuilder);
                        }
                    }

                    // stamp added and modified objects
                    if (objectInGraph.ChangeTracker.State == ObjectState.Added ||
                        objectInGraph.ChangeTracker.State == ObjectState.Modified)
                    {
                        objectInGraph.TimeStamp = DateTime.Now.Ticks;
                    }

                    objectInGraph.AcceptChanges();
                }

                // add many to many relationship
                foreach (SelfTrackingEntitiesContextExtensions.ManyToManyRelationship relationship in rootedObjectGraphBuilder)
                {
                    context.ObjectStateManager.ChangeRelationshipState(
                        relationship.Parent,
                        relationship.Child,
                        relationship.Association.ElementType.FullName,
                        relationship.AssocationEndMember[1].Name,
                        relationship.OperationState);
                }

                applied = true;
            }
            finally
            {
                // we update the object state on the graph object itself
                // if the caller needs to know about it
                if (applied &&
                    (entity.ChangeTracker.State == ObjectState.Added ||
                    entity.ChangeTracker.State == ObjectState.Modified))
                {
                    entity.TimeStamp = DateTime.Now.Ticks;
                }

                if (applied)
                {
                    entity.AcceptChanges();
                }

                // turn back on lazy loading
                context.ContextOptions.LazyLoadingEnabled = autoDetectChangesEnabled;
            }
        }

        private static void ProcessRelationshipState(
            ObjectContext context,
            IObjectWithChangeTracker target,
            ObjectStateEntry parent,
            NavigationProperty navProperty,
            IRelatedEnd relatedEnd,
            SelfTrackingEntitiesContextExtensions.RelatedEndsGraphBuilder normalizer)
        {
            ObjectChangeTracker changeTracker = target.ChangeTracker;

            if (changeTracker.State == ObjectState.Added)
            {
                // for added object we only add relationship
                foreach (object item in relatedEnd)
                {
                    ObjectStateEntry state = context.ObjectStateManager.ChangeRelationshipState(
                        target,
                        item,
                        navProperty.Name,
                        EntityState.Added);
                    normalizer.AddRelationship(state);
                }
            }
            else if (navProperty.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many)
            {
                ObjectList objectList = null;

                if (changeTracker.ObjectsRemovedFromCollectionProperties.TryGetValue(
                    navProperty.Name, out objectList))
                {
                    foreach (object item in objectList)
                    {
                        ObjectStateEntry state = context.ObjectStateManager.ChangeRelationshipState(
                            target,
                            item,
                            navProperty.Name,
                            EntityState.Deleted);
                        normalizer.AddRelationship(state);
                    }
                }

                if (changeTracker.ObjectsAddedToCollectionProperties.TryGetValue(
                    navProperty.Name, out objectList))
                {
                    foreach (object item in objectList)
                    {
                        ObjectStateEntry state = context.ObjectStateManager.ChangeRelationshipState(
                            target,
                            item,
                            navProperty.Name,
                            EntityState.Added);
                        normalizer.AddRelationship(state);
                    }
                }
            }
            else
            {
                object originalItem;

                // for single relationship
                if (changeTracker.OriginalValues.TryGetValue(navProperty.Name, out originalItem))
                {
                    if (originalItem != null)
                    {
                        // delete orginal relationship
                        ObjectStateEntry deleteState = context.ObjectStateManager.ChangeRelationshipState(
                            parent.Entity,
                            originalItem,
                            navProperty.Name,
                            EntityState.Deleted);
                        normalizer.AddRelationship(deleteState);
                    }

                    // Get the current related item
                    object currentItem = null;
                    foreach (object item in relatedEnd)
                    {
                        currentItem = item;
                        break;
                    }

                    if (currentItem != null)
                    {
                        // add relationship to current related item
                        ObjectStateEntry addState = context.ObjectStateManager.ChangeRelationshipState(
                                target,
                                currentItem,
                                navProperty.Name,
                                EntityState.Added);
                        normalizer.AddRelationship(addState);
                    }
                }
            }
        }

        private static void ProcessRelationshipKeys(
            ObjectContext context,
            GraphDiffCollection rootedObjectGraph,
            RelatedEndsGraphBuilder normalizer,
            IObjectWithChangeTracker objectInGraph)
        {
            ObjectChangeTracker changeTracker = objectInGraph.ChangeTracker;
            if (changeTracker.State != ObjectState.Unchanged &&
                changeTracker.State != ObjectState.Modified &&
                changeTracker.State != ObjectState.Deleted)
            {
                return;
            }

            ObjectStateEntry stateEntry = context.ObjectStateManager.GetObjectStateEntry(objectInGraph);
            EntityType entityType = context.MetadataWorkspace.GetEntityType(objectInGraph.GetType());
            foreach (EntityReference entityReference in
                GetRelatedReferenceEnd(context.ObjectStateManager.GetRelationshipManager(objectInGraph)))
            {
                AssociationSet associationSet = (AssociationSet)entityReference.RelationshipSet;
                AssociationEndMember parentAssociationMember =
                    associationSet.AssociationSetEnds[entityReference.SourceRoleName].CorrespondingAssociationEndMember;
                AssociationEndMember relatedAssociationMember =
                    associationSet.AssociationSetEnds[entityReference.TargetRoleName].CorrespondingAssociationEndMember;
                NavigationProperty navProperty = entityType.NavigationProperties.SingleOrDefault(
                    n => n.RelationshipType == associationSet.ElementType &&
                         n.FromEndMember == parentAssociationMember &&
                         n.ToEndMember == relatedAssociationMember);

                // current and original keys of the related end
                EntityKey currentKey = ResolveKey(rootedObjectGraph, entityReference, objectInGraph, navProperty, changeTracker.ExtendedProperties);
                object originalItem = null;
                EntityKey originalKey = null;
                bool hasOriginalItem = false;
                if (changeTracker.OriginalValues != null)
                {
                    if (navProperty != null)
                    {
                        hasOriginalItem = changeTracker.OriginalValues.TryGetValue(navProperty.Name, out originalItem);
                    }

                    if (!hasOriginalItem || originalItem == null)
                    {
                        originalKey = ResolveKey(rootedObjectGraph, entityReference, objectInGraph, navProperty, changeTracker.OriginalValues);
                    }
                }

                if (currentKey != null)
                {
                    ObjectStateEntry currentEntry;
                    if (context.ObjectStateManager.TryGetObjectStateEntry(currentKey, out currentEntry) &&
                        currentEntry.Entity != null &&
                        currentEntry.State == EntityState.Deleted)
                    {
                        // the related entity is deleted, its key becomes the original key
                        entityReference.EntityKey = null;
                        ReSetKey(entityReference, objectInGraph, navProperty, changeTracker.ExtendedProperties, changeTracker.OriginalValues);
                        originalKey = currentKey;
                    }
                    else
                    {
                        ProcessRelationshipForEntityReference(
                            context,
                            entityReference,
                            stateEntry.EntityKey,
                            currentKey,
                            originalKey == null ? EntityState.Unchanged : EntityState.Added);
                    }
                }
                else
                {
                    currentKey = entityReference.GetEntityKey(context);
                }

                if (originalKey != null)
                {
                    ObjectStateEntry originalEntry = null;
                    ObjectStateEntry deletedRelationship = null;
                    if (context.ObjectStateManager.TryGetObjectStateEntry(originalKey, out originalEntry) &&
                        originalEntry.Entity != null &&
                        originalEntry.State == EntityState.Deleted)
                    {
                        normalizer.AddRelationship(entityReference, stateEntry.Entity, originalEntry.Entity, EntityState.Deleted);
                    }
                    else
                    {
                        EntityState currentState = ProcessEntityReferenceForDeletedEntity(context, entityReference, stateEntry, currentKey);
                        EntityState otherState = EntityState.Detached;
                        EntityReference otherReference = null;
                        EntityKey otherKey = null;
                        if (originalEntry != null &&
                            originalEntry.Entity != null &&
                            originalEntry.RelationshipManager != null &&
                            associationSet.AssociationSetEnds[parentAssociationMember.Name].CorrespondingAssociationEndMember.RelationshipMultiplicity != RelationshipMultiplicity.Many)
                        {
                            otherReference = originalEntry.RelationshipManager.GetRelatedEnd(
                                entityReference.RelationshipName, entityReference.SourceRoleName) as EntityReference;
                            otherKey = otherReference.GetEntityKey(context);
                            if (otherKey != null)
                            {
                                otherState = ProcessEntityReferenceForDeletedEntity(context, otherReference, originalEntry, otherKey);
                            }
                        }

                        deletedRelationship = ProcessRelationshipForEntityReference(
                            context, entityReference, stateEntry.EntityKey, originalKey, EntityState.Deleted);
                        ProcessRelationshipForEntityReference(
                            context, entityReference, stateEntry.EntityKey, currentKey, currentState);
                        if (otherKey != null)
                        {
                            ProcessRelationshipForEntityReference(
                                context, otherReference, originalEntry.EntityKey, otherKey, otherState);
                        }
                    }

                    if (deletedRelationship != null)
                    {
                        normalizer.AddRelationship(deletedRelationship);
                    }
                }
                else if (currentKey == null && originalItem != null && entityReference.ForeignKeyChange())
                {
                    context.ObjectStateManager.ChangeRelationshipState(
                        stateEntry.Entity,
                        originalItem,
                        entityReference.RelationshipName,
                        entityReference.TargetRoleName,
                        EntityState.Added);
                }
            }
        }

        private static ObjectStateEntry ProcessRelationshipForEntityReference(
            ObjectContext context,
            EntityReference entityReference,
            EntityKey parentKey,
            EntityKey entityKey,
            EntityState operationState)
        {
            if (operationState != EntityState.Detached)
            {
                // Get the association ends of the relationship.
                AssociationSet associationSet = (AssociationSet)entityReference.RelationshipSet;

                AssociationEndMember parentAssociationMember =
                    associationSet.AssociationSetEnds[entityReference.SourceRoleName].CorrespondingAssociationEndMember;
                AssociationEndMember relatedAssociationMember =
                    associationSet.AssociationSetEnds[entityReference.TargetRoleName].CorrespondingAssociationEndMember;
                    
                // Attach or Update the state of relationship based on the related key state
                ObjectStateEntry stateToChange;
                if (entityKey.IsTemporary)
                {
                    entityReference.EntityKey = null;
                    ObjectStateEntry temporaryState;
                    context.ObjectStateManager.TryGetObjectStateEntry(entityKey, out temporaryState);
                    ((IRelatedEnd)entityReference).Add(temporaryState.Entity);
                }
                else
                {
                    entityReference.EntityKey = entityKey;
                }

                bool isRelationshipFound = TryFindRelationship(
                    context,
                    parentKey,
                    entityKey,
                    associationSet,
                    parentAssociationMember,
                    relatedAssociationMember,
                    out stateToChange);

                // change the relationship state based on the state of the related entity
                switch (operationState)
                {
                    case EntityState.Unchanged:
                        stateToChange.AcceptChanges();
                        break;
                    case EntityState.Deleted:
                        stateToChange.AcceptChanges();
                        entityReference.EntityKey = null; // clear entity reference we dont want to track the relationship anymore
                        break;
                    case EntityState.Added:
                        break;
                }

                return stateToChange;
            }

            return null;
        }

        private static EntityState ProcessEntityReferenceForDeletedEntity(
            ObjectContext context,
            EntityReference entityReference,
            ObjectStateEntry parent,
            EntityKey entityKey)
        {
            EntityState resultantState = EntityState.Detached;

            if (entityKey != null)
            {
                AssociationSet associationSet = (AssociationSet)entityReference.RelationshipSet;
                AssociationEndMember parentAssociationMember =
                    associationSet.AssociationSetEnds[entityReference.SourceRoleName].CorrespondingAssociationEndMember;
                AssociationEndMember relatedAssociationMember =
                    associationSet.AssociationSetEnds[entityReference.TargetRoleName].CorrespondingAssociationEndMember;
                ObjectStateEntry stateToDelete = null;
                if (TryFindRelationship(
                    context,
                    parent.EntityKey,
                    entityKey,
                    associationSet,
                    parentAssociationMember,
                    relatedAssociationMember,
                    out stateToDelete))
                {
                    resultantState = stateToDelete.State;

                    entityReference.EntityKey = null; // clear entity reference we dont want to track the relationship anymore

                    if (stateToDelete.State == EntityState.Deleted)
                    {
                        stateToDelete.AcceptChanges();
                    }
                }
            }

            return resultantState;
        }

        private static string GetExtendedPropertyNameFormat(string memberName, EntityReference entityReference, NavigationProperty navProperty)
        {
            // generate extended name
            if (navProperty != null)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", navProperty.Name, memberName); 
            }
            else
            {
                return string.Format(
                        CultureInfo.InvariantCulture, "{0}#{1}#{2}",
                        entityReference.RelationshipSet.ElementType.FullName,
                        entityReference.TargetRoleName,
                        memberName);
            }
        }

        private static EntityKey ResolveKey(
            GraphDiffCollection rootedObjectGraph,
            EntityReference entityReference,
            object entity,
            NavigationProperty navProperty,
            IDictionary<string, object> extendedProperties)
        {
            // from ToEndMember of the association
            EntitySet targetEntitySet =
                ((AssociationSet)entityReference.RelationshipSet).AssociationSetEnds[entityReference.TargetRoleName].EntitySet;

            // build the EntityKey from the EntityReference values
            List<EntityKeyMember> relatedEndKeyList = new List<EntityKeyMember>(1);
            bool foreignKeyExist = true;
            bool foreignKeyChanged = false;
            foreach (EdmMember keyMember in targetEntitySet.ElementType.KeyMembers)
            {
                string memberName = GetExtendedPropertyNameFormat(keyMember.Name, entityReference, navProperty);
                object value;
                if (extendedProperties.TryGetValue(memberName, out value))
                {
                    relatedEndKeyList.Add(new EntityKeyMember(keyMember.Name, value));
                    foreignKeyExist = false;
                }
                else 
                {
                    foreignKeyChanged = true;
                }
            }

            // if the foreignkey on the dependent are all null then do nothing
            if (foreignKeyExist)
            {
                return null;
            }

            // if only some of the key member exist in the extendedProperties then this is probably an
            // error we should let the user know
            if (foreignKeyChanged)
            {
                throw new InvalidOperationException(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    CoreValues.RELATIONSHIP_PROPERTIES_ERROR_FORMAT,
                    entity.GetType().FullName,
                    entityReference.RelationshipName,
                    entityReference.TargetRoleName));
            }

            // The current EntityKey is immutable so create a new one. 
            // The extended properties represent foreign key values which 
            // should be the same as the key values in the related EntityKey
            return
                rootedObjectGraph.FindNormalizedKey(
                    new EntityKey(entityReference.GetEntitySetName(), relatedEndKeyList));
        }

        private static void ReSetKey(
            EntityReference entityReference,
            object entity,
            NavigationProperty navProperty,
            IDictionary<string, object> extendedProperties,
            IDictionary<string, object> originalValues)
        {
            // from ToEndMember of the association
            EntitySet targetEntitySet =
                ((AssociationSet)entityReference.RelationshipSet).AssociationSetEnds[entityReference.TargetRoleName].EntitySet;

            // build the EntityKey from the EntityReference values
            bool foreignKeyChanged = false;
            foreach (EdmMember keyMember in targetEntitySet.ElementType.KeyMembers)
            {
                string memberName = GetExtendedPropertyNameFormat(keyMember.Name, entityReference, navProperty);
                object value;
                if (extendedProperties.TryGetValue(memberName, out value))
                {
                    if (originalValues.ContainsKey(memberName))
                    {
                        originalValues[memberName] = value;
                    }
                    else
                    {
                        originalValues.Add(memberName, value);
                    }

                    extendedProperties.Remove(memberName);
                }
                else
                {
                    foreignKeyChanged = true;
                }
            }

            // key member not found
            if (foreignKeyChanged)
            {
                throw new InvalidOperationException(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    CoreValues.RELATIONSHIP_PROPERTIES_ERROR_FORMAT,
                    entity.GetType().FullName,
                    entityReference.RelationshipName,
                    entityReference.TargetRoleName));
            }
        }

        private static IEnumerable<EntityReference> GetRelatedReferenceEnd(
            RelationshipManager relationshipManager)
        {
            IEnumerable<EntityReference> entityReferences =
                relationshipManager.GetAllRelatedEnds().OfType<EntityReference>().Where(
                    e =>
                       (e.RelationshipSet.ElementType.RelationshipEndMembers[e.SourceRoleName].RelationshipMultiplicity != RelationshipMultiplicity.One)
                        && ((AssociationSet)e.RelationshipSet).ElementType.IsForeignKey == false);

            return entityReferences;
        }

        internal static void SynchronizeNavigationPropertiesWithSelfTrackingGraph(this ObjectContext context, IObjectWithChangeTracker entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            ObjectStateEntry stateEntry;
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out stateEntry))
            {
                return;
            }

            RelationshipManager relationshipManager = stateEntry.RelationshipManager;
            EntityType entityType = context.MetadataWorkspace.GetEntityType(entity.GetType());
            foreach (EntityReference entityReference in GetRelatedReferenceEnd(relationshipManager))
            {
                NavigationProperty navProperty = entityType.NavigationProperties.FirstOrDefault(
                    n => n.RelationshipType == entityReference.RelationshipSet.ElementType &&
                         n.FromEndMember.Name == entityReference.SourceRoleName &&
                         n.ToEndMember.Name == entityReference.TargetRoleName);
                object relatedEntity = entityReference.GetEntity();

                // keep the key values of references that are not loaded in the extended properties
                if (navProperty == null || relatedEntity == null)
                {
                    if (entityReference.EntityKey != null)
                    {
                        foreach (EntityKeyMember keyMember in entityReference.EntityKey.EntityKeyValues)
                        {
                            string memberName = GetExtendedPropertyNameFormat(keyMember.Key, entityReference, navProperty);
                            entity.ChangeTracker.ExtendedProperties.Add(memberName, keyMember.Value);
                        }
                    }
                }
            }
        }

        private static RelatedEnd GetRelatedEnd(this ObjectStateEntry stateEntry, string relatedNavPropertyName)
        {
            NavigationProperty navProperty =
                stateEntry.ObjectStateManager.MetadataWorkspace.GetEntityType(
                stateEntry.Entity.GetType()).GetNavigationProperty(relatedNavPropertyName);

            RelatedEnd relatedEnd =
                           stateEntry.RelationshipManager.GetRelatedEnd(
                               navProperty.RelationshipType.FullName, navProperty.ToEndMember.Name) as RelatedEnd;

            return relatedEnd;
        }

        private static NavigationProperty GetNavigationProperty(
            this EntityType entityType,
            string relatedNavPropertyName)
        {
            NavigationProperty navProperty;
            if (!entityType.NavigationProperties.TryGetValue(relatedNavPropertyName, false, out navProperty))
            {
                throw new InvalidOperationException(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    CoreValues.RELATIONSHIP_PROPERTY_ERROR_FORMAT,
                    relatedNavPropertyName,
                    entityType.FullName));
            }

            return navProperty;
        }

        private static string GetEntitySetName(this RelatedEnd relatedEnd)
        {
            EntitySet entitySet = ((AssociationSet)relatedEnd.RelationshipSet).AssociationSetEnds[relatedEnd.TargetRoleName].EntitySet;

            return entitySet.EntityContainer.Name + "." + entitySet.Name;
        }

        private static bool ForeignKeyChange(this RelatedEnd relatedEnd)
        {
            if (relatedEnd.RelationshipSet != null)
            {
                foreach (ReferentialConstraint refConstraint in ((AssociationType)relatedEnd.RelationshipSet.ElementType).ReferentialConstraints)
                {
                    if (refConstraint.ToRole.Name == relatedEnd.SourceRoleName)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private static bool TryFindRelationship(
            this ObjectContext context,
            EntityKey current,
            EntityKey target,
            AssociationSet associationSet,
            AssociationEndMember currentAssociationMember,
            AssociationEndMember targetAssociationMember,
            out ObjectStateEntry stateEntry)
        {
            stateEntry = null;
            IEnumerable<ObjectStateEntry> objectEntries =
                context.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged | EntityState.Added)
                .Where(o => o.IsRelationship && o.EntitySet == associationSet);
            foreach (ObjectStateEntry entry in objectEntries)
            {
                CurrentValueRecord record = entry.CurrentValues;
                int currentAssociationSetPosition = record.GetOrdinal(currentAssociationMember.Name);
                int targetAssociationSetPosition = record.GetOrdinal(targetAssociationMember.Name);
                EntityKey parentRef = (EntityKey)record.GetValue(currentAssociationSetPosition);

                if (parentRef == current)
                {
                    EntityKey associationRef =
                        (EntityKey)record.GetValue(targetAssociationSetPosition);

                    if (associationRef == target)
                    {
                        // relationship already exist only perform attach...
                        stateEntry = entry;

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This class mimics the OSpace <see cref="ObjectStateEntry"/> used for Many:Many Relationship
        /// If the Associaton between 2 child entity added does not contain any other property other
        /// than references, then it is considered as Many:Many relationship, which will be modeled in SSpace as
        /// Many:One relationship and one entity will be considered empty. Hence this wrapper class rather deriving from ObjectStateEntry which has a lot of plumbing code
        /// </summary>
        private sealed class ManyToManyRelationship : IEquatable<ManyToManyRelationship>
        {
            internal readonly AssociationSet Association;
            internal readonly object Parent;
            internal readonly object Child;
            internal readonly EntityState OperationState;

            internal ManyToManyRelationship(
                AssociationSet association,
                string parentAssociationMember,
                object parent,
                string childAssociationMember,
                object child,
                EntityState operationState)
            {
                this.Association = association;
                this.OperationState = operationState;
                if (association.ElementType.AssociationEndMembers[0].Name
                    == parentAssociationMember)
                {
                    this.Parent = parent;
                    this.Child = child;
                }
                else
                {
                    this.Parent = child;
                    this.Child = parent;
                }
            }

            internal ReadOnlyMetadataCollection<AssociationEndMember> AssocationEndMember
            {
                get
                {
                    return this.Association.ElementType.AssociationEndMembers;
                }
            }

            public override int GetHashCode()
            {
                return this.Association.Name.GetHashCode() ^ this.Parent.GetHashCode() + this.Child.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                return this.Equals(obj as SelfTrackingEntitiesContextExtensions.ManyToManyRelationship);
            }

            public bool Equals(SelfTrackingEntitiesContextExtensions.ManyToManyRelationship wrapper)
            {
                return object.ReferenceEquals(this, wrapper) ||
                    (wrapper != null &&
                        object.ReferenceEquals(this.Association, wrapper.Association) &&
                        this.Parent == wrapper.Parent &&
                        this.Child == wrapper.Child);
            }
        }

        private sealed class RelatedEndsGraphBuilder : IEnumerable<SelfTrackingEntitiesContextExtensions.ManyToManyRelationship>
        {
            private readonly HashSet<SelfTrackingEntitiesContextExtensions.ManyToManyRelationship> relationships;
            private readonly ObjectContext context;

            public RelatedEndsGraphBuilder(ObjectContext context, IEnumerable<object> objectsInGraph)
            {
                this.context = context;
                this.relationships = new HashSet<SelfTrackingEntitiesContextExtensions.ManyToManyRelationship>();
                foreach (var item in objectsInGraph)
                {
                    foreach (IRelatedEnd relatedEnd in context.ObjectStateManager.GetObjectStateEntry(item).RelationshipManager.GetAllRelatedEnds())
                    {
                        if (((AssociationType)relatedEnd.RelationshipSet.ElementType).IsForeignKey)
                        {
                            // Fk relationship but do not have FK constraints
                            continue;
                        }

                        foreach (object child in relatedEnd)
                        {
                            this.AddRelationship(relatedEnd, item, child, EntityState.Unchanged);
                        }
                    }
                }
            }

            public void AddRelationship(
                IRelatedEnd relatedEnd,
                object parent,
                object child,
                EntityState entityState)
            {
                var wrapper = new SelfTrackingEntitiesContextExtensions.ManyToManyRelationship(
                    (AssociationSet)relatedEnd.RelationshipSet,
                    relatedEnd.SourceRoleName,
                    parent,
                    relatedEnd.TargetRoleName,
                    child,
                    entityState);

                if (!this.relationships.Contains(wrapper))
                {
                    this.relationships.Add(wrapper);
                }
            }

            public void AddRelationship(ObjectStateEntry objectStateEntry)
            {
                AssociationSet association =
                    (AssociationSet)objectStateEntry.EntitySet;
                System.Data.Common.DbDataRecord record = objectStateEntry.State == EntityState.Deleted
                    ? objectStateEntry.OriginalValues
                    : objectStateEntry.CurrentValues;
                int parentKeyPosition = record.GetOrdinal(association.ElementType.AssociationEndMembers[0].Name);
                object parent = this.context.ObjectStateManager.GetObjectStateEntry((EntityKey)record.GetValue(parentKeyPosition)).Entity;
                int childKeyPosition = record.GetOrdinal(association.ElementType.AssociationEndMembers[1].Name);
                object child = this.context.ObjectStateManager.GetObjectStateEntry((EntityKey)record.GetValue(childKeyPosition)).Entity;

                if (parent != null && child != null)
                {
                    var wrapper = new SelfTrackingEntitiesContextExtensions.ManyToManyRelationship(
                        association,
                        association.ElementType.AssociationEndMembers[0].Name,
                        parent,
                        association.ElementType.AssociationEndMembers[1].Name,
                        child,
                        EntityState.Unchanged);

                    this.relationships.Remove(wrapper);
                }
            }

            public IEnumerator<SelfTrackingEntitiesContextExtensions.ManyToManyRelationship> GetEnumerator()
            {
                return this.relationships.GetEnumerator();
            }

            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.relationships.GetEnumerator();
            }
        }

        private sealed class GraphDiffCollection
        {
            private readonly ObjectContext context;
            private readonly HashSet<IObjectWithChangeTracker> rootedObjectGraph;
            private readonly Dictionary<EntityKey, EntityKey> key;
            public GraphDiffCollection(ObjectContext context)
            {
                this.context = context;
                this.rootedObjectGraph = new HashSet<IObjectWithChangeTracker>();
                this.key = new Dictionary<EntityKey, EntityKey>();
            }

            public IEnumerable<IObjectWithChangeTracker> RootedObjectGraph
            {
                get
                {
                    return this.rootedObjectGraph;
                }
            }

            public void ProcessStateEntry(ObjectStateEntry ose, ObjectChangeTracker ct)
            {
                EntityKey oldKey = ose.EntityKey;
                if (!this.rootedObjectGraph.Contains(ose.Entity))
                {
                    this.rootedObjectGraph.Add(ose.Entity as IObjectWithChangeTracker);
                }

                EntityKey newKey;
                if (ct.State == ObjectState.Added)
                {
                    newKey = oldKey;
                }
                else
                {
                    newKey = this.context.CreateEntityKey(oldKey.EntityContainerName + "." + oldKey.EntitySetName, ose.Entity);
                }

                if (!this.key.ContainsKey(newKey))
                {
                    this.key.Add(newKey, oldKey);
                }
            }

            public bool HasObject(object entity)
            {
                return this.rootedObjectGraph.Contains(entity);
            }

            public EntityKey FindNormalizedKey(EntityKey key)
            {
                ObjectStateEntry entry;
                if (!this.context.ObjectStateManager.TryGetObjectStateEntry(key, out entry))
                {
                    EntityKey normalizedKey;
                    if (this.key.TryGetValue(key, out normalizedKey))
                    {
                        key = normalizedKey;
                    }
                }

                return key;
            }
        }

        private sealed class GraphTraversalStateMachine
        {
            private readonly ObjectStateManager objectStateManager;
            private readonly GraphDiffCollection graphDiff;
            private readonly Queue<Tuple<string, IObjectWithChangeTracker>> roots;
            private readonly Queue<Tuple<ObjectStateEntry, string, IEnumerable<object>>> crossReferences;

            private GraphTraversalStateMachine(ObjectContext context)
            {
                this.objectStateManager = context.ObjectStateManager;
                this.objectStateManager.ObjectStateManagerChanged += this.OnChangedState;
                this.graphDiff = new GraphDiffCollection(context);
                this.roots = new Queue<Tuple<string, IObjectWithChangeTracker>>();
                this.crossReferences = new Queue<Tuple<ObjectStateEntry, string, IEnumerable<object>>>();
            }

            private GraphDiffCollection RootedObjectGraph
            {
                get
                {
                    return this.graphDiff;
                }
            }

            private bool IsStateOwned
            {
                get
                {
                    this.ProcessCrossReferences();

                    return this.roots.Count > 0;
                }
            }

            public static GraphDiffCollection GetAllObjectsInGraph(ObjectContext context, string entitySetName, IObjectWithChangeTracker root)
            {
                GraphTraversalStateMachine machine = new GraphTraversalStateMachine(context);
                try
                {
                    machine.Add(entitySetName, root);
                    while (machine.IsStateOwned)
                    {
                        Tuple<string, IObjectWithChangeTracker> item = machine.Next();
                        ObjectStateEntry ose = null;
                        if (!context.ObjectStateManager.TryGetObjectStateEntry(item.Item2, out ose))
                        {
                            context.AddObject(item.Item1, item.Item2);
                        }
                    }
                }
                finally
                {
                    machine.Dispose();
                }

                return machine.RootedObjectGraph;
            }

            private void Dispose()
            {
                this.objectStateManager.ObjectStateManagerChanged -= this.OnChangedState;
            }

            private void OnChangedState(object sender, CollectionChangeEventArgs e)
            {
                if (CollectionChangeAction.Add == e.Action)
                {
                    IObjectWithChangeTracker entity = e.Element as IObjectWithChangeTracker;
                    ObjectStateEntry ose = this.objectStateManager.GetObjectStateEntry(entity);
                    ObjectChangeTracker ct = entity.ChangeTracker;
                        
                    // Stop the graph from being unnecessarily traversed for modified entities
                    // that were previously attached across multiple ObjectContexts.
                    ct.ChangeTrackingEnabled = false;

                    this.graphDiff.ProcessStateEntry(ose, ct);

                    // Add original related objects to exploration list
                    IEnumerable<string> propertyPaths =
                        this.objectStateManager.MetadataWorkspace
                        .GetEntityType(entity.GetType())
                        .NavigationProperties
                        .Select(c => c.Name);

                    foreach (var originalValue in ct.OriginalValues.Where(c => propertyPaths.Contains(c.Key)))
                    {
                        if (originalValue.Value != null)
                        {
                            this.crossReferences.Enqueue(
                                new Tuple<ObjectStateEntry, string,
                                    IEnumerable<object>>(ose, originalValue.Key, new[] { originalValue.Value }));
                        }
                    }
                    
                    foreach (var removedCollection in ct.ObjectsRemovedFromCollectionProperties)
                    {
                        foreach (var removedObject in ((List<object>)removedCollection.Value))
                        {
                            // Only a foreign-key child is deleted with its removal. An independent
                            // association (e.g. many-to-many) loses only the relationship, which
                            // ProcessRelationshipState marks deleted.
                            if (((AssociationType)ose.GetRelatedEnd(removedCollection.Key).RelationshipSet.ElementType).IsForeignKey)
                            {
                                (removedObject as IObjectWithChangeTracker).MarkAsDeleted();
                            }
                        }
                        
                        this.crossReferences.Enqueue(
                                new Tuple<ObjectStateEntry, string,
                                    IEnumerable<object>>(ose, removedCollection.Key, removedCollection.Value));
                    }
                }
            }

            private void Add(string entitySetName, IObjectWithChangeTracker item)
            {
                // graphs can contain multiple cycles with the same entity
                if (!this.graphDiff.HasObject(item))
                {                   
                    this.roots.Enqueue(
                        new Tuple<string, IObjectWithChangeTracker>(
                            entitySetName,
                            item));
                }
            }

            private Tuple<string, IObjectWithChangeTracker> Next()
            {
                this.ProcessCrossReferences();

                return this.roots.Dequeue();
            }

            private void ProcessCrossReferences()
            {
                while (this.crossReferences.Count > 0)
                {
                    Tuple<ObjectStateEntry, string, IEnumerable<object>> item = this.crossReferences.Dequeue();
                    string entitySetName = item.Item1.GetRelatedEnd(item.Item2).GetEntitySetName();
                    foreach (object element in item.Item3)
                    {
                        this.Add(entitySetName, element as IObjectWithChangeTracker);
                    }
                }
            }
        }

        private static void HandleObject(ObjectContext context, GraphDiffCollection rootedObjectGraph, RelatedEndsGraphBuilder normalizer, IObjectWithChangeTracker objectInGraph)
        {
            AttachOrApplyChanges(context, objectInGraph);
            ProcessRelationshipKeys(context, rootedObjectGraph, normalizer, objectInGraph);
            SetModifiedProperties(context, objectInGraph);
        }

        private static void HandleDeletedObject(ObjectContext context, GraphDiffCollection rootedObjectGraph, RelatedEndsGraphBuilder normalizer, IObjectWithChangeTracker objectInGraph)
        {
            // relationships are processed before the object is marked as deleted
            ProcessRelationshipKeys(context, rootedObjectGraph, normalizer, objectInGraph);
            AttachOrApplyChanges(context, objectInGraph);
            SetModifiedProperties(context, objectInGraph);
        }

        private static void SetModifiedProperties(ObjectContext context, IObjectWithChangeTracker objectInGraph)
        {
            if (objectInGraph.ChangeTracker.State == ObjectState.Unchanged ||
                objectInGraph.ChangeTracker.State == ObjectState.Added ||
                null == objectInGraph.ChangeTracker.OriginalValues)
            {
                // object has not been modifed
                return;
            }

            OriginalValueRecord originalValues =
                context.ObjectStateManager.GetObjectStateEntry(objectInGraph).GetUpdatableOriginalValues();
            EntityType entityType = context.MetadataWorkspace.GetEntityType(objectInGraph.GetType());
            foreach (EdmProperty member in entityType.Properties)
            {
                // set the value in the updatable original value record if there is a value in the changetracker original value
                if (
                    member.TypeUsage.EdmType is PrimitiveType &&
                    objectInGraph.ChangeTracker.OriginalValues.TryGetValue(member.Name, out object value))
                {
                    originalValues.SetPrimitiveValue(member, value);
                }
                else if (member.TypeUsage.EdmType is ComplexType)
                {
                    // get all complex properties in the updatable record and update as necessay
                    OriginalValueRecord complexOriginalValues = originalValues.GetComplexType(member.Name);
                    SetModifiedProperties((ComplexType)member.TypeUsage.EdmType,
                                          objectInGraph.GetType().FullName,
                                          member.Name,
                                          objectInGraph.ChangeTracker.OriginalValues,
                                          complexOriginalValues);
                }
            }
        }

        private static void SetModifiedProperties(
            ComplexType type,
            string parentPropertyType,
            string parentPropertyName,
            IDictionary<string, object> originalValues,
            OriginalValueRecord complexOriginalValues)
        {
            foreach (EdmProperty member in type.Properties)
            {
                string memberName = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, member.Name);

                if (member.TypeUsage.EdmType is PrimitiveType)
                {
                    // set the value in the updatable original value record if there is a value in the changetracker original value
                    object value;
                    if (originalValues.TryGetValue(memberName, out value))
                    {
                        if (complexOriginalValues != null)
                        {
                            complexOriginalValues.SetPrimitiveValue(member, value);
                        }
                        else if (value != null)
                        {
                            // if the user has set a value in the change tracker for a complex properties primitive 
                            // subproperty then unfortunately the change tracker is not going to tell us this complex property 
                            // has changed (although it will tell us the primitive property changed)
                            // error out to help the developer uderstand what is happening; complex properties are immutable so 
                            // this scenario is invalid
                            throw new InvalidOperationException(
                                string.Format(CultureInfo.CurrentCulture,
                                              CoreValues.IMMUTABLE_COMPLEX_PROPERTIES_EXCEPTION_FORMAT,
                                              parentPropertyName,
                                              parentPropertyType));

                        }
                    }
                }
                else if (member.TypeUsage.EdmType is ComplexType)
                {
                    // get all complex properties in the updatable record and update as necessay
                    OriginalValueRecord complexOriginalSubValues = null;
                    if (complexOriginalValues != null)
                    {
                        complexOriginalSubValues = complexOriginalValues.GetComplexType(member.Name);
                    }

                    SetModifiedProperties((ComplexType)member.TypeUsage.EdmType,
                                          parentPropertyType,
                                          memberName,
                                          originalValues,
                                          complexOriginalSubValues);
                }
            }
        }

        private static OriginalValueRecord GetComplexType(this OriginalValueRecord values, string complexTypeName)
        {
            int ordinal = values.GetOrdinal(complexTypeName);
            if (!values.IsDBNull(ordinal))
            {
                return values.GetDataRecord(ordinal) as OriginalValueRecord;
            }

            return null;
        }

        private static void SetPrimitiveValue(this OriginalValueRecord values, EdmProperty member, object value)
        {
            // if non-nullable skip
            if (value == null)
            {
                Type clrType = ((PrimitiveType)member.TypeUsage.EdmType).ClrEquivalentType;
                if (clrType.IsValueType && (!clrType.IsGenericType || typeof(Nullable<>) != clrType.GetGenericTypeDefinition()))
                {
                    return;
                }
            }

            // set the value in the updatable original values
            int ordinal = values.GetOrdinal(member.Name);
            values.SetValue(ordinal, value);
        }

        private static void AttachOrApplyChanges(
            ObjectContext context,
            IObjectWithChangeTracker objectInGraph)
        {
            // we handle each state specifically because we don't want to explicitly call
            // AddObject only on attached objects
            switch (objectInGraph.ChangeTracker.State)
            {
                case ObjectState.Unchanged:
                        ObjectStateEntry stateEntry = context.ObjectStateManager.ChangeObjectState(objectInGraph, EntityState.Unchanged);
                    break;

                case ObjectState.Modified:

                    context.ObjectStateManager.ChangeObjectState(objectInGraph, EntityState.Modified);
                    break;

                case ObjectState.Deleted:
                    ObjectStateEntry stateEntryForDelete = context.ObjectStateManager.ChangeObjectState(objectInGraph, EntityState.Deleted);
                    
                    break;
            }
        }

        private static EntityType GetEntityType(
            this MetadataWorkspace metadataWorkspace,
            Type type)
        {
            EntityType objectEntityType;
            EntityType entityType = null;
            if (metadataWorkspace.TryGetItem<EntityType>(type.FullName, DataSpace.OSpace, out objectEntityType))
            {
                StructuralType edmStructuralType;
                if (metadataWorkspace.TryGetEdmSpaceType(objectEntityType, out edmStructuralType))
                {
                    entityType = edmStructuralType as EntityType;
                }
            }

            if (entityType == null)
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.CurrentCulture,"The specified type {0} is not a valid entity type.", type.FullName));
            }

            return entityType;
        }

        private static object GetEntity(this EntityReference entityReference)
        {
            foreach (object item in entityReference)
            {
                return item;
            }

            return null;
        }

        private static EntityKey GetEntityKey(this EntityReference entityReference, ObjectContext context)
        {
            // Retrieve the identity of the target entity. For new object. Entitykey is set through the object
            EntityKey relatedKey = null;
            object entity = entityReference.GetEntity();
            if (entity != null)
            {
                relatedKey = context.ObjectStateManager.GetObjectStateEntry(entity).EntityKey;
            }
            else
            {
                relatedKey = entityReference.EntityKey;
            }

            return relatedKey;
        }

        
    }
}
