/*
 * Contract that returns only the product number string for a product Guid.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface IProductRepository
    {
        string FindProductNumberInCache(Guid id);
    }
}
