/*
 * Abstract base for report objects that meets the poco and search contracts with fixed answers:
 * validation always returns an empty result set and the search query is always null.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Report
{
	[DataContract]
	public abstract class ReportPocoBase : IPoco, ISearchable
	{
		public Guid Id { get; set; }

		public long TimeStamp { get; set; }

		public PocoMetadata Metadata { get; set; }

		public ObjectState State { get; set; }

		public ValidationResults Validate()
		{
			return new ValidationResults();
		}

		public string SearchQuery
		{
			get { return null; }
		}
	}
}
