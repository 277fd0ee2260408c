/*
 * Describes one report column in serializable form and lazily resolves the row object's Type from
 * its assembly-qualified name. The cached Type is not a data member, so after deserialization only
 * the name is present. The Type is looked up again on first access and then cached.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
	[DataContract]
	public class ReportField
	{
		private Type type;

		[DataMember]
		public string Code { get; set; }
		[DataMember]
		public string Label { get; set; }
		[DataMember]
		public int Sequence { get; set; }
		[DataMember]
		public ReportFieldDataTypes DataType { get; set; }
		[DataMember]
		public string PocoMember { get; set; }
		[DataMember]
		public string WhereClause { get; set; }
		[DataMember]
		public string PocoAssemblyQualifiedName { get; set; }
		[DataMember]
		public float Width { get; set; }
		[DataMember]
		public string SecurityRight { get; set; }
		[DataMember]
		public ReportDrillDownTargetTypes DrillDownTargetType { get; set; }
		[DataMember]
		public string FormatString { get; set; }

		public Type PocoType
		{
			get
			{
				// Holds the result of an earlier successful lookup or an assignment.
				if (type != null)
				{
					return type;
				}

				if (PocoAssemblyQualifiedName != null)
				{
					// Type.GetType returns null when the name cannot be resolved; that null is not
					// cached, so each later get tries again.
					type = Type.GetType(PocoAssemblyQualifiedName);
					return type;
				}

				return null;
			}
			set
			{
				if (value != null)
				{
					PocoAssemblyQualifiedName = value.AssemblyQualifiedName;
				}

				type = value;
			}
		}
	}
}
