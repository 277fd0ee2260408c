/*
 * Contract that returns an ARAccountingSetup for a Guid id through FindInCache.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface IARAccountingSetupRepository
    {
        ARAccountingSetup FindInCache(Guid id);
    }
}
