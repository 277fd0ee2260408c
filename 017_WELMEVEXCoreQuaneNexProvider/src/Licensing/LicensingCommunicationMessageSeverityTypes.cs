namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// Server Side Code - Some types of error messages retrieved from licensing
    /// </summary>
    public static class LicensingCommunicationMessageSeverityTypes
    {
        /// <summary>
        /// Error
        /// </summary>
        public const string Error = "Error";
        /// <summary>
        /// Information
        /// </summary>
        public const string Information = "Information";
    }
}
