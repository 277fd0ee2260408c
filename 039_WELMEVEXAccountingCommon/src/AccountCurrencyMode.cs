/*
 * Enumeration-style class built on SysEnumBase whose two string constants distinguish base
 * currency from account currency.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Accounting.Common
{
    public class AccountCurrencyMode : SysEnumBase<AccountCurrencyMode>
    {
        public const string BaseCurrency = "1000_ACCOUNTCURRENCYMODE_BASECURRENCY";
        public const string AccountCurrency = "2000_ACCOUNTCURRENCYMODE_ACCOUNTCURRENCY";
    }

}
