/*
 * Shape of one invoiced-product line: product id, optional item id, number and three spec strings,
 * plus an optional customer id with number and name.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public interface IProductsInvoicedLine
    {
        Guid ProductId { get; set; }
        Guid? ProductItemId { get; set; }
        string ProductNumber { get; set; }
        string ProductSpec1 { get; set; }
        string ProductSpec2 { get; set; }
        string ProductSpec3 { get; set; }

        Guid? CustomerId { get; set; }
        string CustomerNumber { get; set; }
        string CustomerName { get; set; }
    }
}
