/*
 * Describes data queries as serializable parameter objects and builds a text signature for each
 * query. QueryItemsParameters holds the query state, and QueryItemsParameters<T> wraps one
 * instance so includes and post-read actions can be added by name or lambda. The extension methods
 * add filters by storing each expression next to its serialized XML form, and ToString turns those
 * XML filters back into expressions to build the signature. PerformanceTimer and SortDefinition
 * are small standalone helpers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Diagnostics;
using WELMEVEX.Core.ExpressionSerialization;
using System.Xml.Linq;


namespace WELMEVEX
{
	public class NullGroupValue
	{
		/// <summary>
		/// Shows a null group key as the text held in the resources, so it still has a label.
		/// </summary>
		public override string ToString()
		{
			return WELMEVEX.Properties.Resources.NullGroupValue;
		}

	}

	[DataContract(IsReference = true, Name="QueryItemsParameters")]
	public class QueryItemsParameters
	{
		public QueryItemsParameters()
		{
		}

		/// <summary>
		/// Only this constructor creates QueryInfo and the Includes and PostReadActions lists. The
		/// parameterless one leaves them null, so the generic wrapper's Add methods need an
		/// instance built here or filled by deserialization.
		/// </summary>
		public QueryItemsParameters(Type type)
		{
			this.QueryInfo = new QueryBasicParameters(type);
			this.PostReadActions = new Collection<String>();
			this.Includes = new Collection<String>();
		}

		/// <summary>
		/// This is not a data member itself: it reads and writes QueryInfo.Type, so it travels with
		/// QueryInfo and needs QueryInfo to be set.
		/// </summary>
		public string Type
		{
			get { return this.QueryInfo.Type; }
			set { this.QueryInfo.Type = value; }
		}

		
		/// <summary>
		/// RequestedItemCount = 0 means that no row will be returned, but in the future it is possible to create a context with all the query parameters
		/// and without executing it, for example to get rows count for paging or similar purposes
		/// </summary>
		[DataMember()]
		public int RequestedItemCount { get; set; }
		[DataMember()]
		public int StartIndex { get; set; }
		[DataMember()]
		public WELMEVEX.QueryBasicParameters QueryInfo { get; set; }

		[DataMember()]
		public List<WELMEVEXSortDescription> SortDescriptions { get; set; }
		[DataMember()]
		internal Collection<String> PostReadActions { get; set; }
		[DataMember()]
		internal Collection<String> Includes { get; set; }

		// Operation id (used for concurrency)
		[DataMember()]
		public string OperationId { get; set; }

		public object AsyncQueryInfo { get; set; }

		public EndXceedQuery EndQuery { get; set; }
		/// <summary>
		/// Called after query is completed.
		/// NEVER USE "=" operator to set this property. 
		/// Always use  "+= ..."
		/// </summary>
		public EventHandler QueryCompleted { get; set; }

		public bool HasPostReadActions
		{
			// PostReadActions is null after the parameterless
			// constructor, and a null list counts as having no actions.
			get { return this.PostReadActions != null && this.PostReadActions.Count > 0; }
		}

		private static readonly ExpressionSerializer expSerializer = new ExpressionSerializer();

		public override string ToString()
		{
			// Type.GetType resolves the stored name and only the part before the first comma is
			// kept, so "Ns.Item, Asm" gives "Ns.Item". Type must hold a name that Type.GetType can
			// resolve.
			StringBuilder signature = new StringBuilder (System.Type.GetType(Type).AssemblyQualifiedName.Split(',')[0]);
			if (Includes != null && Includes.Count > 0)
			{
				signature.Append("INCLUDE");
				foreach (string inc in Includes)
					signature.Append(inc);
			}

			if (QueryInfo.Wheres.Count > 0)
			{
				signature.Append("WHERE");
				foreach (XElement expr in QueryInfo.Wheres)
				{
					// Each stored XML filter is turned back into an expression so that
					// QueryNameBuilder can append a name for it.
					Expression e = expSerializer.Deserialize(expr);
					new QueryNameBuilder().GetQueryName(e, signature);
				}
			}

			if (SortDescriptions != null && SortDescriptions.Count > 0)
			{
				signature.Append("SORT");
				foreach (var sort in SortDescriptions)
					signature.Append(sort.PropertyName + "(" + sort.Direction.ToString() + ")");
			}

			if (QueryInfo.GroupPath != null && QueryInfo.GroupPath.Count > 0)
			{
				signature.Append("GROUP");
				foreach (var group in QueryInfo.GroupPath)
					signature.Append(group.PropertyName);
			}

			if (QueryInfo.AutoFilterValues != null && QueryInfo.AutoFilterValues.Count > 0)
			{
				signature.Append("AUTOFILTER");
				if (QueryInfo.AutoFilterModeAND)
					signature.Append("AND");
				foreach (var filter in QueryInfo.AutoFilterValues.Keys)
				{
					signature.Append(filter);
					// Each autofilter adds its key and the number of selected values, not the
					// values themselves.
					signature.Append(QueryInfo.AutoFilterValues[filter].Count.ToString());
				}
			}

			// StartIndex 10 with count 0 gives "Skip", and StartIndex 0 with count 20 gives
			// "SkipTake".
			if (StartIndex > 0 || RequestedItemCount > 0)
				signature.Append("Skip");

			if (RequestedItemCount > 0)
				signature.Append("Take");

			return signature.ToString();
		}

	}

	[DataContract(IsReference = true, Name="QueryItemsParameters_")]
	public class QueryItemsParameters<T>
	{
		private QueryItemsParameters parameters;

		public QueryItemsParameters(QueryItemsParameters parameters)
		{
			this.parameters = parameters;
		}

		public QueryItemsParameters Parameters
		{
			get { return parameters; }
		}

		public void AddInclude(Expression<Func<T, object>> include)
		{
			// Goes through the string overload, so a property that is already included is not
			// added twice.
			AddInclude(include.ExpressionToPropertyName());
		}

		public void AddInclude(string include)
		{
			if (!this.parameters.Includes.Contains(include))
				this.parameters.Includes.Add(include);
		}

		public void AddPostReadAction(string actionName)
		{
			// Unlike includes, the same action name can be added more than once.
			this.parameters.PostReadActions.Add(actionName);
		}
	}

	public static class QueryItemsParametersExtension 
	{
		private static readonly ExpressionSerializer expSerializer = new ExpressionSerializer();

		public static void AddFilter<T>(this QueryItemsParameters<T> source, Expression<Func<T, bool>> filter)
		{
			AddFilter(source.Parameters.QueryInfo, filter);
		}

		public static void AddFilter<T>(this QueryGroupParameters source, Expression<Func<T, bool>> filter)
		{
			AddFilter(source.QueryInfo, filter);
		}

		public static void AddFilter(this QueryGroupParameters source, Expression filter)
		{
			AddFilter(source.QueryInfo, filter);
		}

		public static void CopyFiltersTo<T>(this QueryItemsParameters<T> source, QueryGroupParameters destination)
		{
			// Relies on WhereExpressions and Wheres staying aligned by index. Filters are appended
			// to the destination and do not replace the ones it already has.
			for (int i = 0; i < source.Parameters.QueryInfo.WhereExpressions.Count; i++) 
			{
				destination.QueryInfo.WhereExpressions.Add(source.Parameters.QueryInfo.WhereExpressions[i]);
				destination.QueryInfo.Wheres.Add(source.Parameters.QueryInfo.Wheres[i]);
			}
		}

		/// <summary>
		/// A null filter is ignored. Otherwise the expression and its cleaned, serialized form are
		/// added together, which keeps both lists the same length and in the same order.
		/// </summary>
		private static void AddFilter(this QueryBasicParameters source, Expression filter)
		{
			if (filter != null)
			{
				source.WhereExpressions.Add(filter);
				source.Wheres.Add(expSerializer.Serialize(filter.Clean()));
			}
		}
	}

	public class PerformanceTimer : IDisposable
	{
		public PerformanceTimer() : this("PerformanceTimer") { }
		public PerformanceTimer(string identificator)
		{
		}

		public string Identificator
		{
			get;
			private set;
		}
		public DateTime Start
		{
			get;
			private set;
		}
		public TimeSpan End
		{
			get;
			private set;
		}

		static readonly object _lock = new object();
		static List<string> tags;
		public static void Trace(string tag, string output)
		{
			// The tag list is filled on the first call from the command-line arguments, skipping
			// the first entry, which is the executable path.
			if (tags == null)
			{
				tags = new List<string>();
				tags.AddRange(Environment.GetCommandLineArgs().ToList().Skip(1));
			}

			tags.Contains(tag);
		}

		public void Dispose()
		{
		}
	}

	[DataContract]
	public class SortDefinition
	{
		[DataMember]
		public string FieldName { get; set; }
		[DataMember]
		public SortDirection Direction { get; set; }

		public SortDefinition(string fieldName, SortDirection direction)
		{
			this.FieldName = fieldName;
			this.Direction = direction;
		}

		public SortDefinition(string fieldName) : this(fieldName, SortDirection.Ascending) { }

		/// <summary>
		/// A default sort has an empty field name and ascending direction.
		/// </summary>
		public SortDefinition() : this("") { }
	}
}
