/*
 * Marks a type that carries an optional sales rep id, which can be read and written.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public interface IHasSalesRep
    {
        Guid? SalesRepId { get; set; }
    }
}
