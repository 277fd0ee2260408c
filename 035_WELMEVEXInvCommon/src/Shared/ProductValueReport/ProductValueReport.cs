using WELMEVEX.Inv.Common.Util;
using WELMEVEX.Core.Poco;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace WELMEVEX.Inv.Common.Shared.ProductValueReport
{
    /// <summary>
    /// Lines for the product in stock value report
    /// </summary>
    public class ProductValueReportLine
    {
        /// <summary>
        /// Get/set the product id
        /// </summary>
        public Guid ProductId { get; set; }
        /// <summary>
        /// Get/Set the product number.
        /// </summary>
        public string ProductNumber { get; set; }
        /// <summary>
        /// Get/Set the product description
        /// </summary>
        public string ProductDescription { get; set; }
        /// <summary>
        /// Get/set the product quantity.
        /// </summary>
        public decimal ProductQuantity { get; set; }
        /// <summary>
        /// Get/set the product last cost price
        /// </summary>
        public decimal ProductLastCost { get; set; }
        /// <summary>
        /// Get/set the product total cost price
        /// </summary>
        public decimal ProductTotalCost { get; set; }
        /// <summary>
        /// Get/set the product retail price
        /// </summary>
        public decimal ProductRetailPrice { get; set; }
        /// <summary>
        /// Get/set the product total retail price
        /// </summary>
        public decimal ProductTotalRetailPrice { get; set; }
        /// <summary>
        /// Get/set the number of decimal place to display for quantity of product in stock.
        /// </summary>
        public int DecimalPlace { get; set; }
    }

    /// <summary>
    /// The result of the product valuation report.
    /// </summary>
    public class ProductValueReportResult : IReportResult
    {
        /// <summary>
        /// Get/set the report title.
        /// </summary>
        public string ReportTitle { get; set; }
        /// <summary>
        /// Get/set the report type.
        /// </summary>
        public string ReportType { get; set; }
        /// <summary>
        /// Get/set the report date.
        /// </summary>
        public DateTime ReportDate { get; set; }
        /// <summary>
        /// Line1 of report header.
        /// </summary>
        public string HeaderParamLine1 { get; set; }
        /// <summary>
        /// Line2 of report header.
        /// </summary>
        public string HeaderParamLine2 { get; set; }
        /// <summary>
        /// Line3 of report header.
        /// </summary>
        public string HeaderParamLine3 { get; set; }
        /// <summary>
        /// Line4 of report header.
        /// </summary>
        public string HeaderParamLine4 { get; set; }
        /// <summary>
        /// Get/set the total cost of all products.
        /// </summary>
        public decimal TotalCostSum { get; set; }
        /// <summary>
        /// Get/set the total price of all products.
        /// </summary>
        public decimal TotalPriceSum { get; set; }
        /// <summary>
        /// Get/set the number of digits after the decimal for price according currency setting.
        /// </summary>
        public int CurrencyNumberOfDigits { get; set; }
        /// <summary>
        /// Get/set the list of product stock valued in the report.
        /// </summary>
        public ProductValueReportLine[] ProductValueReportLines { get; set; }

        #region IReportResult
        /// <summary>
        /// The value report exposes its typed ProductValueReportLines through the untyped
        /// IReportResult.Lines. The getter returns the same array without copying, so edits made
        /// through either property affect the same lines.
        /// </summary>
        object[] IReportResult.Lines
        {
            // Covariance makes this array an object[] without copying it. Writing an element of
            // any type other than ProductValueReportLine through the object[] view throws
            // ArrayTypeMismatchException. Lines is null whenever ProductValueReportLines has not
            // been set.
            get { return ProductValueReportLines; }
        }
        #endregion
    }

    /// <summary>
    /// Add the additional conditions's which is pass to the server.
    /// </summary>
    [HasSelfValidation]
    public class ProductValueReportSetupContext : ReportPocoBase, IProductQuantityFilterable, IReportSetupContext
    {
        /// <summary>
        /// Get/set the report type.
        /// </summary>
        public string ReportType { get; set; }
        /// <summary>
        /// Get/set the report date.  It is the stock valuation date.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        /// <summary>
        /// Gets/Sets the current user Culture
        /// </summary>
        public string UserCultureName {get;set; }

        /// <summary>
        /// Get/set the flag to indicate whether to simulate.  If it is simulation, no calls to the database.
        /// </summary>
        public bool IsSimulation { get; set; }
        /// <summary>
        /// Get/set the seleceted report template id
        /// </summary>
        public Guid SelectedReportTemplateId { get; set; }
        /// <summary>
        /// Get/set the flag to exclude products with stock quantity zero if supported by the report.
        /// </summary>
        public bool ExcludeZeroQuantityProduct { get; set; }
        /// <summary>
        /// Get/set the flag to exclude products with stock quantity below zero if supported by the report.
        /// </summary>
        public bool ExcludeBelowZeroQuantityProduct { get; set; }
        /// <summary>
        /// Return the name of the associated UI application conditions class
        /// </summary>
        /// <returns></returns>
        public string GetSettingClassUI()
        {
            // This literal names the UI conditions class, which is the same name as this type,
            // written out by hand. If the class is renamed or moved, this value has to be updated
            // along with it, since nothing ties the two together.
            return "ProductValueReportSetupContext";
        }
    }
}
