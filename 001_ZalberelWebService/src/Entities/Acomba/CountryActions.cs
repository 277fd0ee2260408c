/*
 * Looks up countries through the SDK; of its members, only SelectByNumber reads data, and it
 * treats its argument as an ISO code.
 */
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public class CountryActions : BaseAction, IAction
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

        /// <summary>
        /// Returns the first country whose ISOCode equals number, or null when none matches.
        /// ContactActions and CustomerActions pass an address's Country.ISOCode here.
        /// </summary>
        public IPoco SelectByNumber(string number)
        {
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<Country>(new QueryParameters<Country>()).FirstOrDefault(x => x.ISOCode == number);
        }

        public List<IPoco> SelectList()
        {
            throw new NotImplementedException();
        }

        public bool Delete(Guid guid)
        {
            throw new NotImplementedException();
        }
    }
}
