using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.Inv.Common.Shared.Properties;
using WELMEVEX.Inv.Common.Shared.Reports.InventoryAnalysisReport;
using WELMEVEX.Inv.Common.Util;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
namespace WELMEVEX.Inv.Common.Shared.InventoryAnalysisReport
{
    /// <summary>
    /// Report Setup Context
    /// </summary>
    [HasSelfValidation]
    public class InventoryAnalysisReportSetupContext : WELMEVEX.Report.ReportPocoBase,
        IReportSetupContext
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public InventoryAnalysisReportSetupContext()
        {
            // Only these three lists start empty. CurrentFields, CurrentConditions,
            // CurrentVariables, SpecificationValueFilters and CurrentSpecs stay null until
            // assigned, so callers must check them before reading.
            ReportDataFields = new List<ReportDataField>();
            DataConditions = new List<DataCondition>();
            Variables = new List<IAVariable>();
        }

        #endregion

        #region Properties propres a la classe

        /// <summary>
        /// List of all data fields for report
        /// </summary>
        public IList<ReportDataField> ReportDataFields { get; set; }

        /// <summary>
        /// List of Data Condition
        /// </summary>
        public IList<DataCondition> DataConditions { get; set; }

        /// <summary>
        /// List of all variables for report
        /// </summary>
        public IList<IAVariable> Variables { get; set; }

        /// <summary>
        /// List of current user information fields
        /// </summary>
        public IDictionary<int, string> CurrentFields { get; set; }

        /// <summary>
        /// List of current user conditions
        /// </summary>
        public IList<Tuple<string, string, string, string, string, string, int>> CurrentConditions { get; set; }

        /// <summary>
        /// List of current user variables
        /// </summary>
        public IList<Tuple<int, string, string, string, int, bool>> CurrentVariables { get; set; }

        /// <summary>
        /// Report Type
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// Simulate Date
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// User Culture Name
        /// </summary>
        public string UserCultureName { get; set; }

        /// <summary>
        /// Is Use to Simulation
        /// </summary>
        public bool IsSimulation { get; set; }

        /// <summary>
        /// Product Filter 
        /// </summary>
        public string ProductFilter { get; set; }

        /// <summary>
        /// Product Sort
        /// </summary>
        public string ProductSort { get; set; }

        /// <summary>
        ///  Used for created and problem filter
        /// </summary>
        public string FromInterval { get; set; }

        /// <summary>
        ///  Used for created and problem filter
        /// </summary>
        public string ToInterval { get; set; }

        /// <summary>
        /// No default is set here, so this flag starts false and the two nullable dates below start
        /// null.
        /// </summary>
        public bool IsUsingInterval { get; set; }

        public DateTime? FromDateInterval { get; set; }

        public DateTime? ToDateInterval { get; set; }

        /// <summary>
        /// Defaults to false, so zero-quantity products stay in the report unless this is set.
        /// </summary>
        public bool ExcludeZeroQuantityProduct { get; set; }

        /// <summary>
        /// Currency report
        /// </summary>
        public Guid CurrencyId { get; set; }

        /// <summary>
        /// Price list report
        /// </summary>
        public Guid PriceListId { get; set; }

        /// <summary>
        /// Display all price
        /// </summary>
        public bool DisplayAllPrice { get; set; }

        /// <summary>
        /// Display all price list
        /// </summary>
        public bool DisplayAllPriceList { get; set; }

        /// <summary>
		/// Display all quantity
		/// </summary>
		public bool DisplayAllQuantity { get; set; }

        /// <summary>
		/// IncludeProductItemFilter
		/// </summary>
		public string IncludeProductItemFilter { get; set; }

        /// <summary>
		/// ProductItemFilter
		/// </summary>
        public string ProductItemFilter { get; set; }

        /// <summary>
		/// SpecificationValueFilters
		/// </summary>
		public IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }

        /// <summary>
        /// Geter Current Spec selected by user
        /// </summary>
        public IList<SpecificationValueFilter> CurrentSpecs { get; set; }

        /// <summary>
		/// SpecificationValueFilterScope
		/// </summary>
		public string SpecificationValueFilterScope { get; set; }

        /// <summary>
        /// Paper Size ( 4 = Ansi A ; 5= Ansi B )
        /// </summary>
        public int Paper { get; set; }

        /// <summary>
        /// Orientation of the paper (Portrait ; Paysage)
        /// </summary>
        public string Orientation { get; set; }

        public Guid SelectedReportTemplateId { get; set; }

        /// <summary>
		/// ProductView module has SupplierProductActive Variable
		/// </summary>
        public bool HasSupplierProductActiveVariable { get; set; }

        #endregion

        /// <summary>
        /// Returns a fixed literal, not the type name at run time. Renaming the class leaves this
        /// string unchanged, so anything matching on it keeps working only if the literal is kept.
        /// </summary>
        public string GetSettingClassUI()
        { return ("InventoryAnalysisReportSetupContext"); }


    }
}
