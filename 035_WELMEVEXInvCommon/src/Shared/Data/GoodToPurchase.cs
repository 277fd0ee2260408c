/*
 * Pairs a product with a supplier id, the supplier's price, a unit and a ratio, plus a supplier
 * quantity. Ratio is double and SupplierQuantity is decimal, so combining them needs an explicit
 * cast.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.Inv.Common.Shared.Data
{
    public class GoodToPurchase
    {
        #region Properties
        public Product Product { get; set; }
        public double Ratio { get; set; }
        public string Unit { get; set; }
        public SupplierProductPrice SupplierProductPrice { get; set; }
        public Guid SupplierId { get; set; }
        public decimal SupplierQuantity { get; set; }
        #endregion
    }
}
