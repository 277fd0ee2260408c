namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using WELMEVEX.Core.Poco;
    using System.Linq;

    public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache, IDisposable
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Data.Objects.ObjectSet<ViewCustomerList> ViewCustomerLists
        {
            get { return m_ViewCustomerLists  ?? (m_ViewCustomerLists = base.CreateObjectSet<ViewCustomerList>("ViewCustomerLists")); }
        }
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public System.Data.Objects.ObjectSet<ViewProduct> ViewProducts
        {
            get { return m_ViewProducts  ?? (m_ViewProducts = base.CreateObjectSet<ViewProduct>("ViewProducts")); }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public System.Data.Objects.ObjectSet<ViewAccountingTransactionWithBatch> ViewAccountingTransactionWithBatches
        {
            get { return m_ViewAccountingTransactionWithBatches  ?? (m_ViewAccountingTransactionWithBatches = base.CreateObjectSet<ViewAccountingTransactionWithBatch>("ViewAccountingTransactionWithBatches")); }
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public System.Data.Objects.ObjectSet<PaymentStatementFormat> PaymentStatementFormats
        {
            get { return m_PaymentStatementFormats  ?? (m_PaymentStatementFormats = base.CreateObjectSet<PaymentStatementFormat>("PaymentStatementFormats")); }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public System.Data.Objects.ObjectSet<ViewProduct_Indexed> ViewProduct_Indexed
        {
            get { return m_ViewProduct_Indexed  ?? (m_ViewProduct_Indexed = base.CreateObjectSet<ViewProduct_Indexed>("ViewProduct_Indexed")); }
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Data.Objects.ObjectSet<ViewPurchase> ViewPurchases
        {
            get { return m_ViewPurchases  ?? (m_ViewPurchases = base.CreateObjectSet<ViewPurchase>("ViewPurchases")); }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Data.Objects.ObjectSet<ViewSaleList> ViewSaleLists
        {
            get { return m_ViewSaleLists  ?? (m_ViewSaleLists = base.CreateObjectSet<ViewSaleList>("ViewSaleLists")); }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        private IObjectQuery<T> CreateObjectQuery<T>(CoreMergeOption mergeOption)
        {
            return new CoreObjectQuery<T>(base.CreateQuery<T>(IPocoExtension.GetEntitySetName<T>(), new System.Data.Objects.ObjectParameter[] {}), mergeOption);
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public IObjectQuery<T> CreateQueryAsObjectQuery<T>()
        {
            return CreateObjectQuery<T>(CoreMergeOption.NoTracking);
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public IQueryable<T> CreateQuery<T>()
        {
            var result = CreateQueryAsObjectQuery<T>();
            return result;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public IQueryable<T> CreateQuery<T>(string queryString, params System.Data.Objects.ObjectParameter[] parameters)
        {
            return base.CreateQuery<T>(queryString, parameters);
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public IQueryable<T> CreateQuery<T>(CoreMergeOption option)
        {
            var result = CreateObjectQuery<T>(option);
            return result;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public new void SaveChanges()
        {
            base.SaveChanges();
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        public void Clean()
        {
            foreach (var entry in ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged | EntityState.Added | EntityState.Deleted | EntityState.Modified))
            {
                Detach(entry.Entity);
            }
        }

        public void InvalidateResultCache()
        {
            PocoContainer.Clear();
        }

        public TResult QueryAutoCompiled<TEntity, TResult>(String queryName, Expression<Func<ObjectQuery<TEntity>, TResult>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TResult>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TResult>(context => compiledExpression(context.CreateObjectSet<TEntity>()));
            }))(this);
        }

        public IEnumerable<TResult> QueryAutoCompiledL0<TEntity, TResult>(String queryName, Expression<Func<IQueryable<TEntity>, IQueryable<TResult>>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, IQueryable<TResult>>(context => compiledExpression(context.CreateObjectSet<TEntity>()));
            }))(this).AsEnumerable();
        }

        public IEnumerable<TResult> QueryAutoCompiled0<TEntity, TResult>(String queryName, Expression<Func<ObjectQuery<TEntity>, TResult>> expression) where TEntity : class
        {
            return new[] { QueryAutoCompiled<TEntity, TResult>(queryName, expression) };
        }

        public TResult QueryWithCaching<TEntity, TResult>(String queryName, Expression<Func<ObjectQuery<TEntity>, TResult>> expression) where TEntity : class
        {
            var cacheKey = queryName;
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled<TEntity, TResult>(queryName, expression);
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryWithCaching0<TEntity, TResult>(String queryName, Expression<Func<ObjectQuery<TEntity>, TResult>> expression) where TEntity : class
        {
            var cacheKey = queryName;
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled0<TEntity, TResult>(queryName, expression).Single();
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryAutoCompiled<TArg1, TEntity, TResult>(String queryName, TArg1 arg1, Expression<Func<ObjectQuery<TEntity>, TArg1, TResult>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, TResult>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, TResult>((context, a1) => compiledExpression(context.CreateObjectSet<TEntity>(), a1));
            }))(this, arg1);
        }

        public IEnumerable<TResult> QueryAutoCompiledL1<TArg1, TEntity, TResult>(String queryName, TArg1 arg1, Expression<Func<IQueryable<TEntity>, TArg1, IQueryable<TResult>>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, IQueryable<TResult>>((context, a1) => compiledExpression(context.CreateObjectSet<TEntity>(), a1));
            }))(this, arg1).AsEnumerable();
        }

        public IEnumerable<TResult> QueryAutoCompiled1<TArg1, TEntity, TResult>(String queryName, TArg1 arg1, Expression<Func<ObjectQuery<TEntity>, TArg1, TResult>> expression) where TEntity : class
        {
            return new[] { QueryAutoCompiled<TArg1, TEntity, TResult>(queryName, arg1, expression) };
        }

        public TResult QueryWithCaching<TArg1, TEntity, TResult>(String queryName, TArg1 arg1, Expression<Func<ObjectQuery<TEntity>, TArg1, TResult>> expression) where TEntity : class
        {
            var cacheKey = new Tuple<String, TArg1>(queryName, arg1);
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled<TArg1, TEntity, TResult>(queryName, arg1, expression);
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryWithCaching1<TArg1, TEntity, TResult>(String queryName, TArg1 arg1, Expression<Func<ObjectQuery<TEntity>, TArg1, TResult>> expression) where TEntity : class
        {
            var cacheKey = new Tuple<String, TArg1>(queryName, arg1);
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled1<TArg1, TEntity, TResult>(queryName, arg1, expression).Single();
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryAutoCompiled<TArg1, TArg2, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, TArg2, TResult>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, TArg2, TResult>((context, a1, a2) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2));
            }))(this, arg1, arg2);
        }

        public IEnumerable<TResult> QueryAutoCompiledL2<TArg1, TArg2, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, Expression<Func<IQueryable<TEntity>, TArg1, TArg2, IQueryable<TResult>>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, TArg2, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, TArg2, IQueryable<TResult>>((context, a1, a2) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2));
            }))(this, arg1, arg2).AsEnumerable();
        }

        public IEnumerable<TResult> QueryAutoCompiled2<TArg1, TArg2, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression) where TEntity : class
        {
            return new[] { QueryAutoCompiled<TArg1, TArg2, TEntity, TResult>(queryName, arg1, arg2, expression) };
        }

        public TResult QueryWithCaching<TArg1, TArg2, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression) where TEntity : class
        {
            var cacheKey = new Tuple<String, TArg1, TArg2>(queryName, arg1, arg2);
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled<TArg1, TArg2, TEntity, TResult>(queryName, arg1, arg2, expression);
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryWithCaching2<TArg1, TArg2, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression) where TEntity : class
        {
            var cacheKey = new Tuple<String, TArg1, TArg2>(queryName, arg1, arg2);
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled2<TArg1, TArg2, TEntity, TResult>(queryName, arg1, arg2, expression).Single();
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TResult>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TResult>((context, a1, a2, a3) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3));
            }))(this, arg1, arg2, arg3);
        }

        public IEnumerable<TResult> QueryAutoCompiledL3<TArg1, TArg2, TArg3, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, IQueryable<TResult>>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, TArg2, TArg3, IQueryable<TResult>>((context, a1, a2, a3) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3));
            }))(this, arg1, arg2, arg3).AsEnumerable();
        }

        public IEnumerable<TResult> QueryAutoCompiled3<TArg1, TArg2, TArg3, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression) where TEntity : class
        {
            return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TEntity, TResult>(queryName, arg1, arg2, arg3, expression) };
        }

        public TResult QueryWithCaching<TArg1, TArg2, TArg3, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression) where TEntity : class
        {
            var cacheKey = new Tuple<String, TArg1, TArg2, TArg3>(queryName, arg1, arg2, arg3);
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled<TArg1, TArg2, TArg3, TEntity, TResult>(queryName, arg1, arg2, arg3, expression);
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryWithCaching3<TArg1, TArg2, TArg3, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression) where TEntity : class
        {
            var cacheKey = new Tuple<String, TArg1, TArg2, TArg3>(queryName, arg1, arg2, arg3);
            if (!PocoContainer.TryGetValue(cacheKey, out var result))
            {
                result = QueryAutoCompiled3<TArg1, TArg2, TArg3, TEntity, TResult>(queryName, arg1, arg2, arg3, expression).Single();
                PocoContainer[cacheKey] = result;
            }
            return (TResult)result;
        }

        public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TResult>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TResult>((context, a1, a2, a3, a4) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4));
            }))(this, arg1, arg2, arg3, arg4);
        }

        public IEnumerable<TResult> QueryAutoCompiledL4<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(String queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, IQueryable<TResult>>> expression) where TEntity : class
        {
            return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, _ =>
            {
                var compiledExpression = expression.Compile();
                return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, IQueryable<TResult>>((context, a1, a2, a3, a4) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4));
            }))(this, arg1, arg2, arg3, arg4).AsEnumerable();
        }
    }
}
