/*
 * Describes an order line's quantities, price and invoicing flags, and lazily builds a Product
 * from its three SpecificationItem properties when an ItemId is present.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Galvitix.PocoContext;
    using System;

    public class OrderLine
    {
        private Product itemInstance;

        public OrderLine()
        {
        }

        public decimal? SubTotal { get; set; }

        public decimal? QuantityCharged { get; set; }

        public decimal? QuantityOrdered { get; set; }

        public bool IsBoAllowed { get; set; }

        public bool IsAlreadyInvoiced { get; set; }

        public decimal? Price { get; set; }

        public Guid? ItemId { get; set; }

        /// <summary>
        /// The first read with ItemId set creates and caches a Product holding only Item1–Item3 as
        /// they are at that moment, so later changes to those properties do not reach it. Without
        /// ItemId the getter returns null and tries again on the next read, and assigning null
        /// clears the cache.
        /// </summary>
        public Product Item
        {
            get
            {
                if (itemInstance == null)
                {
                    if (this.ItemId.HasValue)
                    {
                        itemInstance = new Product
                        {
                            Item1 = this.Item1 != null ? this.Item1 : null,
                            Item2 = this.Item2 != null ? this.Item2 : null,
                            Item3 = this.Item3 != null ? this.Item3 : null,
                        };
                    }
                }

                return itemInstance;
            }

            set
            {
                itemInstance = value;
            }
        }

        public SpecificationItem Item1 { get; set; }

        public SpecificationItem Item2 { get; set; }

        public SpecificationItem Item3 { get; set; }
    }
}
