namespace WELMEVEX
{
    /// <summary>
    /// Defines what type of lookup we want to update in the search criterias
    /// </summary>
    public enum EnumLookupTypeType
    {
        /// <summary>
        /// Account categories
        /// </summary>
        AccountCategory,
        /// <summary>
        /// Languages
        /// </summary>
        LanguageType,
        /// <summary>
        /// PhoneTypes
        /// </summary>
        PhoneType,
        /// <summary>
        /// locationTypes
        /// </summary>
        LocationType,
        /// <summary>
        /// titleTypes
        /// </summary>
        TitleType,
        /// <summary>
        /// accountTypes
        /// </summary>
        AccountType,

    }
}
