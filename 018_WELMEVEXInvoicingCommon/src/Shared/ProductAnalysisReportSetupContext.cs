/*
 * Holds the filter and display choices for a product analysis report as plain settable properties,
 * and is passed around as an IReportSetupContext. Product categories, products and suppliers each
 * have a From/To pair of strings beside a separate IsUsing flag. Nothing here ties a flag to its
 * pair, so whoever fills the object must set both. No value is checked or defaulted here: strings
 * start as null, flags as false, and the nullable count and dates as null.
 */
using System;
using WELMEVEX.Core.Poco;
using WELMEVEX.Report;
using WELMEVEX.Invoicing.Common.Shared;

namespace WELMEVEX.Invoicing.Common.Shared
{
	public class ProductAnalysisReportSetupContext : ReportPocoBase, IReportSetupContext
	{
		#region Init
		public ProductAnalysisReportSetupContext()
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns an empty string whatever the settings hold.
		/// </summary>
		public string GetSettingClassUI()
		{
			return string.Empty;
		}
		#endregion

		#region IReportSetupContext implementation
		private string _ProductCategoryIntervalFrom;
		private string _ProductCategoryIntervalTo;
		private bool _IsUsingProductCategoryInterval;
		private string _FormatType;
		/// <summary>
		/// Null means no count was given; this class neither checks it against
		/// IsProductNumberSpecific nor limits its range.
		/// </summary>
		private int? _ProductNumberToDisplay;
		/// <summary>
		/// Both date bounds are nullable and independent, so either end of the interval may be left
		/// open, and no order between them is enforced here.
		/// </summary>
		private DateTime? _FromDateInterval;
		private DateTime? _ToDateInterval;
		private bool _IsUsingProductInterval;
		private string _ProductIntervalFrom;
		private string _ProductIntervalTo;
		private string _SupplierIntervalFrom;
		private string _SupplierIntervalTo;
		private bool _IsUsingSupplierInterval;
		/// <summary>
		/// BestOrWorst, OrderedBy, FormatType and ProductFilter are free strings; any allowed
		/// values are set by the code that reads them.
		/// </summary>
		private string _BestOrWorst;
		private string _OrderedBy;
		private string _ProductFilter;
		private bool _IncludeRemainingProducts;
		private bool _IsProductNumberSpecific;

		public string ProductCategoryIntervalFrom { get => _ProductCategoryIntervalFrom; set => _ProductCategoryIntervalFrom = value; }
		public string ProductCategoryIntervalTo { get => _ProductCategoryIntervalTo; set => _ProductCategoryIntervalTo = value; }
		public bool IsUsingProductCategoryInterval { get => _IsUsingProductCategoryInterval; set => _IsUsingProductCategoryInterval = value; }
		public string FormatType { get => _FormatType; set => _FormatType = value; }
		public int? ProductNumberToDisplay { get => _ProductNumberToDisplay; set => _ProductNumberToDisplay = value; }
		public DateTime? FromDateInterval { get => _FromDateInterval; set => _FromDateInterval = value; }
		public DateTime? ToDateInterval { get => _ToDateInterval; set => _ToDateInterval = value; }
		public bool IsUsingProductInterval { get => _IsUsingProductInterval; set => _IsUsingProductInterval = value; }
		public string ProductIntervalFrom { get => _ProductIntervalFrom; set => _ProductIntervalFrom = value; }
		public string ProductIntervalTo { get => _ProductIntervalTo; set => _ProductIntervalTo = value; }
		public string SupplierIntervalFrom { get => _SupplierIntervalFrom; set => _SupplierIntervalFrom = value; }
		public string SupplierIntervalTo { get => _SupplierIntervalTo; set => _SupplierIntervalTo = value; }
		public bool IsUsingSupplierInterval { get => _IsUsingSupplierInterval; set => _IsUsingSupplierInterval = value; }
		public string BestOrWorst { get => _BestOrWorst; set => _BestOrWorst = value; }
		public string OrderedBy { get => _OrderedBy; set => _OrderedBy = value; }
		public string ProductFilter { get => _ProductFilter; set => _ProductFilter = value; }
		public bool IncludeRemainingProducts { get => _IncludeRemainingProducts; set => _IncludeRemainingProducts = value; }
		public bool IsProductNumberSpecific { get => _IsProductNumberSpecific; set => _IsProductNumberSpecific = value; }
		#endregion
	}
}
