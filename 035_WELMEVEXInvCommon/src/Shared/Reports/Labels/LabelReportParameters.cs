using WELMEVEX.Inv.Common.Shared.LabelReport;
using WELMEVEX.Report;
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Inv.Common.Shared.Reports.Labels
{
    /// <summary>Class representing the <see cref="LabelReport" /> specific report results.</summary>
    public class LabelReportResult : IReportResult
    {
        /// <summary>Gets or sets the report lines.</summary>
        /// <value>The report list.</value>
        public LabelReportLine[] LabelLines { get; set; }


        /// <summary>
        /// Explicit implementation so generic report code sees the label lines as plain objects,
        /// while callers of this class keep the typed array.
        /// </summary>
        object[] IReportResult.Lines
        {
            // Returns the same array instance, not a copy; a null LabelLines gives null Lines.
            get { return LabelLines; }
        }
    }

    /// <summary>
    /// Report setup context used by <see cref="LabelReport"/>
    /// <para>This class is used to configure the settings page on tablet.</para>
    /// </summary>
    [HasSelfValidation]
    public class LabelReportSetupContext : ReportPocoBase, IReportSetupContext
    {

        /// <summary>
        /// Gets or sets a value indicating whether the report is a simulation.
        /// </summary>
        public bool IsSimulation { get; set; }

        /// <summary>
        /// Name of the local culture
        /// </summary>
        public String UserCultureName { get; set; }

        /// <summary>
        /// Template identifier used to print the labels
        /// </summary>
        public Guid SelectedReportTemplateId { get; set; }

        /// <summary>
        /// List of products identify for printing
        /// <para>This list is used when the Page Products of Cart view is use to print labels. It is use to return </para>
        /// product id of each products selected in the list.
        /// </summary>
        public List<ProductLabelQty> ProductLabelsToPrint { get; set; }

        /// <summary>
        /// Gets or sets the reference.
        /// </summary>
        /// <value>The reference.</value>
        public String Reference { get; set; }

        /// <summary>
        /// Gets or sets the is using product qty.
        /// </summary>
        /// <value>The is using product qty.</value>
        public Boolean IsUsingProductQty { get; set; }

        /// <summary>
        /// Gets or sets the price list identifier.
        /// </summary>
        /// <value>The price list identifier.</value>
        public Guid PriceListId { get; set; }

        /// <summary>
        /// Gets or sets the type of the cost.
        /// </summary>
        /// <value>The type of the cost.</value>
        public String CostType { get; set; }

        /// <summary>
        /// Gets or sets the number of labels.
        /// </summary>
        /// <value>The number of labels.</value>
        public Int32 NumberOfLabels { get; set; }

        /// <summary>
        /// Gets or sets the first label position.
        /// </summary>
        /// <value>The first label position.</value>
        public Int32 FirstLabelPosition { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [product no as CUP].
        /// </summary>
        /// <value><c>true</c> if [product no as CUP]; otherwise, <c>false</c>.</value>
        public Boolean ProductNoAsCUP { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [display CUP].
        /// </summary>
        /// <value><c>true</c> if [display CUP]; otherwise, <c>false</c>.</value>
        public Boolean DisplayCUP { get; set; }

        /// <summary>
        /// Gets or sets the sort.
        /// </summary>
        /// <value>The sort.</value>
        public String Sort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is using interval.
        /// </summary>
        /// <value><c>true</c> if this instance is using interval; otherwise, <c>false</c>.</value>
        public Boolean IsUsingInterval { get; set; }

        /// <summary>
        /// Gets or sets from interval.
        /// </summary>
        /// <value>From interval.</value>
        public String FromInterval { get; set; }

        /// <summary>
        /// Gets or sets to interval.
        /// </summary>
        /// <value>To interval.</value>
        public String ToInterval { get; set; }

        /// <summary>
        /// The filter clause of the report
        /// </summary>
        /// <value>The filter.</value>
        public String Filter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [include all products].
        /// </summary>
        /// <value><c>true</c> if [include all products]; otherwise, <c>false</c>.</value>
        public Boolean IncludeAllProducts { get; set; }

        /// <summary>
        /// Gets or sets the label selection mode.
        /// <para>This property represent the selection made by filters (products, with items) in settings page.</para>
        /// </summary>
        /// <value>The label select mode.</value>
        public LabelReportSelectMode SelectMode { get; set; }

        /// <summary>Gets name of the class for the UI.</summary>
        public string GetSettingClassUI()
        {
            // The UI looks the settings class up by this literal, so renaming the class without
            // changing the string breaks that lookup.
            return "LabelReportSetupContext";
        }
    }
}
