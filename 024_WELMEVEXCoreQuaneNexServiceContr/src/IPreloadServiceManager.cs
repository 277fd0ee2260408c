/*
 * Non-WCF interface pairing a preload step with retrieval of IPoco entities.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Generic;

namespace WELMEVEX.Core.QuaneNex.Service.Contract
{
    public interface IPreloadServiceManager
    {
        void Preload();

        List<IPoco> GetPreloadedEntities();
    }
}
