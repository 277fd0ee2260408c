/*
 * Account type codes numbered in hundreds, 100 to 300, after None; unlike these constants, the two
 * SysEnumPair properties below return no value.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountType : SysEnumBase<AccountType>
    {
        public const string None = "000_NONE";
        public const string Financial = "100_FINANCIAL";
        public const string NonFinancial = "200_NON_FINANCIAL";
        public const string Allocation = "300_ALLOCATION";
        // Account's self-validation names types that this version's codes don't hold: they refuse.
        public static SysEnumPair Detail { get { throw new System.NotSupportedException("AccountType.Detail has no code in this version."); } }
        /// <summary>
        /// Summary's getter throws just as Detail's does, so even reading it to compare or log
        /// fails.
        /// </summary>
        public static SysEnumPair Summary { get { throw new System.NotSupportedException("AccountType.Summary has no code in this version."); } }
    }
}
