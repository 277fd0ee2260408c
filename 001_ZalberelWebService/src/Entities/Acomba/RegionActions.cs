/*
 * Finds a Region record by its code through the shared SDK wrapper instance and returns it as an
 * IPoco.
 */
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public class RegionActions : BaseAction, IAction
    {
        public IPoco Create(IPoco obj)
        {
            throw new NotImplementedException();
        }

        public string Update(IPoco obj)
        {
            throw new NotImplementedException();
        }

        public IPoco Select(Guid guid)
        {
            throw new NotImplementedException();
        }

        public List<IPoco> SelectList()
        {
            throw new NotImplementedException();
        }

        public bool Delete(Guid guid)
        {
            throw new NotImplementedException();
        }

        public IPoco SelectByNumber(string number)
        {
            // Builds an empty QueryParameters for Region, reads those records, then filters them
            // in memory. It returns the first whose Code equals number, or null when none matches.
            // With duplicate codes, whichever the read yields first wins.
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<Region>(new QueryParameters<Region>()).FirstOrDefault(x=>x.Code == number);
        }
    }
}
