namespace WELMEVEX.Invoicing.Common.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the expected bill denomination for currencies.
    /// </summary>
    public class DepositSlipBillCurrencyDefinitions
    {
        /// <summary>
        /// Maps a currency code to its bill denominations; the list for the default code is filled
        /// once by the static constructor.
        /// </summary>
        private static readonly Dictionary<string, IList<int>> cashBillDefinitionsDictionary =
            new Dictionary<string, IList<int>>();

        private const string defaultCurrencyCode = "CAD";

        /// <summary>
        /// Initializes static members of the <see cref="DepositSlipBillCurrencyDefinitions"/> class.
        /// </summary>
        static DepositSlipBillCurrencyDefinitions()
        {
            cashBillDefinitionsDictionary.Add(
                defaultCurrencyCode,
                new List<int>() { 5, 10, 20, 50, 100 });
        }

        /// <summary>
        /// Gets the bill denomination values for a specific currency.
        /// </summary>
        /// <param name="name">Currency Name.</param>
        /// <returns>A list of bill denomination.</returns>
        public static IList<int> FindByCurrency(string name)
        {
            IList<int> billDefinition;
            // ContainsKey throws ArgumentNullException on a null name; any unknown code falls back
            // to the default denominations.
            if (cashBillDefinitionsDictionary.ContainsKey(name))
            {
                // The stored list is returned itself, so a caller that changes it changes it for
                // every later caller.
                billDefinition = cashBillDefinitionsDictionary[name];
            }
            else
            {
                billDefinition = FindDefault();
            }

            return billDefinition;
        }

        /// <summary>
        /// Gets the default bill denomination values.
        /// </summary>
        /// <returns>A list of bill denomination using the default currency code.</returns>
        public static IList<int> FindDefault()
        {
            // Relies on the static constructor having added the default code; the key is
            // case-sensitive.
            return cashBillDefinitionsDictionary[defaultCurrencyCode];
        }
    }
}
