namespace WELMEVEX
{
    /// <summary>
    /// Defines what type of configuration we target.
    /// </summary>
    public enum ConfigurationCategoryType
    {
        /// <summary>Operations.</summary>
        Operations,
        /// <summary>
        /// Implicit ordinals, so the order of members fixes their numbers.
        /// </summary>
        GeneralConfiguration
        ,
        ModuleConfiguration
    }
}
