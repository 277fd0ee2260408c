/*
 * Enumeration-style class built on SysEnumBase with three string constants for base currency,
 * transaction currency, or both together.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.CRM.Common;
using WELMEVEX.CRM.Common.Shared;
using WELMEVEX.Core.Common;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// Defines the mode for CurrencyMode
    /// </summary>
    public class CurrencyMode : SysEnumBase<CurrencyMode>
    {
        public const string BaseCurrency = "1000_BASECURRENCY";
        public const string TransactionCurrency = "2000_TRANSACTIONCURRENCY";
        public const string BaseAndTransaction = "3000_BASEANDTRANSACTION";
    }

}
