/*
 * Holds six decimal quantities for one product as plain read-write properties. None of them is
 * computed from the others, so QuantityAvailable only changes when a caller sets it.
 */
namespace WELMEVEX.Inv.Common.Util
{
    public class ProductQuantities
    {
        private decimal _quantityOnHand;

        public decimal QuantityOnHand
        {
            get => _quantityOnHand;
            set => _quantityOnHand = value;
        }

        private decimal _quantityPurchased;

        public decimal QuantityPurchased
        {
            get => _quantityPurchased;
            set => _quantityPurchased = value;
        }

        private decimal _quantityReserved;

        public decimal QuantityReserved
        {
            get => _quantityReserved;
            set => _quantityReserved = value;
        }

        private decimal _quantityOrdered;

        public decimal QuantityOrdered
        {
            get => _quantityOrdered;
            set => _quantityOrdered = value;
        }

        private decimal _quantityAvailable;

        public decimal QuantityAvailable
        {
            get => _quantityAvailable;
            set => _quantityAvailable = value;
        }

        private decimal _quantityInQuotation;

        public decimal QuantityInQuotation
        {
            get => _quantityInQuotation;
            set => _quantityInQuotation = value;
        }

        /// <summary>
        /// Every quantity starts at decimal.Zero. Decimal fields already default to zero, so these
        /// assignments only state that start value plainly.
        /// </summary>
        public ProductQuantities()
        {
            QuantityOnHand = decimal.Zero;
            QuantityPurchased = decimal.Zero;
            QuantityReserved = decimal.Zero;
            QuantityOrdered = decimal.Zero;
            QuantityAvailable = decimal.Zero;
            QuantityInQuotation = decimal.Zero;
        }
    }
}
