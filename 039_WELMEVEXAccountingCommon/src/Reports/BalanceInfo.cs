/*
 * Pairs a decimal balance with the Period it belongs to, as a plain mutable holder whose two
 * properties read and write their backing fields with no checks.
 */
namespace WELMEVEX.Accounting.Common.Reports
{
    public class BalanceInfo
    {
        #region Private Fields

        private decimal _balance;
        private WELMEVEX.Galvitix.PocoContext.Period _period;

        #endregion
        #region Accessor

        public decimal Balance
        {
            get { return this._balance; }
            set { this._balance = value; }
        }
        public WELMEVEX.Galvitix.PocoContext.Period Period
        {
            get { return this._period; }
            set { this._period = value; }
        }

        #endregion
    }
}
