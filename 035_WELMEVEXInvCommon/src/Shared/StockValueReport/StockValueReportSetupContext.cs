/*
 * Holds the user's choices for a stock value report: title, date, template, culture, currency,
 * sorting, cost and quantity types, text and date interval bounds, product and specification
 * filters, and flags for dropping zero or negative quantity products. It has plain settable
 * properties and one method returning a fixed UI setting name.
 */
#region

using System;
using System.Collections.Generic;
using WELMEVEX.Inv.Common.Util;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

#endregion

namespace WELMEVEX.Inv.Common.Shared.StockValueReport
{
    /// <summary>
    /// Enterprise Library's validation block checks classes with this attribute for self-validation
    /// methods.
    /// </summary>
    [HasSelfValidation]
    public class StockValueReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        #region Properties

        public string ReportTitle { get; set; }
        public DateTime? ReportDate { get; set; }

        public string ReportType { get; set; }


        public string UserCultureName { get; set; }
        public Guid SelectedReportTemplateId { get; set; }
        public bool IsUsingInterval { get; set; }
        public string FromInterval { get; set; }
        public string ToInterval { get; set; }
        public string ProductFilter { get; set; }
        public string Sort { get; set; }
        public string ProductCostType { get; set; }
        public string ProductQtyType { get; set; }
        public DateTime? ToDateInterval { get; set; }
        public DateTime? FromDateInterval { get; set; }
        public bool IsDateActive { get; set; }

        public Guid CurrencyId { get; set; }
        public string IncludeProductItemFilter { get; set; }

        public string ProductItemFilter { get; set; }

        #endregion

        public IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }


        public IDictionary<string, string> CurrentSpecs { get; set; }
        public string SpecificationValueFilterScope { get; set; }
        public bool ExcludeZeroQuantityProduct { get; set; }
        public bool ExcludeBelowZeroQuantityProduct { get; set; }


        /// <summary>
        /// The name is a hard-coded literal rather than taken from the type, so renaming the class
        /// leaves this value unchanged.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "StockValueReportSetupContext";
        }
    }
}
