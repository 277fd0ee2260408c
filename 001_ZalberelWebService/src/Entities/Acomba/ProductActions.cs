/*
 * Reads products through the SDK by id or by number, returning null when none matches.
 */
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public class ProductActions : BaseAction, IAction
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
            // Loads the related data named by the Item1, Item2, Item3 and ItemParent include paths
            // together with the product.
            QueryParameters<Product> qp = new QueryParameters<Product>();
            qp.AddInclude("Item1");
            qp.AddInclude("Item2");
            qp.AddInclude("Item3");
            qp.AddInclude("ItemParent");
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<Product>(qp).FirstOrDefault(x => x.Id == guid);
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
        /// Adds TaxException and ProductCategory.TaxException to the four includes that Select
        /// uses, so the tax exceptions of both the product and its category are read.
        /// </summary>
        public IPoco SelectByNumber(string number)
        {
            QueryParameters<Product> qp = new QueryParameters<Product>();
            qp.AddInclude("Item1");
            qp.AddInclude("Item2");
            qp.AddInclude("Item3");
            qp.AddInclude("ItemParent");
            qp.AddInclude("TaxException");
            qp.AddInclude("ProductCategory.TaxException");
            // Matches Number exactly; when several products share it, the first match wins.
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<Product>(qp).FirstOrDefault(x => x.Number == number);
        }

        public List<IPoco> SelectList()
        {
            throw new NotImplementedException();
        }
    }
}
