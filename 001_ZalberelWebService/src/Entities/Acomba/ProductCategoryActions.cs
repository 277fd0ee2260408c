/*
 * Reads product categories through the SDK by id or by number, with no related data included; each
 * lookup returns the first match or null.
 */
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public class ProductCategoryActions : BaseAction, IAction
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
            // The query parameters set no filter or include, so only the Id comparison selects the
            // category.
            QueryParameters<ProductCategory> qp = new QueryParameters<ProductCategory>();
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<ProductCategory>(qp).FirstOrDefault(x => x.Id == guid);
        }

        public List<IPoco> SelectList(Guid guid)
        {
            throw new NotImplementedException();
        }

        public bool Delete(Guid guid)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs the same query as Select, filtered on Number instead of Id.
        /// </summary>
        public IPoco SelectByNumber(string number)
        {
            QueryParameters<ProductCategory> qp = new QueryParameters<ProductCategory>();
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<ProductCategory>(qp).FirstOrDefault(x => x.Number == number);
        }

        public List<IPoco> SelectList()
        {
            throw new NotImplementedException();
        }
    }
}
