/*
 * Holds string codes for three supplier sort orders; interval validation checks Sorting against
 * SupplierNumber and SortKey.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AP.Common.Shared.SupplierReport {
	public class SRSupplierSorts : SysEnumBase<SRSupplierSorts> {
		public const string SupplierNumber = "A0071C002_100_SUPPLIER_NUMBER";
    public const string SortKey = "A0071C003_200_SORT_KEY";
    public const string Currency = "A0071C023_300_CURRENCY";
  }
}
