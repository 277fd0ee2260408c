/*
 * Holds the settings for an invoice report run: which invoices to print, the report format,
 * simulation and preview flags, several From/To string intervals with their IsUsing switches, a
 * nullable date range, and membership, receivable, search and specification filters. All values
 * are plain settable properties with no validation, so whatever fills and reads them decides how
 * the filters combine.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Inv.Common.Util;
using WELMEVEX.Report;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared.InvoiceReport
{
	public class InvoiceReportSetupContext : ReportPocoBase, IReportSetupContext
	{
		/// <summary>
		/// Null until assigned; the constructor does not create this collection.
		/// </summary>
		public IEnumerable<Guid> InvoiceIds { get; set; }
		public int NumberOfInvoiceToPrinted { get; set; }
		public Guid? ReportFormatId { get; set; }
		public bool HidesInvoiceNumber { get; set; }
		public string SalesSortedByType { get; set; }
		public bool IsSimulation { get; set; }

		public bool IsUsingCustomerInterval { get; set; }
		public string CustomerIntervalFrom { get; set; }
		public string CustomerIntervalTo { get; set; }
		public string SelectedCustomerFitlerType { get; set; }

		public bool IsUsingSalesRepInterval { get; set; }
		public string SalesRepIntervalFrom { get; set; }
		public string SalesRepIntervalTo { get; set; }


		public bool IsUsingTerritoryInterval { get; set; }
		public string TerritoryIntervalFrom { get; set; }
		public string TerritoryIntervalTo { get; set; }

		public bool IsUsingSaleInterval { get; set; }
		public string SaleIntervalFrom { get; set; }
		public string SaleIntervalTo { get; set; }

		/// <summary>
		/// Either end may be null, which leaves that side of the date range unset.
		/// </summary>
		public DateTime? FromDateInterval { get; set; }
		public DateTime? ToDateInterval { get; set; }
		public bool IsDateManuallySetted { get; set; }

		public bool IsUsingProductInterval { get; set; }
		public String ProductIntervalFrom { get; set; }
		public String ProductIntervalTo { get; set; }

		public bool  IsUsingProductCategoryInterval { get; set; }
		public string ProductCategoryIntervalFrom { get; set; }
		public string ProductCategoryIntervalTo { get; set; }
		/// <summary>
		/// Not nullable, unlike the format and membership ids, so an unset value reads as
		/// Guid.Empty.
		/// </summary>
		public Guid ReceivableId { get; set; }
		public bool IsUsingReceivableAll { get; set; }
		public bool IsPrintedOnForm { get; set; }
		public bool IsInvoiceAlreadyPrintedSelected { get; set; }
		public bool IsSearchText { get; set; }
		public String SearchText { get; set; }

		public bool IsUsingCustomerMembership { get; set; }
		public Guid? CustomerMembershipId { get; set; }
		public bool IsUsingSalesRepMembership { get; set; }
		public Guid? SalesRepMembershipId { get; set; }
		public bool IsPreview { get; set; }
		public bool IsUsingOrderExpired { get; set; }
		public bool IsUsingOrderOnlyExpired { get; set; }
		public String SaleFormType { get; set; }
		public bool IncludeProductItem { get; set; }
		public bool FilterProductItemOnSaleLine { get; set; }
		public bool FilterProductCategoryOnSaleLine { get; set; }
		public bool FilterSalesRepOnSaleLine { get; set; }
		public bool IsFilteringProductItem { get; set; }
		public String SpecificationFilterMode { get; set; }
		/// <summary>
		/// Null until assigned, like the other reference-typed settings.
		/// </summary>
		public IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }
		public string ReportType { get; set; }
		public string ReportBy { get; set; }
		public string ProfitCostType { get; set; }

		/// <summary>
		/// Only the four sale-line and product-item flags are set here, to false, which matches
		/// their default; every other property keeps its type default.
		/// </summary>
		public InvoiceReportSetupContext()
			: base()
		{
			IncludeProductItem = false;
			FilterProductItemOnSaleLine = false;
			FilterProductCategoryOnSaleLine = false;
			FilterSalesRepOnSaleLine = false;
		}

		public string GetSettingClassUI()
		{
			// Always returns an empty string, so no setting class is supplied for the user
			// interface.
			return String.Empty;
		}
		/// <summary>
		/// Not set by the constructor, so it starts as false.
		/// </summary>
		public bool IncludeUninventoriedProduct { get; set; }
	}
}
