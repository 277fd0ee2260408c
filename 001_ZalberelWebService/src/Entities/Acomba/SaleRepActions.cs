/*
 * Reads sales representatives through the shared ZalberelSDKWrapper instance; only the three
 * lookups work, while create, update, list and delete throw NotSupportedException. Each lookup
 * calls Login from BaseAction first, then reads every SalesRep with default query parameters and
 * filters the results in memory.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.AR.Common.Service.Contract;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public class SaleRepActions : BaseAction, IActionPerson
    {
        public IPoco Create(IPoco obj)
        {
            throw new NotSupportedException();
        }

        public string Update(IPoco obj)
        {
            throw new NotSupportedException();
        }

        public IPoco Select(Guid guid)
        {
            this.Login();
            // Returns null when no record has this Id, since FirstOrDefault yields the default.
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<SalesRep>(new WELMEVEX.QueryParameters<SalesRep>()).FirstOrDefault(x => x.Id == guid);
        }

        public IPoco SelectByNumber(string number)
        {
            this.Login();
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<SalesRep>(new WELMEVEX.QueryParameters<SalesRep>()).FirstOrDefault(x => x.Number == number);
        }

        public IPoco SelectByFullName(string firstName, string lastName)
        {
            string fullName = firstName + " " + lastName;
            this.Login();
            // Matches split name fields first: for firstName "Ann" and lastName "Lee", Name must
            // be "Lee" and FirstNameCareOf "Ann".
            var result = ZalberelSDKWrapper.Instance.ZalbeRel.Read<SalesRep>(new WELMEVEX.QueryParameters<SalesRep>()).FirstOrDefault(x => x.Contact.Name == lastName && x.Contact.FirstNameCareOf == firstName);
            if ((object)result == null)
            {
                // Fallback for a whole name stored in Name alone, such as "Ann Lee"; this reads
                // the full list a second time.
                result = ZalberelSDKWrapper.Instance.ZalbeRel.Read<SalesRep>(new WELMEVEX.QueryParameters<SalesRep>()).FirstOrDefault(x => x.Contact.Name == fullName);
            }
            return result;
        }

        public List<IPoco> SelectList()
        {
            throw new NotSupportedException();
        }

        public bool Delete(Guid guid)
        {
            throw new NotSupportedException();
        }
    }
}
