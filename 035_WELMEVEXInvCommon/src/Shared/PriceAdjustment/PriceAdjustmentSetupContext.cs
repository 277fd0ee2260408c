/*
 * Gathers every setting of a price adjustment in one mutable object. These cover the operation,
 * the price or cost type, the target and source price lists, the currency and a percentage. They
 * also cover category, supplier, product and location ranges, excluded products, rounding,
 * grouping and options for currencies, quantity and dependent prices. The same object has slots
 * for a report result, an exception, exception lines and an invalid product.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Report;
using System;
using System.Collections.Generic;
using WELMEVEX.CompanyInfo.Common.Shared;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Sets nothing, so both lists start null and every Guid property starts as Guid.Empty
        /// until a caller assigns it.
        /// </summary>
        public PriceAdjustmentSetupContext()
        {
        }

        /// <summary>
        /// Operation, PriceType, RoundingMethod, the two cost types and GroupedBy are plain
        /// strings, so nothing here limits them to the constants declared beside this class.
        /// </summary>
        public string Operation { get; set; }
        public string PriceType { get; set; }
        public Guid ApplyToPriceListId { get; set; }
        public Guid BasedOnPriceListId { get; set; }
        public Guid CurrencyId { get; set; }
        public decimal Pourcentage { get; set; }
        /// <summary>
        /// Each IsAll flag sits beside a From/To string pair for the same dimension, and this class
        /// does not check that the flag and the range agree.
        /// </summary>
        public bool IsAllProductCategorySelected { get; set; }
        public string FromCategoryProduct { get; set; }
        public string ToCategoryProduct { get; set; }
        public bool IsAllSupplierSelected { get; set; }
        public string FromSupplier { get; set; }
        public string ToSupplier { get; set; }
        public bool IsAllProductSelected { get; set; }
        public string FromProduct { get; set; }
        public string ToProduct { get; set; }
        public bool IsAllLocationSelected { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public List<Guid> ProductIdListToExclude { get; set; }
        public string RoundingMethod { get; set; }
        public Product InvalidProduct { get; set; }
        public bool IsUpdatingCosting { get; set; }
        public bool IsBasedOnCosting { get; set; }
        public string ApplyToCostType { get; set; }
        public string BasedOnCostType { get; set; }
        public bool IsPreviewMode { get; set; }
        public bool HasToAdjustPricesInCurrencies { get; set; }
        public bool HasToAdjustQuantityPrices { get; set; }
        public bool HasToAdjustDependentPrices { get; set; }
        public bool IsUpdated { get; set; }
        public string GroupedBy { get; set; }
        public IReportResult ReportResult { get; set; }
        public Exception Exception { get; set; }
        public string UserCultureName { get; set; }
        public bool IsMultiCurrency { get; set; }
        public List<PriceAdjustmentExceptionLine> ExceptionLines { get; set; }

        /// <summary>
        /// Returns a fixed literal equal to the class name, so renaming the class leaves this value
        /// unchanged.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "PriceAdjustmentSetupContext";
        }
    }
}
