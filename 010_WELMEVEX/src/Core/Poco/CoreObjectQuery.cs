using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Query object
    /// </summary>
    /// <typeparam name="T">The type of the object associated with the query.</typeparam>
    public class CoreObjectQuery<T> : IObjectQuery<T>
    {
        #region Fields (2) 

        ObjectQuery<T> _query;
        CoreMergeOption _option;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="WELMEVEX.Core.Poco.CoreObjectQuery&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="query">Inner query..</param>
        /// <param name="option">Merge option.</param>
        public CoreObjectQuery(ObjectQuery<T> query, CoreMergeOption option)
        {
            // The wrapper forwards every member to the inner query, so a null inner query is
            // rejected at construction.
            if (query == null)
                throw new InvalidOperationException("Cannot initialize Core query with null inner query");
            _query = query;
            _option = option;
            // The merge option is pushed to the inner query at once, so enumerating without
            // touching MergeOption already uses it.
            _query.MergeOption = GetMergeOption(_option);
        }
        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Gets or sets the merge option.
        /// </summary>
        /// <value>The merge option.</value>
        public CoreMergeOption MergeOption
        {
            get
            {
                return _option;
            }
            set
            {
                _option = value;
                // Setting the option changes the shared inner query, so it also affects any other
                // holder of InnerQuery.
                _query.MergeOption = GetMergeOption(_option);
            }
        }



        /// <summary>
        /// Gets the inner query.
        /// </summary>
        /// <value>The inner query.</value>
        public ObjectQuery<T> InnerQuery
        {
            get { return _query; }
        }



        #endregion Properties 

        #region Methods (3) 

        // Public Methods (2) 

        /// <summary>
        /// Includes the specified object in the object query.
        /// </summary>
        /// <param name="path">The object to include in the query.</param>
        /// <returns>An object representing a query with the specified path.</returns>
        public IObjectQuery<T> Include(string path)
        {
            // Include returns a new ObjectQuery, so it is wrapped again with the current option to
            // keep the same merge behaviour on the result.
            ObjectQuery<T> q = this._query.Include(path);
            return new CoreObjectQuery<T>(q, this.MergeOption);
        }

        /// <summary>
        /// Returns a new query where the entities returned will be filtered based on the specified predicate query expression
        /// and the specified parameters.
        /// </summary>
        /// <param name="predicate">The expression string of entities by which to filter.</param>
        /// <param name="parameters">Parameters for the query.</param>
        /// <returns>An <see cref="System.Data.Objects.ObjectQuery&lt;T&gt;"/> with the where specification included.</returns>
        public IQueryable<T> Where(string predicate, params ObjectParameter[] parameters)
        {
            // The result is the plain filtered query, not a CoreObjectQuery, so further Include
            // calls or option changes through this wrapper do not reach it.
            return _query.Where(predicate, parameters);
        }

        // Private Methods (1) 

        private System.Data.Objects.MergeOption GetMergeOption(CoreMergeOption m)
        {
            switch (m)
            {
                case CoreMergeOption.AppendOnly:
                    return System.Data.Objects.MergeOption.AppendOnly;

                case CoreMergeOption.NoTracking:
                    return System.Data.Objects.MergeOption.NoTracking;

                case CoreMergeOption.OverwriteChanges:
                    return System.Data.Objects.MergeOption.OverwriteChanges;

                case CoreMergeOption.PreserveChanges:
                    return System.Data.Objects.MergeOption.PreserveChanges;

                // Any unknown value falls back to AppendOnly, which is also the Entity Framework
                // default.
                default:
                    return System.Data.Objects.MergeOption.AppendOnly;

            }
        }

        #endregion Methods

        #region IEnumerable<T> Members (1) 

        /// <summary>
        /// Enumeration, IQueryable and IListSource all forward to the inner query, so LINQ
        /// operators and data binding run against Entity Framework directly.
        /// </summary>
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return ((IEnumerable<T>)this._query).GetEnumerator();
        }

        #endregion IEnumerable<T> Members 

        #region IEnumerable Members (1) 

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)this._query).GetEnumerator();
        }

        #endregion IEnumerable Members 

        #region IQueryable Members (4) 

        Type IQueryable.ElementType
        {
            get { return ((IQueryable)this._query).ElementType; }
        }

        System.Linq.Expressions.Expression IQueryable.Expression
        {
            get { return ((IQueryable)this._query).Expression; }
        }

        IQueryProvider IQueryable.Provider
        {
            get { return ((IQueryable)this._query).Provider; }
        }

        #endregion IQueryable Members 

        #region IListSource Members (2) 

        bool IListSource.ContainsListCollection
        {
            get { return ((IListSource)this._query).ContainsListCollection; }
        }

        System.Collections.IList IListSource.GetList()
        {
            return ((IListSource)this._query).GetList();
        }

        #endregion IListSource Members 
    }
}
