using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Query over POCO entities that keeps merge-option, include-path and string-filter features
    /// while also being bindable through IListSource.
    /// </summary>
    public interface IObjectQuery<T> : IQueryable<T>, IOrderedQueryable<T>, IEnumerable<T>, IListSource
    {
        /// <summary>
        /// Value indicating how MergeOption value is applied to query
        /// execution.
        /// </summary>
        CoreMergeOption MergeOption { get; }

        #region Member Functions

        /// <summary>
        /// Override existing Include path specifications.
        /// </summary>
        /// <param name="path">string valid path from the query root type to
        /// a navigation property.</param>
        /// <returns>Returns the modified query.</returns>
        IObjectQuery<T> Include(string path);

        /// <summary>
        /// Adds a Where clause to the query.
        /// </summary>
        /// <param name="predicate">String representing where clause that
        /// extends query.</param>
        /// <param name="parameters">Zero or more ObjectParameters included in
        /// the predicate string</param>
        /// <returns>Returns new query that includes the Where clause.
        /// </returns>
        IQueryable<T> Where(string predicate, params ObjectParameter[] parameters);

        #endregion

    }
}
