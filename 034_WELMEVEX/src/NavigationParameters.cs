/*
 * Collects the filter, ordering, paging, id-selection and caching options for a query over T, and
 * rewrites each filter or ordering lambda as it is added. Every added expression goes through
 * TranslateExpression, which cleans it and then passes it to MultiLanguageTranslator<T> with the
 * BaseName values of T's MultiLanguageAttribute list and a mapping of the current UI culture.
 * Orderings live in a dictionary that maps each lambda to a code: "A", "D", or "F-<len>" for a
 * formatted order. RealizeFormattedOrderBys must later replace each formatted order using a
 * context object. Skip and take only apply together with an ordering, which SetSkipTake enforces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX
{
    public class NavigationParameters<T>
    {
        /// <summary>
        /// The BaseName of each MultiLanguageAttribute on T, read once in the constructor and
        /// passed with every expression to the translator.
        /// </summary>
        private readonly List<string> multiLanguageAttributeNames;

        internal List<Expression<Func<T, bool>>> _where;
        /// <summary>
        /// The key is the translated ordering lambda and the value is its code. LambdaExpression
        /// keeps reference equality, so adding the same lambda instance twice makes Dictionary.Add
        /// throw ArgumentException.
        /// </summary>
        internal Dictionary<LambdaExpression, string> _orderBy;
        internal List<Guid> _idsList;

        internal int _skip;
        internal int _take;

        internal long _timeMark;
        internal bool _compileQueries;

        public NavigationParameters()
        {
            _where = new List<Expression<Func<T, bool>>>();
            _orderBy = new Dictionary<LambdaExpression, string>();

            _skip = 0;
            _take = 0;

            // The value -2 means no time mark; QueryParameters leaves the time out of its name and
            // key only when it sees this value.
            _timeMark = -2;
            _compileQueries = true;

            _idsList = new List<Guid>();

            // Inherited attributes count too, because inherit is true; with no attribute on T the
            // list is empty.
            multiLanguageAttributeNames =
                (from MultiLanguageAttribute mla in typeof(T).GetCustomAttributes(typeof(MultiLanguageAttribute), true) select mla.BaseName)
                    .ToList();
        }

        public int Skip
        {
            get { return _skip; }
        }

        public int Take
        {
            get { return _take; }
        }

        public long TimeMark {
            get { return _timeMark; }
            set { _timeMark = value; }
        }

        public List<Expression<Func<T, bool>>> Where
        {
            get { return _where; }
        }

        public Dictionary<LambdaExpression, string> OrderBy
        {
            get { return _orderBy; }
        }

        public List<Guid> IdsList
        {
            get { return _idsList; }
        }

        public bool CompileQueries
        {
            get { return _compileQueries; }
        }

        private SearchParameters _searchParameters;

        public SearchParameters SearchParameters
        {
            get { return _searchParameters; }
            set { _searchParameters = value; }
        }

        public void AddWhere(Expression<Func<T, bool>> where)
        {
            // Terms are stored already translated, so Where returns the rewritten expressions, not
            // the caller's originals.
            _where.Add(TranslateExpression(where) as Expression<Func<T, bool>>);
        }

        /// <summary>
        /// Replaces every earlier term with this single one.
        /// </summary>
        public void SetWhere(Expression<Func<T, bool>> where)
        {
            _where.Clear();
            AddWhere(where);
        }

        public void AddOrderBy<TOrderType>(Expression<Func<T, TOrderType>> order)
        {
            AddOrderByAscending(order);
        }

        public void AddOrderByAscending<TOrderType>(Expression<Func<T, TOrderType>> order)
        {
            _orderBy.Add((LambdaExpression)TranslateExpression(order), "A");
        }

        public void AddOrderByDescending<TOrderType>(Expression<Func<T, TOrderType>> order)
        {
            _orderBy.Add((LambdaExpression)TranslateExpression(order), "D");
        }

        public void AddOrderBy<TOrderType>(Expression<Func<T, TOrderType>> order, int skip, int take)
        {
            AddOrderByAscending(order, skip, take);
        }

        public void AddOrderByAscending<TOrderType>(Expression<Func<T, TOrderType>> order, int skip, int take)
        {
            // Paging is set directly here; the ordering added just before already meets the rule
            // that SetSkipTake checks.
            _orderBy.Add((LambdaExpression)TranslateExpression(order), "A");
            _skip = skip;
            _take = take;
        }

        public void AddOrderByDescending<TOrderType>(Expression<Func<T, TOrderType>> order, int skip, int take)
        {
            _orderBy.Add((LambdaExpression)TranslateExpression(order), "D");
            _skip = skip;
            _take = take;
        }

        public void AddFormattedOrderBy(Expression<Func<T, string>> order, int len)
        {
            // Stores the code "F-" plus the length, so len 4 gives "F-4"; RealizeFormattedOrderBys
            // later swaps this entry for a real ordering.
            _orderBy.Add((LambdaExpression)TranslateExpression(order), "F-" + len);
        }

        /// <summary>
        /// Throws InvalidOperationException when no ordering is stored and leaves skip and take
        /// unchanged.
        /// </summary>
        public void SetSkipTake(int skip, int take)
        {
            if (_orderBy.Count > 0)
            {
                _skip = skip;
                _take = take;
            }
            else
            {
                throw new InvalidOperationException("An order by clause must be specified to be able to ignore (skip) or to choose (take) how many elements from the result");
            }
        }

        public void SelectByIds(IEnumerable<Guid> ids)
        {
            // Replaces any earlier ids; a non-empty list makes QueryParameters.ToKey return null.
            _idsList = ids.ToList();
        }

        public void DontCompile()
        {
            _compileQueries = false;
        }

        /// <summary>
        /// Fills a new dictionary and swaps it in only at the end, so formatted entries become real
        /// orderings while "A" and "D" entries carry over unchanged. TC is used only to find a
        /// GetSimpleSoundEx(string, int) method by reflection.
        /// </summary>
        public void RealizeFormattedOrderBys<TC>(TC context)
        {
            Dictionary<LambdaExpression, string> newOrderByCol = new Dictionary<LambdaExpression, string>();

            foreach (KeyValuePair<LambdaExpression, string> order in _orderBy)
            {
                // "A" and "D" contain no '-' and split into one part; "F-4" splits into "F" and
                // "4".
                string[] parts = order.Value.Split('-');
                if (parts.Count() == 1)
                {
                    newOrderByCol.Add(order.Key, order.Value);
                }
                else
                {
                    int len = int.Parse(parts[1]);
                    Expression<Func<T, string>> expression = (Expression<Func<T, string>>)order.Key;
                    LambdaExpression condExpression = null;
                    // The formatted lambda must be a plain property access such as x => x.Name;
                    // tyClass is the type that declares the accessed property.
                    MemberExpression exp = (expression.Body as MemberExpression);
                    Type tyClass = exp.Expression.Type;
                    string tyProp = exp.Member.Name;
                    ParameterExpression pe = Expression.Parameter(tyClass, "x");
                    // When the class has a public instance property with the suffix Sound, for
                    // example NameSound for Name, the order uses that property and ignores len.
                    if (tyClass.GetProperty(tyProp + "Sound", BindingFlags.Public | BindingFlags.Instance) != null)
                    {
                        condExpression = Expression.Lambda<Func<T, string>>(Expression.Property(pe, tyProp + "Sound"),
                            pe);
                    }
                    else
                    {
                        // Otherwise the order becomes a call to the context type's
                        // GetSimpleSoundEx(property, len). Without that method the whole
                        // realization throws ArgumentException and _orderBy keeps its old entries.
                        var cmd = context.GetType().GetMethod("GetSimpleSoundEx",
                            new[] { typeof(string), typeof(int) });
                        if (cmd == null)
                        {
                            throw new ArgumentException("Requested function ('GetSimpleSoundEx') is not supported");
                        }
                        else
                        {
                            MemberExpression propExp = Expression.Property(pe, tyProp);
                            ConstantExpression lenExp = Expression.Constant(len);
                            condExpression =
                                Expression.Lambda<Func<T, string>>(Expression.Call(null, cmd, propExp, lenExp), pe);
                        }
                    }

                    // The new code is the part before '-', so "F-4" is stored as "F".
                    string newOrderType = parts[0];

                    newOrderByCol.Add(condExpression, newOrderType);
                }
            }

            _orderBy = newOrderByCol;
        }

        /// <summary>
        /// Cleans the expression first, then translates it for the multi-language names and the UI
        /// culture as mapped by Translation.Map; the culture is read on every call, not once per
        /// instance.
        /// </summary>
        private Expression TranslateExpression(Expression expression)
        {
            return MultiLanguageTranslator<T>.Translate(ExpressionCleaner.Clean(expression), multiLanguageAttributeNames,
                Translation.Map(System.Threading.Thread.CurrentThread.CurrentUICulture));
        }
    }
}
