/*
 * String constants that name the choices for account report type and account interval, declared in
 * classes based on SysEnumBase.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
	public class AccountReportTypes : SysEnumBase<AccountReportTypes>
	{
		public const string Summary = "100_SUMMARY";
		public const string Detailed = "200_DETAILED";
		public const string WithTransactions = "300_WITH_TRANSACTIONS";
	}

    public class AccountReportAccountIntervals : SysEnumBase<AccountReportAccountIntervals>
    {
        public const string All = "100_ALL";
        /// <summary>
        /// Pairs with the StartAccount and EndAccount strings on the account setup context.
        /// </summary>
        public const string FromTo = "200_FROMTO";
    }
}
