namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// Server Side Code - Some types of AllocationInformation values retrieved from licensing
    /// </summary>
    public static class AllocationInformationTypes
    {
        /// <summary>
        /// Informations about the Cies limit
        /// </summary>
        public const string CiesNbAllowed = "CiesNbAllowed";
        /// <summary>
        /// Informations about the Users limit
        /// </summary>
        public const string UserNbAllowed = "UserNbAllowed";
    }
}
