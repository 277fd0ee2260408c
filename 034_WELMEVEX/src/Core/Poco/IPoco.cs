/*
 * Base searchable entity contract with Guid Id, long TimeStamp, metadata, a read-only ObjectState,
 * and Enterprise Library validation through Validate().
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Core.Poco
{
    public interface IPoco : ISearchable
    {
        Guid Id { get; set; }
        long TimeStamp { get; set; }
        PocoMetadata Metadata { get; set; }

        ObjectState State { get; }
        ValidationResults Validate();
    }
}
