namespace WELMEVEX.Core.Poco
{

    /// <summary>
    /// Wraps the ObjectContext's MergeOption enumeration to simplify derived classes dependencies on the EntityFramework
    /// </summary>
    public enum CoreMergeOption
    {
        /// <summary>
        ///     All changes made to an entity in a different <see cref="T:System.Data.Objects.ObjectContext" />
        ///     are retained when the same object is materialized in the current <see cref="T:System.Data.Objects.ObjectContext" />
        ///     .
        /// </summary>
        AppendOnly = 0,

        /// <summary>
        ///     All current changes made to an object in the current <see cref="T:System.Data.Objects.ObjectContext" /> that differ
        ///     from values in the database,
        ///     including changes to relationships, are overwritten with values from the underlying data source when the same
        ///     entity is materialized by using
        ///     a query.
        /// </summary>
        OverwriteChanges = 1,

        /// <summary>
        ///     All current changes to an entity in the current <see cref="T:System.Data.Objects.ObjectContext" />
        ///     are retained when the same entity
        ///     is materialized in a query; otherwise, values are updated from the underlying database.
        /// </summary>
        PreserveChanges = 2,

        /// <summary>
        ///     Queries return entities that are not tracked. No changes will be tracked, saved to the database,
        ///     or retained when the same entity
        ///     is materialized in a query. Use this option when you are running queries in a read-only scenario.
        /// </summary>
        NoTracking = 3
    }
}
