/*
 * Turns a currency mode code into its display text from the project's resources, covering base
 * currency, transaction currency, and both together.
 */
using WELMEVEX.Accounting.Common.Properties;

namespace WELMEVEX.Accounting.Common.Reports
{
    public class CurrencyModeText
    {
        #region Methods

        public static string GetCurrencyModeText(string currencyMode)
        {
            // Returned unchanged for null or any unlisted code, because the switch has no default
            // branch.
            string getCurrencyModeText = string.Empty;
            // Matching is exact and case-sensitive, so "1000_basecurrency" yields an empty string.
            switch (currencyMode)
            {
                case ("1000_BASECURRENCY"):
                    getCurrencyModeText = Resources.A0014C407_Devise_Reference;
                    break;
                case ("2000_TRANSACTIONCURRENCY"):
                    getCurrencyModeText = Resources.A0014C407_Devise_Transaction;
                    break;
                case ("3000_BASEANDTRANSACTION"):
                    getCurrencyModeText = Resources.A0014C407_Devise_ReferenceTransaction;
                    break;
            }
            return getCurrencyModeText;
        }
        #endregion
    }
}
