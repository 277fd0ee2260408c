namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// Server Side Code - Some types of licensing communication modes
    /// </summary>
    public static class LicensingCommunicationModes
    {
        /// <summary>
        /// Normal mode
        /// </summary>
        public const string Normal = "Normal";
        /// <summary>
        /// Debugging mode
        /// </summary>
        public const string Debug = "Debug";
        /// <summary>
        /// Controller mode
        /// </summary>
        public const string Controller = "Controller";
    }
}
