/*
 * Contract that returns a Currency by id from the cache, or returns the default currency.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface ICurrencyRepository
    {
        Currency FindInCache(Guid id);
        Currency FindDefaultCurrency();
    }
}
