using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Linq;

namespace ZalberelWebService.Entities.Acomba
{
    public partial class CustomerActions
    {
        /// <summary>
        /// The customer with its AR setup (and currency), territory, payment term and sales rep, as
        /// a sale built for it reads them. Returns null when no id matches.
        /// </summary>
        public IPoco Select(Guid guid)
        {
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<Customer>(CustomerQuery()).FirstOrDefault(x => x.Id == guid);
        }

        /// <summary>
        /// The number argument is matched against the customer number. Returns null when nothing matches.
        /// </summary>
        public IPoco SelectByNumber(string number)
        {
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<Customer>(CustomerQuery()).FirstOrDefault(x => x.Number == number);
        }

        private static QueryParameters<Customer> CustomerQuery()
        {
            QueryParameters<Customer> qp = new QueryParameters<Customer>();
            qp.AddInclude("ARAccountingSetup.Currency");
            qp.AddInclude("Territory");
            qp.AddInclude("ARPaymentTerm");
            qp.AddInclude("SalesRep");
            return qp;
        }
    }
}
