/*
 * Account category codes numbered in hundreds after None, with a static ToString that maps a code
 * string back through the base type's Display.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountCategory : SysEnumBase<AccountCategory>
    {
        public const string None = "000_NONE";
        public const string Assets = "100_ASSETS";
        public const string Liabilities = "200_LIABILITIES";
        public const string Capital = "300_CAPITAL";
        public const string Income = "400_INCOME";
        public const string Expenses = "500_EXPENSES";
        // Account's self-validation names a category that this version's codes don't hold: it refuses.
        public static SysEnumPair Management { get { throw new System.NotSupportedException("AccountCategory.Management has no code in this version."); } }

        /// <summary>
        /// Works on a code string passed in, not on an instance, and returns whatever Display gives
        /// for the chosen constant.
        /// </summary>
        public static new string ToString(string index)
        {
            // Each case hands the matched constant itself to Display; for example "400_INCOME"
            // matches Income and yields Display(Income).
            switch (index)
            {
                case None: return Display(None);
                case Assets: return Display(Assets);
                case Liabilities: return Display(Liabilities);
                case Capital: return Display(Capital);
                case Income: return Display(Income);
                case Expenses: return Display(Expenses);
            }
            // Any code not listed falls through to here, including null since no case matches it,
            // so a value such as "600_OTHER" gets the None display.
            return Display(None);
        }
    }
}
