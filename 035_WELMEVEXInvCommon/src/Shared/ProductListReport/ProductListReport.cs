using System;
using WELMEVEX.Core.Poco;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Inv.Common.Shared.ProductListReport
{
    /// <summary>
    /// Lines of the product list report.
    /// </summary>
    public class ProductListReportLine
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
        /// Get/set the product category ID.
        /// </summary>
        public Guid ProductCategoryId { get; set; }
        /// <summary>
        /// Get/set the product category
        /// </summary>        
        public string ProductCategory { get; set; }
        /// <summary>
        /// Get/set the product tax ecxeption
        /// </summary>
        public string TaxException { get; set; }
        /// <summary>
        /// Get/set the product tax ecxeption ID.
        /// </summary>
        public Guid TaxExceptionId { get; set; }
        /// <summary>
        /// Get/set the product sale price
        /// </summary>
        public decimal ProductSalePrice { get; set; }
        /// <summary>
        /// Get/set the product cost price
        /// </summary>
        public decimal ProductCostPrice { get; set; }
        /// <summary>
        /// Get/set the product type.
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// Get/set the product quantity.
        /// </summary>
        public decimal ProductQuantity { get; set; }
        /// <summary>
        /// Get/set the number of decimal place to display for quantity of product in stock.
        /// </summary>
        public int DecimalPlace { get; set; }
    }

    /// <summary>
    /// Product list report types
    /// </summary>
    public class PLReportTypes : SysEnumBase<PLReportTypes>
    {
        /// <summary>
        /// Summary
        /// </summary>
        public const string Summary = "A0186C003_100_SUMMARY";
        /// <summary>
        /// Detailed
        /// </summary>
        public const string Detailed = "A0186C004_200_DETAILED";
    }

    /// <summary>
    /// The result of Product list report.
    /// </summary>
    public class ProductListReportResult : IReportResult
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
        /// Get/set the list of products in the report.
        /// </summary>
        public ProductListReportLine[] ProductLines { get; set; }

        #region IReportResult
        /// <summary>
        /// Explicit interface implementation, so the untyped line array is seen only through
        /// IReportResult while callers of this class keep the typed ProductLines. The getter hands
        /// back the same array without copying, so a change made through either view shows in the
        /// other.
        /// </summary>
        object[] IReportResult.Lines
        {
            // A ProductListReportLine[] converts to object[] by array covariance. If anything
            // writes a value of another type into an element through the object[] view, the
            // runtime throws ArrayTypeMismatchException. When ProductLines is null, Lines is null
            // as well.
            get { return ProductLines; }
        }
        #endregion
    }

    /// <summary>
    /// Product list report setup information
    /// </summary>
    [HasSelfValidation]
    public class ProductListReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Get/set the report type.
        /// </summary>
        public string ReportType { get; set; }
        /// <summary>
        /// Get/set the report date.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        /// <summary>
        /// Gets/Sets the current user Culture
        /// </summary>
        public string UserCultureName { get; set; }

        /// <summary>
        /// Get/set the flag to indicate whether to simulate.  If it is simulation, no calls to the database.
        /// </summary>
        public bool IsSimulation { get; set; }
        /// <summary>
        /// Get/set the seleceted report template id
        /// </summary>
        public Guid SelectedReportTemplateId { get; set; }
        /// <summary>
        /// Return the name of the associated UI application conditions class
        /// </summary>
        /// <returns></returns>
        public string GetSettingClassUI()
        {
            // The name returned here has to match the name of the class that handles these
            // conditions in the UI. Renaming this class does not update the string, so the two can
            // drift apart unless the literal is changed too.
            return "ProductListReportSetupContext";
        }
    }
}
