/*
 * Pairs a product id with its price and cost data for data contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Inv.Common.Shared.Pricing
{
    [DataContract]
    public class ProductPriceDetail
    {
        [DataMember]
        public Guid ProductId { get; set; }
        [DataMember]
        public IPriceCost Price { get; set; }
    }
}
