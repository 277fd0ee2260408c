/*
 * A contract with one hook that receives a PostReadDispatcher together with the items that were
 * read.
 */
using System.Collections.Generic;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business.Contract
{
    public interface ICoQueryBusiness<TPoco> where TPoco : class, IPoco
    {
        void OnAfterRead(PostReadDispatcher<TPoco> dispatcher, IEnumerable<TPoco> items);
    }
}
