namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Messages of the exceptions thrown by SelfTrackingEntitiesContextExtensions.
    /// </summary>
    internal static class CoreValues
    {
        internal const string APPLY_CHANGES_ENTITY_SET_EMPTY = "The entity set name must be a non-empty string.";

        /// <summary>{0}: entity type, {1}: relationship, {2}: target role.</summary>
        internal const string RELATIONSHIP_PROPERTIES_ERROR_FORMAT = "The entity of type '{0}' holds only part of the key values of relationship '{1}' (role '{2}') in its extended properties.";

        /// <summary>{0}: navigation property, {1}: entity type.</summary>
        internal const string RELATIONSHIP_PROPERTY_ERROR_FORMAT = "The navigation property '{0}' does not exist on the entity type '{1}'.";

        /// <summary>{0}: complex property, {1}: its type.</summary>
        internal const string IMMUTABLE_COMPLEX_PROPERTIES_EXCEPTION_FORMAT = "The complex property '{0}' of type '{1}' is immutable: assign a new instance instead of changing its members.";
    }
}
