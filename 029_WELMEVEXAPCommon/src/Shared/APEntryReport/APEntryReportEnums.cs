/*
 * Declares the code sets for the AP entry report options as SysEnumBase subclasses: report types,
 * supplier filters, supplier sorts and research kinds. Each value is a string constant, so a
 * string property such as APEntryListReportSetupContext.Sorting can be compared against it in a
 * switch.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AP.Common.Shared.APEntryReport
{
	public class ERReportTypes : SysEnumBase<ERReportTypes>
	{
		public const string Summary = "A0094C007_100_SUMMARY";
		public const string Detailed = "A0094C008_200_DETAILED";
	}

	public class ERSupplierFilters : SysEnumBase<ERSupplierFilters>
	{
		public const string AllSuppliers = "A0094C015_100_NONE";
		public const string ActiveSuppliers = "A0094C015_200_ACTIVE_ONLY";
		public const string InactiveSuppliers = "A0094C015_300_INACTIVE_ONLY";
	}

	public class ERSupplierSorts : SysEnumBase<ERSupplierSorts>
	{
		public const string SupplierNumber = "A0094C003_100_SUPPLIER_NUMBER";
		public const string SortKey = "A0094C004_200_SORT_KEY";
		/// <summary>
		/// Only SupplierNumber and SortKey have interval rules in the setup context's
		/// SelfValidation. A Currency sort is never checked for interval bounds.
		/// </summary>
		public const string Currency = "A0094C005_300_CURRENCY";
	}

	public class APEntryResearch : SysEnumBase<APEntryResearch>
	{
		public const string Check = "A0094C011_100_CHECK";
		public const string DirectDeposit = "A0094C012_200_DIRECT_DEPOSIT";
	}
}
