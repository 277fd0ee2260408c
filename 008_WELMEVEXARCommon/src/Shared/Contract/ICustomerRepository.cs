/*
 * Declares a lookup of one customer number by Guid, and a listing of all numbers.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.AR.Common.Shared.Contract
{
    public interface ICustomerRepository
    {
        string FindNumberInCache(Guid customerId);
        IEnumerable<string> FindAllNumbers();
    }
}
