/*
 * Contract for searchable records carrying who created and last updated them and when; UpdatedOn
 * is nullable, so it may be unset.
 */
using System;

namespace WELMEVEX.Core.Poco
{
    public interface IEntityRecordInfo : IPoco, ISearchable
    {
        string CreatedBy { get; set; }
        DateTime CreatedOn { get; set; }
        string UpdatedBy { get; set; }
        DateTime? UpdatedOn { get; set; }
    }
}
