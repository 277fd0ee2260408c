using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    /// Names of import parameters; each value equals its constant's name, so renaming one changes
    /// the key.
    /// </summary>
    public class DataImporterInfoParameters
    {
        /// <summary>
        /// Parameter to know is customer company has price list with dependant
        /// </summary>
        public const string HasDependantPriceLists = "HasDependantPriceLists";
        /// <summary>
        /// Parameter to know is customer company has multiple currency activated
        /// </summary>
        public const string IsMultipleCurrencyPricingActive = "IsMultipleCurrencyPricingActive";
    }
}
