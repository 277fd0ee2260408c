/*
 * Declares a reader that returns every POCO of a requested type that matches the given query
 * parameters.
 */
namespace WELMEVEX.AP.Common
{
    using System.Collections.Generic;

    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;

    public interface IPocoReader
    {
        IEnumerable<TPoco> Read<TPoco>(QueryParameters<TPoco> queryParams) where TPoco : class, IPoco;
    }
}
