/*
 * Generic contract that reads POCOs of a requested class type from typed query parameters.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common
{
    public interface IPocoReader
    {
        IEnumerable<TPoco> Read<TPoco>(QueryParameters<TPoco> queryParams) where TPoco : class, IPoco;
    }
}
