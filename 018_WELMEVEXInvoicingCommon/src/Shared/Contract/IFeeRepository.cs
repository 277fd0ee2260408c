/*
 * Contract that gives a Fee, and the FeeAccount entries for the same fee id, through cache
 * lookups.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface IFeeRepository
    {
        Fee FindInCache(Guid feeId);
        IEnumerable<FeeAccount> FindFeeAccountsInCache(Guid feeId);
    }
}
