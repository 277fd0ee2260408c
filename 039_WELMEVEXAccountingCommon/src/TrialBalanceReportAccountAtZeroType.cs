/*
 * Declares the two string codes for the trial balance account-at-zero option as constants on a
 * SysEnumBase subclass.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using Unity;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Accounting.Common
{
    public class TrialBalanceReportAccountAtZeroType:SysEnumBase<TrialBalanceReportAccountAtZeroType>
    {
        public const string WithTransaction="100_WITHTRANSACTION";
        public const string All="200_ALL2";
    }
}
