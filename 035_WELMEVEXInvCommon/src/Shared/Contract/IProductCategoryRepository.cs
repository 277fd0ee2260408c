/*
 * Contract returning product category numbers as a sequence of strings.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.Contract
{
    public interface IProductCategoryRepository
    {
        IEnumerable<string> FindAllNumbers();
    }
}
