/*
 * Defines two string-constant sets on SysEnumBase: supplier filters by active status and supplier
 * sort orders.
 */
using WELMEVEX.AP.Common.Properties;
using WELMEVEX.Core.Business;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Report;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceReport
{
    public class ATBRSupplierFilters : SysEnumBase<ATBRSupplierFilters>
    {
        public const string AllSuppliers = "A0094C015_100_NONE";
        public const string ActiveSuppliers = "A0094C015_200_ACTIVE_ONLY";
        public const string InactiveSuppliers = "A0094C015_300_INACTIVE_ONLY";
    }
          
    public class ATBSupplierSorts : SysEnumBase<ATBSupplierSorts>
    {
        /// <summary>
        /// SelfValidation in AgedTrialBalanceReportSetupContext compares Sorting with these exact
        /// strings to pick its interval message, so changing a value changes which message appears.
        /// </summary>
        public const string SupplierNumber = "A0094C003_100_SUPPLIER_NUMBER";
        public const string SortKey = "A0094C004_200_SORT_KEY";
    }

}
