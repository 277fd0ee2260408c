/*
 * Holds one detail row of a daily sales report as a plain data object filled through public
 * setters. It carries ids, numbers and names for the product, category, receivables accounting
 * setup, sales rep, user and cash register, plus price, discount, amount, tax, quantity, cost and
 * exchange-rate figures. Four descriptions are each stored as five numbered string properties and
 * exposed through an ITranslatable wrapper. Each wrapper is created on first read and then cached
 * in a private field. The class has no other logic.
 */
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using System;
using System.Linq.Expressions;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DailySalesReportDetailLine
    {
        /// <summary>
        /// Caches for the four ITranslatable wrappers; each stays null until its matching
        /// description property is first read.
        /// </summary>
        private Translatable _ProductDescription;
        private Translatable _CategoryDescription;
        private Translatable _SaleLineDescription;
        private Translatable _ARAccountingSetupDescription;

        /// <summary>
        /// With only this constructor, every property starts at its default: nullable ones are
        /// null, non-nullable Guids are Guid.Empty, ExchangeRate is 0, Date is DateTime.MinValue
        /// and IsShipping is false.
        /// </summary>
        public DailySalesReportDetailLine() { }

        public System.Nullable<System.Guid> ProductId { get; set; }
        public string ProductNumber { get; set; }
        /// <summary>
        /// On first read this builds a Translatable bound to this instance and to the property name
        /// from nameof, with five selectors for ProductDescription_0 through _4. It stores the
        /// wrapper in _ProductDescription and returns that same instance on every later read.
        /// </summary>
        public ITranslatable ProductDescription => _ProductDescription ?? (_ProductDescription = new Translatable<DailySalesReportDetailLine>(this, nameof(ProductDescription), 
                                   (x) => x.ProductDescription_0, 
                                   (x) => x.ProductDescription_1, 
                                   (x) => x.ProductDescription_2, 
                                   (x) => x.ProductDescription_3, 
                                   (x) => x.ProductDescription_4));
        /// <summary>
        /// These five numbered slots are the values the ProductDescription selectors point at, and
        /// callers set them directly.
        /// </summary>
        public string ProductDescription_0 { get; set; }
        public string ProductDescription_1 { get; set; }
        public string ProductDescription_2 { get; set; }
        public string ProductDescription_3 { get; set; }
        public string ProductDescription_4 { get; set; }
        public System.Nullable<System.Guid> CategoryId { get; set; }
        public string CategoryNumber { get; set; }
        /// <summary>
        /// This follows the same lazy pattern as ProductDescription, bound to CategoryDescription_0
        /// through _4 and cached in _CategoryDescription.
        /// </summary>
        public ITranslatable CategoryDescription => _CategoryDescription ?? (_CategoryDescription = new Translatable<DailySalesReportDetailLine>(this, nameof(CategoryDescription), 
                                   (x) => x.CategoryDescription_0, 
                                   (x) => x.CategoryDescription_1, 
                                   (x) => x.CategoryDescription_2, 
                                   (x) => x.CategoryDescription_3, 
                                   (x) => x.CategoryDescription_4));
        public string CategoryDescription_0 { get; set; }
        public string CategoryDescription_1 { get; set; }
        public string CategoryDescription_2 { get; set; }
        public string CategoryDescription_3 { get; set; }
        public string CategoryDescription_4 { get; set; }
        /// <summary>
        /// This follows the same lazy pattern, bound to SaleLineDescription_0 through _4 and cached
        /// in _SaleLineDescription.
        /// </summary>
        public ITranslatable SaleLineDescription => _SaleLineDescription ?? (_SaleLineDescription = new Translatable<DailySalesReportDetailLine>(this, nameof(SaleLineDescription), 
                                   (x) => x.SaleLineDescription_0, 
                                   (x) => x.SaleLineDescription_1, 
                                   (x) => x.SaleLineDescription_2, 
                                   (x) => x.SaleLineDescription_3, 
                                   (x) => x.SaleLineDescription_4));
        public string SaleLineDescription_0 { get; set; }
        public string SaleLineDescription_1 { get; set; }
        public string SaleLineDescription_2 { get; set; }
        public string SaleLineDescription_3 { get; set; }
        public string SaleLineDescription_4 { get; set; }
        /// <summary>
        /// Unlike ProductId and CategoryId, this id is not nullable, so a line that never sets it
        /// holds Guid.Empty rather than null.
        /// </summary>
        public System.Guid ARAccountingSetupId { get; set; }
        public int ARAccountingSetupNumber { get; set; }
        /// <summary>
        /// This follows the same lazy pattern, bound to ARAccountingSetupDescription_0 through _4
        /// and cached in _ARAccountingSetupDescription.
        /// </summary>
        public ITranslatable ARAccountingSetupDescription => _ARAccountingSetupDescription ?? (_ARAccountingSetupDescription = new Translatable<DailySalesReportDetailLine>(this, nameof(ARAccountingSetupDescription), 
                                   (x) => x.ARAccountingSetupDescription_0, 
                                   (x) => x.ARAccountingSetupDescription_1, 
                                   (x) => x.ARAccountingSetupDescription_2, 
                                   (x) => x.ARAccountingSetupDescription_3, 
                                   (x) => x.ARAccountingSetupDescription_4));
        public string ARAccountingSetupDescription_0 { get; set; }
        public string ARAccountingSetupDescription_1 { get; set; }
        public string ARAccountingSetupDescription_2 { get; set; }
        public string ARAccountingSetupDescription_3 { get; set; }
        public string ARAccountingSetupDescription_4 { get; set; }
        public System.Nullable<System.Guid> SalesRepId { get; set; }
        public string SalesRepNumber { get; set; }
        public string SalesRepName { get; set; }
        public System.Guid UserId { get; set; }
        public string UserName { get; set; }
        public string DiscountType { get; set; }
        /// <summary>
        /// The money and quantity figures are nullable decimals. C# lifted operators give null when
        /// either operand is null, so Price 10 times a null QuantityCharged yields null, not 0.
        /// </summary>
        public System.Nullable<decimal> Price { get; set; }
        public System.Nullable<decimal> PriceBeforeDiscount { get; set; }
        public System.Nullable<decimal> DiscountValue { get; set; }
        public System.Nullable<decimal> CalculatedDiscount { get; set; }
        public System.Nullable<decimal> OriginalPrice { get; set; }
        public System.Nullable<decimal> SaleAmount { get; set; }
        public System.Nullable<decimal> SaleTaxAmount { get; set; }
        public System.Nullable<decimal> QuantityCharged { get; set; }
        public System.Nullable<decimal> RealCost { get; set; }
        public System.Nullable<decimal> LastCost { get; set; }
        public System.Nullable<decimal> AverageCost { get; set; }
        /// <summary>
        /// ExchangeRate is a non-nullable double, while the amounts are decimal. Combining them
        /// needs an explicit conversion such as (decimal)ExchangeRate, and an unset rate is 0.
        /// </summary>
        public double ExchangeRate { get; set; }
        public System.Nullable<decimal> CostUseInReport { get; set; }
        public System.Nullable<System.Guid> CashRegisterId { get; set; }
        public System.DateTime Date { get; set; }
        public bool IsShipping { get; set; }
        /// <summary>
        /// SaleLineId is not nullable, so an unset value reads as Guid.Empty.
        /// </summary>
        public System.Guid SaleLineId { get; set; }
    }
}
