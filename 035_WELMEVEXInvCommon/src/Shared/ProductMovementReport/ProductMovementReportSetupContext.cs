/*
 * Setup settings for the product movement report: title, date, type, culture and template, a
 * simulation flag, an interval given both as text bounds and as nullable dates, product filtering
 * and sorting, switches to include products without movement, comments and costs, and
 * specification value filters. It derives from ReportPocoBase and implements IReportSetupContext.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using WELMEVEX.Inv.Common.Util;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WELMEVEX.Inv.Common.Shared.ProductMovementReport
{
    /// <summary>
    /// HasSelfValidation lets Enterprise Library validation look for self-validation methods on
    /// this class.
    /// </summary>
    [HasSelfValidation]
    public class ProductMovementReportSetupContext : ReportPocoBase, IReportSetupContext
    {

        public string ReportTitle { get; set; }
        public DateTime? ReportDate { get; set; }
        public string ReportType { get; set; }
        public string UserCultureName { get; set; }
        public Guid SelectedReportTemplateId { get; set; }

        public bool IsSimulation { get; set; }

        public bool IsUsingInterval { get; set; }

        public string FromInterval { get; set; }
        public string ToInterval { get; set; }

        public string ProductFilter { get; set; }

        public string ProductSort { get; set; }

        public DateTime? ToDateInterval { get; set; }

        public DateTime? FromDateInterval { get; set; }

        public bool IncludeProductWithoutMovement { get; set; }

        public bool IncludeComments { get; set; }

        public bool IncludeCosts { get; set; }

        public string IncludeProductItemFilter { get; set; }

        public string ProductItemFilter { get; set; }

        /// <summary>
        /// No initializer is given, so this list and the dictionary below stay null unless a caller
        /// assigns them.
        /// </summary>
        public IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }

        public IDictionary<string, string> CurrentSpecs { get; set; }

        public string SpecificationValueFilterScope { get; set; }

        /// <summary>
        /// Takes the name through typeof on this class instead of GetType(), so a derived instance
        /// still returns "ProductMovementReportSetupContext".
        /// </summary>
        public string GetSettingClassUI()
        {
            return typeof(ProductMovementReportSetupContext).Name;
        }
    }

}
