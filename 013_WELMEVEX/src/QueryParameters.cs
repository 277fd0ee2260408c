/*
 * Holds the serializable description of a query: the target type by assembly-qualified name,
 * filter elements, selected properties, grouping, auto-filter values and search settings. An
 * optional group wrapper adds a child grouping property and a sort order. IsReference keeps shared
 * instances as references when serialized.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;

namespace WELMEVEX
{
	[DataContract(IsReference = true, Name = "QueryGroupParameters")]
	public class QueryGroupParameters
	{
		public QueryGroupParameters()
		{
		}

		public QueryGroupParameters(Type type)
		{
			QueryInfo = new QueryBasicParameters(type);
		}

		[DataMember(Name = "ChildGroupPropertyName")]
		public string ChildGroupPropertyName { get; set; }

		[DataMember(Name = "ChildSortDirection")]
		public SortDirection ChildSortDirection { get; set; }

		[DataMember(Name = "QueryInfo")]
		public QueryBasicParameters QueryInfo { get; set; }
	}

	[DataContract(IsReference = true, Name = "QueryBasicParameters")]
	[KnownType(typeof(SysEnumPair))]
	public class QueryBasicParameters
	{
		public QueryBasicParameters()
		{
		}

		/// <summary>
		/// Only this constructor creates the two filter collections; the parameterless one leaves
		/// them null.
		/// </summary>
		public QueryBasicParameters(Type type)
		{
			Type = type.AssemblyQualifiedName;
			Wheres = new Collection<XElement>();
			WhereExpressions = new Collection<Expression>();
		}

		[DataMember]
		public string Type { get; set; }

		[DataMember]
		internal Collection<XElement> Wheres { get; set; }

		/// <summary>
		/// This is not a DataMember, so the expressions are not carried through data contract
		/// serialization; only Wheres is.
		/// </summary>
		internal Collection<Expression> WhereExpressions { get; set; }

		[DataMember]
		public Collection<ItemProperty> ItemProperties { get; set; }

		[DataMember]

		public Collection<GroupPath> GroupPath { get; set; }

		[DataMember]
		public Dictionary<string, List<object>> AutoFilterValues { get; set; }

		[DataMember]
		public bool AutoFilterModeAND { get; set; }

		[DataMember]
		public SearchParameters SearchParameters { get; set; }
	}
}
