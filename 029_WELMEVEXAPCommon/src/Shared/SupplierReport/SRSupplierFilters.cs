/*
 * Holds string codes for three supplier filter choices: all suppliers (its code ends in NONE),
 * active only and inactive only.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AP.Common.Shared.SupplierReport {
	public class SRSupplierFilters : SysEnumBase<SRSupplierFilters> {
		public const string AllSuppliers = "A0071C006_100_NONE";
	  public const string ActiveSuppliers = "A0071C006_200_ACTIVE_ONLY";
	  public const string InactiveSuppliers = "A0071C006_300_INACTIVE_ONLY";
	}
}
