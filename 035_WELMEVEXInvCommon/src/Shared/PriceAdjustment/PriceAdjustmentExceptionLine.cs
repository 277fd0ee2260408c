/*
 * Plain data record for one product, holding its product and supplier-product ids with its number
 * and description.
 */
using System;
using WELMEVEX.Core.Poco;
using System.ComponentModel.DataAnnotations;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentExceptionLine
    {

        public System.Guid ProductId { get; set; }
        public System.Guid SupplierProductId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
    }
}
