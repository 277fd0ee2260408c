/*
 * Converts navigation and query parameter objects to and from a data-contract form that can cross
 * a serialization boundary. ToData turns each filter and sort lambda into an XElement through one
 * shared ExpressionSerializer, records T by its assembly-qualified name, and copies paging, ids,
 * time mark, compile flag and search text. The QueryParameters overload runs the navigation
 * conversion first and then adds include paths and post-read actions.
 * CreateNavigationParamFromData and CreateQPFromData deserialize each XElement back into an
 * expression typed for T. Sort direction travels as an XML attribute whose name both directions
 * read from the same resource string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace A
{
    public class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}

namespace WELMEVEX
{
    using WELMEVEX.Core.ExpressionSerialization;

    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, writing a shared
    /// instance once and referring back to it instead of copying it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "QueryParametersData", IsReference = true)]
    public class QueryParametersData
    {
        private string type;

        private string[] includeString;

        private System.Xml.Linq.XElement[] where;

        private System.Xml.Linq.XElement[] orderBy;

        private System.Guid[] ids;

        private string[] postReadAction;

        /// <summary>
        /// Skip and Take default to 0, and CreateQPFromData treats both being 0 as no paging and
        /// does not call SetSkipTake.
        /// </summary>
        private int skip;

        private int take;

        private long timeMark;

        private bool compileQueries;

        private string searchParameters;

        public QueryParametersData()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get => this.type;
            set => this.type = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IncludeString
        {
            get => this.includeString;
            set => this.includeString = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Xml.Linq.XElement[] Where
        {
            get => this.where;
            set => this.where = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Xml.Linq.XElement[] OrderBy
        {
            get => this.orderBy;
            set => this.orderBy = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] Ids
        {
            get => this.ids;
            set => this.ids = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] PostReadAction
        {
            get => this.postReadAction;
            set => this.postReadAction = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Skip
        {
            get => this.skip;
            set => this.skip = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Take
        {
            get => this.take;
            set => this.take = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TimeMark
        {
            get => this.timeMark;
            set => this.timeMark = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CompileQueries
        {
            get => this.compileQueries;
            set => this.compileQueries = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchParameters
        {
            get => this.searchParameters;
            set => this.searchParameters = value;
        }
    }

    public static class QueryParametersDataExtensions
    {
        /// <summary>
        /// Created once in the static constructor and shared by every conversion in both
        /// directions.
        /// </summary>
        private static readonly ExpressionSerializer ExpressionSerializer;

        static QueryParametersDataExtensions()
        {
            ExpressionSerializer = new ExpressionSerializer();
        }

        public static QueryParametersData ToData<T>(this NavigationParameters<T> np)
        {
            List<XElement> whereXElements = new List<XElement>();
            List<XElement> orderByXElements = new List<XElement>();

            // Each filter is serialized on its own, so the array order matches the order of
            // np.Where.
            foreach (var where in np.Where)
            {
                whereXElements.Add(ExpressionSerializer.Serialize(where));
            }

            foreach (var orderBy in np.OrderBy)
            {
                // Only the key lambda goes through the serializer; the sort value is added as an
                // attribute on that element, and both readers look it up by the same resource
                // string index.
                var xElement = ExpressionSerializer.Serialize(orderBy.Key);
                xElement.SetAttributeValue(A.ResourceStrings.Get(1), orderBy.Value);
                orderByXElements.Add(xElement);
            }

            // SearchParameters is flattened with ToString and rebuilt with
            // SearchParameters.FromString on the way back, so the two must round-trip; null stays
            // null.
            return new QueryParametersData
            {
                Type = typeof(T).AssemblyQualifiedName,
                Where = whereXElements.ToArray(),
                OrderBy = orderByXElements.ToArray(),
                Skip = np.Skip,
                Take = np.Take,
                TimeMark = np.TimeMark,
                Ids = np.IdsList.ToArray(),
                CompileQueries = np.CompileQueries,
                SearchParameters = np.SearchParameters != null ? np.SearchParameters.ToString() : null
            };
        }

        public static QueryParametersData ConvertToData<T>(QueryParameters<T> qp)
        {
            return qp.ToData<T>();
        }

        public static QueryParametersData ToData<T>(this QueryParameters<T> qp)
        {
            // The cast selects the NavigationParameters overload; calling qp.ToData<T>() here
            // would bind to this same method and recurse without end.
            var package = ((NavigationParameters<T>) qp).ToData<T>();
            package.IncludeString = qp.IncludeString.ToArray();
            package.PostReadAction = qp.PostReadActions.ToArray();
            return package;
        }

        /// <summary>
        /// Unlike CreateQPFromData, this reader iterates Where, OrderBy and Ids without null
        /// checks, so the data must carry arrays for all three, even empty ones.
        /// </summary>
        public static NavigationParameters<T> CreateNavigationParamFromData<T>(this QueryParametersData queryParameterData)
        {
            NavigationParameters<T> navigationParameters = new NavigationParameters<T>();
            foreach (var xElement in queryParameterData.Where)
            {
                // The as cast yields null when the deserialized node is not an Expression<Func<T,
                // bool>>, and that null is still added.
                navigationParameters.Where.Add(ExpressionSerializer.Deserialize(xElement) as
                    System.Linq.Expressions.Expression<Func<T, bool>>);
            }

            foreach (var xElement in queryParameterData.OrderBy)
            {
                navigationParameters.OrderBy.Add(ExpressionSerializer.Deserialize(xElement) as LambdaExpression,
                    (string) xElement.Attribute(A.ResourceStrings.Get(1)));
            }

            // SetSkipTake is always called here, so a 0/0 package is passed on as 0/0 rather than
            // left to the new object's defaults.
            navigationParameters.SetSkipTake(queryParameterData.Skip, queryParameterData.Take);
            navigationParameters.TimeMark = queryParameterData.TimeMark;
            // DontCompile is only called when the flag is false; a true flag leaves the new
            // object's own setting in place.
            if (!queryParameterData.CompileQueries)
            {
                navigationParameters.DontCompile();
            }

            foreach (var id in queryParameterData.Ids)
            {
                navigationParameters.IdsList.Add(id);
            }

            if (queryParameterData.SearchParameters != null)
            {
                navigationParameters.SearchParameters =
                    SearchParameters.FromString(queryParameterData.SearchParameters);
            }
            else
            {
                navigationParameters.SearchParameters = null;
            }


            return navigationParameters;
        }

        /// <summary>
        /// Rebuilds a QueryParameters&lt;T&gt;; every array field is null-checked, so a package
        /// with a missing array is read as having no entries for it.
        /// </summary>
        public static QueryParameters<T> CreateQPFromData<T>(this QueryParametersData queryParameterData)
        {
            var qp = new QueryParameters<T>();
            if (queryParameterData.IncludeString != null)
                qp.IncludeString.AddRange(queryParameterData.IncludeString);

            if (queryParameterData.Where != null)
                foreach (var xElement in queryParameterData.Where)
                {
                    qp.Where.Add(ExpressionSerializer.Deserialize(xElement) as
                        System.Linq.Expressions.Expression<Func<T, bool>>);
                }

            if (queryParameterData.OrderBy != null)
                foreach (var xElement in queryParameterData.OrderBy)
                {
                    // Each sort lambda is read as a LambdaExpression, with its direction taken
                    // from the attribute written by ToData; a missing attribute casts to a null
                    // string.
                    qp.OrderBy.Add(ExpressionSerializer.Deserialize(xElement) as LambdaExpression,
                        (string) xElement.Attribute(A.ResourceStrings.Get(1)));
                }

            if (queryParameterData.PostReadAction != null)
            {
                foreach (var action in queryParameterData.PostReadAction)
                {
                    qp.PostReadActions.Add(action);
                }
            }

            // Paging is applied only if Skip or Take is positive: Skip 0 with Take 0 leaves the
            // object's defaults, while Skip 20 with Take 0 still calls SetSkipTake(20, 0).
            if (queryParameterData.Skip > 0 || queryParameterData.Take > 0)
                qp.SetSkipTake(queryParameterData.Skip, queryParameterData.Take);

            qp.TimeMark = queryParameterData.TimeMark;
            if (!queryParameterData.CompileQueries)
            {
                qp.DontCompile();
            }

            if (queryParameterData.Ids != null) qp.IdsList.AddRange(queryParameterData.Ids);

            if (queryParameterData.SearchParameters != null)
            {
                qp.SearchParameters = SearchParameters.FromString(queryParameterData.SearchParameters);
            }
            else
            {
                qp.SearchParameters = null;
            }

            return qp;
        }
    }
}
