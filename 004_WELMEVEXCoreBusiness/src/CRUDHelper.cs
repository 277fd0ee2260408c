namespace WELMEVEX.Core.Business
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel;
	using System.Transactions;
	using WELMEVEX.Core.Business.Contract;
	using WELMEVEX.Core.Poco;
	using Unity;

	/// <summary>
	/// Each instance owns an object context and must be disposed to release it; the static members
	/// go through businesses resolved from a container instead.
	/// </summary>
	public class CRUDHelper<TPoco> : IDisposable where TPoco : class, IPoco
	{
		private IObjectContext objectContext;

		#region GET BY ID
		public CRUDHelper()
		{
			// The context is created for TPoco, but the generic methods below query other types T
			// through this same context.
			this.objectContext = IObjectContextResolver.CreateObjectContext<TPoco>();
		}

		public T GetById<T>(Guid id, params Expression<Func<T, object>>[] includes) where T : class, IPoco
		{
			IQueryable<T> query = this.objectContext.CreateQuery<T>();

			foreach (var include in includes)
			{
				query = query.Include(include);
			}

			// Returns null when no item has that Id.
			return query.FirstOrDefault(model => model.Id == id);
		}

		public T GetById<T>(Guid? id, params Expression<Func<T, object>>[] includes) where T : class, IPoco
		{
			if (id.HasValue)
			{
				return GetById<T>(id.Value, includes);
			}
			else
			{
				// A null id returns null without querying.
				return default(T);
			}
		}

		public void GetCollection<T>(TrackableCollection<T> collection, Expression<Func<T, bool>> where, params Expression<Func<T, object>>[] includes)
		{
			IQueryable<T> query = this.objectContext.CreateQuery<T>();

			foreach (var include in includes)
			{
				query = query.Include(include);
			}

			// Matches are appended; items already in the collection are kept, so repeated calls
			// can add duplicates.
			query.Where(where).ToList().ForEach(collection.Add);
		}

		public void SynchronizeCollection<T>(TrackableCollection<T> target, ObjectChangeTracker tracker, Expression<Func<TPoco, TrackableCollection<T>>> detailSelector, Expression<Func<T, bool>> where, params Expression<Func<T, object>>[] includes) where T : class, IPoco, IObjectWithChangeTracker
		{
			// Adds to target the stored matches that are neither already in target nor recorded by
			// the tracker as removed from this collection property.
			TrackableCollection<T> source = new TrackableCollection<T>();
			this.GetCollection<T>(source, where, includes);

			// Must equal the key the tracker uses in ObjectsRemovedFromCollectionProperties.
			string propertyName = detailSelector.GetMemberName();

			// ToDictionary throws ArgumentException if two items in target share an Id.
			Dictionary<Guid, T> targetPkDic = target.ToDictionary(d => d.Id);
			Dictionary<Guid, T> collectionToExcludePkDic = new Dictionary<Guid, T>();

			if (tracker.ObjectsRemovedFromCollectionProperties.ContainsKey(propertyName))
			{
				HashSet<T> itemsRemovedFromCollection = new HashSet<T>();

				// The set drops repeated entries of the same object, but two distinct removed
				// objects with one Id still make ToDictionary throw.
				tracker.ObjectsRemovedFromCollectionProperties[propertyName].ForEach(o => itemsRemovedFromCollection.Add((T)o));

				collectionToExcludePkDic = itemsRemovedFromCollection.ToDictionary(d => d.Id);
			}

			foreach (var item in source)
			{
				if (targetPkDic.ContainsKey(item.Id))
				{
					// Item has matching pk; do nothing as the item will be updated from an outside entry point
				}
				else if (collectionToExcludePkDic.ContainsKey(item.Id))
				{
					// Item shouldn't be in the collection; do nothing
				}
				else
				{
					// Tracking is off while adding so loading a stored item is not recorded as a
					// change to the collection; the prior setting is restored afterwards, but
					// stays off if Add throws.
					var changeTrackingEnabled = item.ChangeTracker.ChangeTrackingEnabled;
					item.ChangeTracker.ChangeTrackingEnabled = false;
					target.Add(item);
					item.ChangeTracker.ChangeTrackingEnabled = changeTrackingEnabled;
				}
			}
		}
		#endregion GET BY ID

		public void Dispose()
		{
			// The instance cannot query after this.
			this.objectContext.Dispose();
		}

		#region OPERATIONS
		/// <summary>
		/// Gets a new POCO instance of the specified type.
		/// </summary>
		/// <returns>
		/// The POCO instance.
		/// </returns>
		public static TPoco GetNewPoco()
		{
			return ContainerFactory.Resolve<IQueryBusiness<TPoco>>().GetNewPoco();
		}

		/// <summary>
		/// Reads the POCOs matching the provided query parameters.
		/// </summary>
		/// <param name="container">The unity container.</param>
		/// <param name="qp">The query parameters that contains the where clauses and the included members.</param>
		/// <returns>A collection of POCOs.</returns>
		public static IEnumerable<TPoco> Read(IUnityContainer container, QueryParameters<TPoco> qp)
		{
			return container.Resolve<IQueryBusiness<TPoco>>().Read(qp).AsEnumerable();
		}

		/// <summary>
		/// Reads the POCOs matching the provided where clause.
		/// </summary>
		/// <param name="where">The where clause used to filter the POCOs.</param>
		/// <param name="includes">The POCO members to be included.</param>
		/// <returns>Returns the collection of POCOs.</returns>
		public static IEnumerable<TPoco> Read(Expression<Func<TPoco, bool>> where, params Expression<Func<TPoco, object>>[] includes)
		{
			var qp = new QueryParameters<TPoco>();
			qp.AddWhere(where);

			foreach (var include in includes)
			{
				qp.AddInclude(include);
			}

			// Uses the global container, not one passed by the caller.
			return Read(ContainerFactory.Container, qp);
		}

		public static IEnumerable<TPoco> ReadInCache(IUnityContainer container, QueryParameters<TPoco> qp)
		{
			return container.Resolve<IQueryBusiness<TPoco>>().ReadInCache(qp).AsEnumerable();
		}

		/// <summary>
		/// Find the POCO matching the provided query parameters.
		/// </summary>
		/// <param name="container">The unity container.</param>
		/// <param name="qp">The query parameters that contains the where clauses and the included members.</param>
		/// <returns>The POCO matching the provided query parameters.</returns>
		public static TPoco Find(IUnityContainer container, QueryParameters<TPoco> qp)
		{
			// Null when nothing matches; SingleOrDefault throws if more than one item matches.
			return container.Resolve<IQueryBusiness<TPoco>>().Read(qp).SingleOrDefault();
		}

		/// <summary>
		/// Find the POCO matching the provided where clause.
		/// </summary>
		/// <param name="where">The where clause used to filter the POCOs.</param>
		/// <param name="includes">The POCO members to be included.</param>
		/// <returns>Returns the POCO matching the provided query parameters.</returns>
		public static TPoco Find(Expression<Func<TPoco, bool>> where, params Expression<Func<TPoco, object>>[] includes)
		{
			var qp = new QueryParameters<TPoco>();
			qp.AddWhere(where);
			
			foreach (var include in includes)
			{
				qp.AddInclude(include);
			}

			return Find(ContainerFactory.Container, qp);
		}

		public static TPoco FindInCache(IUnityContainer container, QueryParameters<TPoco> qp)
		{
			// Same as Find but reads through the cache; more than one match throws.
			return container.Resolve<IQueryBusiness<TPoco>>().ReadInCache(qp).SingleOrDefault();
		}

		/// <summary>
		/// Find the POCO matching the provided query parameters or throws a fault exception if not found.
		/// </summary>
		/// <param name="container">The unity container.</param>
		/// <param name="qp">The query parameters that contains the where clauses and the included members.</param>
		/// <param name="errorMessage">The error message.</param>
		/// <returns>The POCO matching the provided query parameters.</returns>
		/// <exception cref="FaultException{BusinessRuleFault}" />
		public static TPoco FindOrThrow(IUnityContainer container, QueryParameters<TPoco> qp, string errorMessage)
		{
			var result = Find(container, qp);

			if (result == null)
			{
				// The fault carries an empty validation list, so callers only get the message.
				var validationFault = new Common.Faults.BusinessRuleFault { Message = errorMessage, validationData = new List<ValidationData>() };

				throw new FaultException<Common.Faults.BusinessRuleFault>(validationFault, validationFault.Message);
			}

			return result;
		}

		public static TPoco FindInCacheOrThrow(IUnityContainer container, QueryParameters<TPoco> qp, string errorMessage)
		{
			var result = FindInCache(container, qp);

			if (result == null)
			{
				var validationFault = new Common.Faults.BusinessRuleFault { Message = errorMessage, validationData = new List<ValidationData>() };

				throw new FaultException<Common.Faults.BusinessRuleFault>(validationFault, validationFault.Message);
			}

			return result;
		}

		/// <summary>
		/// Persists a POCO entry into the repository.
		/// </summary>
		/// <param name="item">The POCO to be saved.</param>
		/// <returns>The saved POCO.</returns>
		public static TPoco Create(IUnityContainer container, TPoco item)
		{
			return container.Resolve<IBusiness<TPoco>>().Create(item);
		}

		/// <summary>
		/// Updates a POCO into the repository.
		/// </summary>
		/// <param name="item">The POCO to be updated.</param>
		/// <returns>The updated POCO.</returns>
		public static TPoco Update(IUnityContainer container, TPoco item)
		{
			return container.Resolve<IBusiness<TPoco>>().Update(item);
		}

		/// <summary>
		/// Deletes a POCO into the repository.
		/// </summary>
		/// <param name="item">The POCO to be deleted.</param>
		public static void Delete(IUnityContainer container, TPoco item)
		{
			container.Resolve<IBusiness<TPoco>>().Delete(item);
		}
		#endregion OPERATIONS

		/// <summary>
		/// Clears the query cache of the specified POCO type.
		/// </summary>
		/// <remarks>Use this method wisely, as deleting a cache might affect other operations using the same query.</remarks>
		public static void ClearCache(IUnityContainer container)
		{
			// Requires an ambient transaction; result caches are keyed by its local identifier,
			// and the indexer throws if no cache exists for this transaction yet.
			string transactionId = Transaction.Current.TransactionInformation.LocalIdentifier;
			PocoExtensions.resultCaches[transactionId].Clear();
		}
	}
}
