using System;
using System.Data.Objects;
using System.Linq;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// This interface must be implemented by the EF context provider that make use of Objects.
    /// </summary>
    public interface IObjectContext : IDisposable
    {
        /// <summary>
        /// Create a generic IQueryable query
        /// </summary>
        /// <returns>An IQueryable<T> query</returns>
        IQueryable<T> CreateQuery<T>();
        /// <summary>
        /// Create a generic IObjectQuery using a raw query as the filter moethod
        /// </summary>
        /// <param name="queryString">The entity query</param>
        /// <param name="parameters">The query parameters</param>
        /// <returns>An IQueryable<T> query</returns>
        IQueryable<T> CreateQuery<T>(string queryString, params ObjectParameter[] parameters);
        /// <summary>
        /// Create a generic IQueryable merge query
        /// </summary>
        /// <param name="option">The merge option for the query</param>
        /// <returns>An IQueryable<T> query</returns>
        IQueryable<T> CreateQuery<T>(CoreMergeOption option);

        /// <summary>
        /// Save changes to the underlying store
        /// </summary>
        void SaveChanges();

        /// <summary>
        /// Undocumented member; implementations define what state it resets.
        /// </summary>
        void Clean();

        /// <summary>
        /// Delete a model object from the context
        /// </summary>
        /// <param name="entity">The model object to delete</param>
        void DeleteObject(object entity);

        /// <summary>
        /// Add a model onject to the context
        /// </summary>
        /// <param name="entitySetName">The entity set from EF for the model</param>
        /// <param name="entity">The model object to add</param>
        void AddObject(string entitySetName, object entity);

        /// <summary>
        ///     Explicitly loads a collection or reference type navigation property.
        /// </summary>
        /// <param name="entity">The entity object on which the navigation property is to be loaded.</param>
        /// <param name="navigationProperty">The property to load.</param>
        void LoadProperty(object entity, string navigationProperty);

        /// <summary>
        ///     Explicitly loads a collection or reference type navigation property.
        /// </summary>
        /// <param name="entity">The entity object on which the navigation property is to be loaded.</param>
        /// <param name="navigationProperty">The property to load.</param>
        /// <param name="mergeOption">MergeOption to be applied on changes</param>
        void LoadProperty(object entity, string navigationProperty, MergeOption mergeOption);

        /// <summary>
        ///     Executes the given DML command against the database, passing it the given parameters.
        /// </summary>
        /// <param name="commandText">The command to execute.</param>
        /// <param name="parameters">The parameters to pass to the execute command.</param>
        /// <returns>The result returned from the data source.</returns>
        int ExecuteStoreCommand(string commandText, params object[] parameters);

        /// <summary>
        ///     Executes the given query against the database and returns the results as instances of the given entity type.
        /// </summary>
        /// <typeparam name="TElement"> The type of the element. </typeparam>
        /// <param name="commandText">The query to execute.</param>
        /// <param name="parameters">The parameters to pass to the query.</param>
        /// <returns>
        ///     An <see cref="T:System.Data.Objects.ObjectResult`1" /> that can be used to enumerate the
        ///     results of the query execution.
        /// </returns>
        ObjectResult<TElement> ExecuteStoreQuery<TElement>(string commandText, params object[] parameters);
    }
}
